// TEMPORARY: placeholders for the screens and classes the later issues write; each entry goes
// when its real class lands. Nothing here may remain at the end.
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmConfirmatorySearch : Form { }
    public class FrmChallengeSearch : Form { }
    public class FrmCDTRReleaseReceivedSearch : Form { }
    public class FrmCDTRReceiveSearchSDTL : FrmCDTRReleaseReceivedSearch { }
    public class FrmCDTRReleaseSearchCDTL : FrmCDTRReleaseReceivedSearch { }
    public class FrmCDTLClientStatusView : Form { }
    public class FrmViewApprovedIr : Form { }
}

namespace ElmeNex
{
    public class FrmSpecimenReceiptSearch : Form { }
}
