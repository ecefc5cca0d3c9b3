// TEMPORARY: placeholders for the screens and classes the later issues write; each entry goes
// when its real class lands. Nothing here may remain at the end.
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmViewApprovedIr : Form { }
}
