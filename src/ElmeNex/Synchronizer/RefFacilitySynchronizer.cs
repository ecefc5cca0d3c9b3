namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Copies a facility of the central server into the local ref_facility; the data layer is
    /// opened and left open for the caller.
    /// </summary>
    public class RefFacilitySynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(string facilityNo)
        {
            Globals.dataLayer.Open();
            SaveOrUpdate("ref_facility", new FacilityWS.FacilityWSService().getRefFacilityByFacilityNo(facilityNo));
        }
    }
}
