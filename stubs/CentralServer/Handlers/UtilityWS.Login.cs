// Part of the central stand-in: UtilityWS web methods of the reference data (couriers, agencies).
using ElmeNex.UtilityWS;

namespace CentralServer.Handlers
{
    public partial class UtilityWS
    {
        public wsRefCourier getRefCourier(string courierCd)
        {
            return db.ReadOne<wsRefCourier>("select * from ref_courier where courierCd = @p0", courierCd);
        }

        public wsRefCourier[] getRefCourierList()
        {
            return db.Read<wsRefCourier>("select * from ref_courier");
        }

        public wsRefAgency[] getRefAgencyList()
        {
            return db.Read<wsRefAgency>("select * from ref_agency");
        }
    }
}
