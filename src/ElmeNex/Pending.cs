// TEMPORARY: placeholders for the screens and classes the later issues write; each entry goes
// when its real class lands. Nothing here may remain at the end.
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmClientSearch : Form { }
    public class FrmClientRegistration : Form { public FrmClientRegistration(string clientId) { } }
    public class FrmInitialScreeningSearch : Form { }
    public class FrmConfirmatorySearch : Form { }
    public class frmDTOR03 : Form { public frmDTOR03(string facilityNo) { } }
    public class frmDTOR04 : Form { public string CcfNo { set { } } }
    public class frmDTOR01 : Form { public frmDTOR01(string facilityNo, string userId) { } }
    public class frmDTOR11 : Form { }
    public class frmDTOR14 : Form { }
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
    public class FrmCDTLClientStatusView : Form { }
    public class FrmViewApprovedIr : Form { }
}

namespace ElmeNex.Synchronizer
{
    public class RefSynchronizer { public void Synchronize() { throw new NotImplementedException(); } }
}

namespace ElmeNex.dao
{
    public class StartUpDAO
    {
        public StartUpDAO(string userName, string password, string accreNo) { throw new NotImplementedException(); }
        public ElmeNex.FacilityWS.wsRefFacility RefFacility;
        public ElmeNex.FacilityWS.FacilityWSService WSFacility;
        public void DownloadStartupData() { throw new NotImplementedException(); }
    }
    public class UserProfileDAO
    {
        public UserProfileDAO(string userName, string password, string accreNo, bool notExisting, string facilityNo) { throw new NotImplementedException(); }
        public object WSRefFacility;
        public void SaveOrUpdateLocalProfile(string userName) { throw new NotImplementedException(); }
    }
}
namespace ElmeNex.ws { class PendingWs { } }
namespace ElmeNex.dto { class PendingDto { } }
namespace ElmeNex
{
    public class FrmSpecimenCollSearch : Form { }
    public class FrmSpecimenReleaseSearch : Form { }
    public class FrmSpecimenReceiptSearch : Form { }
    public class FrmClientConsentForm : Form { public FrmClientConsentForm(string clientId) { } }
    public class OfflineActivation { public bool ValidateOffLineActivation() { throw new NotImplementedException(); } }
}
public class SpecimenCollectionDAO { public string SaveToWS_from_Specimen(System.Data.DataRow row, string cfNo, string facilityNo) { throw new NotImplementedException(); } }
public static class WebServiceUtil
{
    public static ElmeNex.RemoteCollectionWS.wsDtoRemoteCollPermit[] RemoteCollectionWS(string facilityNo) { throw new NotImplementedException(); }
    public static void UpdatePFRC(string facilityNo, string userId, string[] applNos) { throw new NotImplementedException(); }
}
