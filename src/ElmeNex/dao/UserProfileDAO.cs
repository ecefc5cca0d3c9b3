using System;
using ElmeNex.EmployeeWS;
using ElmeNex.Synchronizer;

namespace ElmeNex.dao
{
    /// <summary>
    /// A user's profile on the central server (facility, employee record, user account) and its
    /// copy into the local tables the login reads.
    /// </summary>
    public class UserProfileDAO
    {
        public wsRefFacility WSRefFacility;
        private wsAcrEmployee[] acrEmployees = new wsAcrEmployee[0];

        /// <summary>
        /// WSRefFacility stays null when no user of that name and password belongs to the facility
        /// with that accreditation number.
        /// </summary>
        public UserProfileDAO(string userName, string password, string accreNo, bool notExisting, string facilityNo)
        {
            EmployeeWSService wsEmployee = new EmployeeWSService();
            WSRefFacility = wsEmployee.getRefFacility(userName, password, accreNo);
            if (WSRefFacility != null) acrEmployees = wsEmployee.getAcrEmployeeList(WSRefFacility.facilityNo) ?? acrEmployees;
        }

        /// <summary>
        /// Writes the facility and the user's account and employee records into the local tables;
        /// the data layer must be open.
        /// </summary>
        public void SaveOrUpdateLocalProfile(string userName)
        {
            BaseSyncronizer.SaveOrUpdate("ref_facility", WSRefFacility);
            foreach (wsAcrEmployee acrEmployee in acrEmployees)
            {
                if (acrEmployee.snaUsersByUserId == null || !userName.Trim().Equals(acrEmployee.snaUsersByUserId.userId, StringComparison.OrdinalIgnoreCase)) continue;
                BaseSyncronizer.SaveOrUpdate("sna_users", acrEmployee.snaUsersByUserId);
                BaseSyncronizer.SaveOrUpdate("ref_employee", acrEmployee.refEmployee);
                BaseSyncronizer.SaveOrUpdate("acr_employee", acrEmployee);
            }
        }
    }
}
