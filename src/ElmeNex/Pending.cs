// TEMPORARY: placeholders for the screens and classes the later issues write; each entry goes
// when its real class lands. Nothing here may remain at the end.
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmInitialScreeningSearch : Form { }
    public class FrmConfirmatorySearch : Form { }
    public class FrmDTKInventoryList : Form { public bool IsDtkAvailable { get { return false; } } }
    public class FrmChallengeSearch : Form { }
    public class FrmCDTRReleaseReceivedSearch : Form { }
    public class FrmCDTRReceiveSearchSDTL : FrmCDTRReleaseReceivedSearch { }
    public class FrmCDTRReleaseSearchCDTL : FrmCDTRReleaseReceivedSearch { }
    public class FrmRCOClientRegistration : Form { public FrmRCOClientRegistration(string clientId) { } }
    public class FrmRCOUploadAgencySubject : Form { }
    public class FrmRCOReviewUpdateSubjects : Form { }
    public class FrmRCOExtractData : Form { }
    public class FrmRCOUploadData : Form { }
    public class FrmRCOCreateDB : Form { }
    public class FrmClientStatusView : Form { }
    public class FrmCDTLClientStatusView : Form { }
    public class FrmDtoCfmSpecimenRejected : Form { }
    public class FrmConfigurableSettings : Form { }
    public class FrmViewApprovedIr : Form { }
}

namespace ElmeNex
{
    public class FrmSpecimenReleaseSearch : Form { }
    public class FrmSpecimenReceiptSearch : Form { }
    public class OfflineActivation { public bool ValidateOffLineActivation() { throw new NotImplementedException(); } }
}
public static class WebServiceUtil
{
    public static ElmeNex.RemoteCollectionWS.wsDtoRemoteCollPermit[] RemoteCollectionWS(string facilityNo) { throw new NotImplementedException(); }
    public static void UpdatePFRC(string facilityNo, string userId, string[] applNos) { throw new NotImplementedException(); }
}
