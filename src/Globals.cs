using System.Windows.Forms;

/// <summary>
/// Session values shared by the forms and DAOs: the open data layer, the logged-in user and
/// facility, the chosen remote collection permit and the RCO file encryption settings.
/// </summary>
public static class Globals
{
    public static DataLayer dataLayer;
    public static DataLayer dataLayer01;

    public static string USERID;
    public static string USERNAME;
    public static string EMPNO;
    public static string EMPDESIGNATION;
    public static string EMPDESIGNATIONDESC;
    public static string USER_REFBIOID;

    public static string FACILITYNO;
    public static string FACILITYTYPE;
    public static string ACCRENO;
    public static byte APP_TYPE;
    public static Form MdiForm;

    public static string AGENCY_NAME;
    public static int PFRC_PERMIT_NO;
    public static string INTERNAL_NO;
    public static int PARAMCD_PFRC_VALID_UNTIL;

    // A new local row is not yet on the central server until an upload marks it 'Y'.
    public static string ONLINE_TAG = "N";

    // Key of the files the DTO program and the RCO program hand to each other.
    public static bool EnableEncrypt = true;
    public static string passPhrase = "ElmeNexRCOTransfer";
    public static string saltValue = "RCOExtractSalt";
    public static string hashAlgorithm = "SHA1";
    public static string initVector = "R7c0x8F2k4M1q9Z3";
    public static int passwordIterations = 2;
    public static int keySize = 256;
}
