// Part of the central stand-in: FacilityWS web methods of the login, the first start and the
// reference data.
using ElmeNex.FacilityWS;

namespace CentralServer.Handlers
{
    public partial class FacilityWS
    {
        // The facility with the accreditation number @p2 that the user @p0 with password @p1 belongs to.
        internal const string LoginFacilitySql = "select f.* from ref_facility f inner join sna_users u on u.facilityNo = f.facilityNo where u.userId = @p0 and u.userPasswd = @p1 and f.accreNo = @p2";

        public string getAccreStatus(string facilityNo)
        {
            return (string)db.Scalar("select accreStatus from ref_facility where facilityNo = @p0", facilityNo);
        }

        public void updateStartUpStat(string facilityNo, int startupStat)
        {
            db.Execute("update ref_facility set startupStat = @p1 where facilityNo = @p0", facilityNo, startupStat);
        }

        /// <summary>The user's facility with its application, null when the login does not match.</summary>
        public wsRefFacility getRefFacility(string userId, string passwd, string accreNo)
        {
            wsRefFacility facility = db.ReadOne<wsRefFacility>(LoginFacilitySql, userId, passwd, accreNo);
            if (facility != null) facility.acrApplication = db.ReadOne<wsAcrApplication>("select * from acr_application where appNo = @p0", facility.appNo);
            return facility;
        }

        public wsRefFacility getRefFacilityByFacilityNo(string facilityNo)
        {
            return db.ReadOne<wsRefFacility>("select * from ref_facility where facilityNo = @p0", facilityNo);
        }

        public wsRefFacility[] getRefFacilityList()
        {
            return db.Read<wsRefFacility>("select * from ref_facility");
        }

        public wsRefCode[] getRefCodeList()
        {
            return db.Read<wsRefCode>("select * from ref_code");
        }

        public wsRefRegion[] getRefRegionList()
        {
            return db.Read<wsRefRegion>("select * from ref_region");
        }

        public wsRefProvince[] getRefProvinceList()
        {
            return db.Read<wsRefProvince>("select * from ref_province");
        }

        public wsRefMunicipality[] getRefMunicipalityList()
        {
            return db.Read<wsRefMunicipality>("select * from ref_municipality");
        }
    }
}
