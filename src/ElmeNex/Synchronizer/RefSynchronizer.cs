/*
 * Opens the data layer, fetches each central reference list over SOAP in turn and writes its
 * records one by one through SaveOrUpdate, which inserts them or overwrites the local row with the
 * same key, then closes the layer.
 */
namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Refreshes the local reference tables from the central ones: codes, places, countries,
    /// facilities, couriers and agencies.
    /// </summary>
    public class RefSynchronizer : BaseSyncronizer
    {
        public void Synchronize()
        {
            FacilityWS.FacilityWSService facilityWS = new FacilityWS.FacilityWSService();
            UtilityWS.UtilityWSService utilityWS = new UtilityWS.UtilityWSService();
            // Must come before the first SaveOrUpdate, which reads each table's columns through
            // the data layer.
            Globals.dataLayer.Open();
            SaveOrUpdateAll("ref_code", facilityWS.getRefCodeList());
            SaveOrUpdateAll("ref_region", facilityWS.getRefRegionList());
            SaveOrUpdateAll("ref_province", facilityWS.getRefProvinceList());
            SaveOrUpdateAll("ref_municipality", facilityWS.getRefMunicipalityList());
            SaveOrUpdateAll("ref_facility", facilityWS.getRefFacilityList());
            SaveOrUpdateAll("ref_country", new EmployeeWS.EmployeeWSService().getRefCountryList());
            SaveOrUpdateAll("ref_courier", utilityWS.getRefCourierList());
            SaveOrUpdateAll("ref_agency", utilityWS.getRefAgencyList());
            Globals.dataLayer.Close();
        }

        private static void SaveOrUpdateAll(string table, object[] records)
        {
            // A null list from the service writes nothing, as an empty one would.
            foreach (object record in records ?? new object[0]) SaveOrUpdate(table, record);
        }
    }
}
