// Part of the central stand-in: EmployeeWS web methods of the login and the first start.
using ElmeNex.EmployeeWS;

namespace CentralServer.Handlers
{
    public partial class EmployeeWS
    {
        /// <summary>The user's facility, null when the login does not match.</summary>
        public wsRefFacility getRefFacility(string userId, string passwd, string accreNo)
        {
            return db.ReadOne<wsRefFacility>(FacilityWS.LoginFacilitySql, userId, passwd, accreNo);
        }

        /// <summary>The employees of the facility's applications, each with its employee record and user account.</summary>
        public wsAcrEmployee[] getAcrEmployeeList(string facilityNo)
        {
            wsAcrEmployee[] acrEmployees = db.Read<wsAcrEmployee>("select e.* from acr_employee e inner join acr_application a on a.appNo = e.appNo where a.facilityNo = @p0", facilityNo);
            foreach (wsAcrEmployee acrEmployee in acrEmployees)
            {
                acrEmployee.refEmployee = db.ReadOne<wsRefEmployee>("select * from ref_employee where empNo = @p0", acrEmployee.id.empNo);
                acrEmployee.snaUsersByUserId = db.ReadOne<wsSnaUsers>("select * from sna_users where empNo = @p0", acrEmployee.id.empNo);
            }
            return acrEmployees;
        }

        public wsRefCountry[] getRefCountryList()
        {
            return db.Read<wsRefCountry>("select * from ref_country");
        }
    }
}
