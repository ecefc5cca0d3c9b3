using System;

/// <summary>
/// Tells whether the central server (the web-service URLs in the config) answers, and asks it
/// for a facility's accreditation status.
/// </summary>
public static class ConnectionUtil
{
    public static bool IsConnected()
    {
        try
        {
            ElmeNex.UtilityWS.UtilityWSService utilityWS = new ElmeNex.UtilityWS.UtilityWSService();
            utilityWS.Timeout = 5000;
            return utilityWS.getServerTime() != null;
        }
        catch (Exception ex)
        {
            StringUtil.LogMsg("Central server not reached: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Working without the central server is allowed when ref_param OFFLINE is 'Y'.
    /// </summary>
    public static bool IsOfflineAllowed()
    {
        object value = Globals.dataLayer.GetSingleValueBySQL("select paramVal from ref_param where paramCd = 'OFFLINE'");
        return value != null && "Y".Equals(value.ToString());
    }

    /// <summary>
    /// True when the central server holds the facility's accreditation as approved; throws when
    /// the server cannot be reached.
    /// </summary>
    public static bool CheckAccreStatus(string facilityNo)
    {
        ElmeNex.FacilityWS.FacilityWSService facilityWS = new ElmeNex.FacilityWS.FacilityWSService();
        return "APPR".Equals(facilityWS.getAccreStatus(facilityNo));
    }
}
