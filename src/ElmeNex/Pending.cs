// TEMPORARY: placeholders for the screens and classes the later issues write; each entry goes
// when its real class lands. Nothing here may remain at the end.
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmDTKInventoryList : Form { public bool IsDtkAvailable { get { return false; } } }
    public class FrmClientStatusView : Form { }
    public class FrmDtoCfmSpecimenRejected : Form { }
    public class FrmConfigurableSettings : Form { }
    public class FrmViewApprovedIr : Form { }
}
