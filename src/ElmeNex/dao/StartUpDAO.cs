using ElmeNex.FacilityWS;
using ElmeNex.Synchronizer;

namespace ElmeNex.dao
{
    /// <summary>
    /// First start on an empty local database: the facility the login and accreditation number
    /// name on the central server, and the download of its data.
    /// </summary>
    public class StartUpDAO
    {
        public FacilityWSService WSFacility = new FacilityWSService();
        public wsRefFacility RefFacility;

        /// <summary>
        /// RefFacility stays null when no user of that name and password belongs to the facility
        /// with that accreditation number.
        /// </summary>
        public StartUpDAO(string userName, string password, string accreNo)
        {
            RefFacility = WSFacility.getRefFacility(userName, password, accreNo);
        }

        /// <summary>
        /// Fills the local tables: the facility's application, its employees with their user
        /// accounts and the reference tables (the facilities among them). The data layer must be
        /// open; it is closed at the end.
        /// </summary>
        public void DownloadStartupData()
        {
            BaseSyncronizer.SaveOrUpdate("acr_application", RefFacility.acrApplication);
            foreach (EmployeeWS.wsAcrEmployee acrEmployee in new EmployeeWS.EmployeeWSService().getAcrEmployeeList(RefFacility.facilityNo) ?? new EmployeeWS.wsAcrEmployee[0])
            {
                BaseSyncronizer.SaveOrUpdate("sna_users", acrEmployee.snaUsersByUserId);
                BaseSyncronizer.SaveOrUpdate("ref_employee", acrEmployee.refEmployee);
                BaseSyncronizer.SaveOrUpdate("acr_employee", acrEmployee);
            }
            new RefSynchronizer().Synchronize();
        }
    }
}
