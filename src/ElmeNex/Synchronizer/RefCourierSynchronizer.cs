namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Copies a courier of the central server into the local ref_courier; the data layer is
    /// opened and left open for the caller.
    /// </summary>
    public class RefCourierSynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(string courierCd)
        {
            Globals.dataLayer.Open();
            SaveOrUpdate("ref_courier", new UtilityWS.UtilityWSService().getRefCourier(courierCd));
        }
    }
}
