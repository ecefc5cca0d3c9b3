using ElmeNex.RemoteCollectionWS;

/// <summary>
/// Calls of the central server's remote collection service: the approved permits of a facility
/// and the mark that they were downloaded.
/// </summary>
public static class WebServiceUtil
{
    public static wsDtoRemoteCollPermit[] RemoteCollectionWS(string facilityNo)
    {
        RemoteCollectionWSService service = new RemoteCollectionWSService();
        return service.getApprovedRemoteCollPermitList(facilityNo);
    }

    public static void UpdatePFRC(string facilityNo, string userId, string[] applNos)
    {
        RemoteCollectionWSService service = new RemoteCollectionWSService();
        service.updateRemoteCollPermitDownloaded(facilityNo, userId, applNos);
    }
}
