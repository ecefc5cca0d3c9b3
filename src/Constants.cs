/*
 * Shared constants: two mode flags, a log level, an enum of callers, the map of last-transaction
 * labels, and the string codes that are written to or matched against database columns. The codes
 * are plain literals. A value here must equal the one stored in the reference tables, or the
 * comparisons and lookups that use it find nothing.
 */
using System.Collections.Generic;

/// <summary>
/// Reference codes (ref_code.codeVal, ref_param.paramCd) the program compares against. Every
/// codeVal is unique across the ref_code groups, as the joins on codeVal alone require.
/// </summary>
public static class Constants
{
    /// <summary>
    /// Mode values told apart only by number; any other int matches neither.
    /// </summary>
    public const int ADD = 1;
    public const int EDIT = 2;

    public static class log
    {
        public const int LOGERROR = 1;
    }

    public enum SpecimenReleaseCaller
    {
        CONFIRMATORY
    }

    // Labels of the last transaction status, filled when the menu loads.
    public static Dictionary<string, string> LAST_TRANS = new Dictionary<string, string>();

    /// <summary>
    /// A paramCd key of ref_param, not a ref_code value.
    /// </summary>
    public const string PARAMCD_MIN_DTKINVENTORY = "MINDTKINV";

    /// <summary>
    /// Kit status codes; the four values differ, as the uniqueness rule on codeVal requires.
    /// </summary>
    public const string REFCODE_DTKSTATUS_NEW = "NEW";
    public const string REFCODE_DTKSTATUS_USED = "USD";
    public const string REFCODE_DTKSTATUS_WASTED = "WST";
    public const string REFCODE_DTKSTATUS_PULL = "PLL";

    public const string REFCODE_INVENTORYTYPE_WASTAGE = "IWS";
    public const string REFCODE_INVENTORYTYPE_PULLOUT = "IPO";

    public const string REFCODE_SERVICE_SCR = "SCR";
    public const string REFCODE_SERVICE_CLB = "CLB";

    public const string REFCODE_TESTPURPOSE_DRIVERSLICENSE_NONPROF = "DLN";
    public const string REFCODE_TESTPURPOSE_DRIVERSLICENSE_PROF = "DLP";

    public const string REFCODE_TESTSTAGE_INI = "INI";
    public const string REFCODE_TESTSTAGE_CFM = "CFM";

    public const string REFCODE_TEST_RESULT = "testResult";
    public const string REFCODE_TEST_CANCEL_REASON = "testCancelReason";
    public const string REFCODE_TEST_METHOD_CONFSCREEN = "testMethod";
    public const string REFCODE_TEST_RESULT_POSITIVE = "POS";
    public const string REFCODE_TEST_RESULT_NEGATIVE = "NEG";
    public const string REFCODE_TEST_RESULT_CANCEL = "CAN";

    /// <summary>
    /// Transaction status codes, stored in elmenex_dtl.tranStat (ClientRegistrationDAO.Save writes
    /// FCF). They are also the keys of LAST_TRANS. ClientConsentFormDAO.Save looks up the detail
    /// row's status there, so a status with no entry in the map makes that save throw
    /// KeyNotFoundException and roll back.
    /// </summary>
    public const string REFCODE_TRANSTAT_FOR_CLIENTREGISTRED = "FCF";
    public const string REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION = "FSP";
    public const string REFCODE_TRANSTAT_SPECIMENCOLLECTED = "SPC";
    public const string REFCODE_TRANSTAT_FOR_INISCREEN = "FIS";
    public const string REFCODE_TRANSTAT_INISCREENDONE = "ISD";
    public const string REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST = "FCT";
    public const string REFCODE_TRANSTAT_CONFIRMATORY_DONE = "CTD";
    public const string REFCODE_TRANSTAT_REFBYCONF = "RBC";
    public const string REFCODE_TRANSTAT_FOR_CHALLENGE = "FCH";
    public const string REFCODE_TRANSTAT_CHALLENGEDONE = "CHD";
    public const string REFCODE_TRANSTAT_CCFCANCELLED = "CCN";
    public const string REFCODE_TRANSTAT_TRANSACTIONCANCELLED = "TCN";
}
