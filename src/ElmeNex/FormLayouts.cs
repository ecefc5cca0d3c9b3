using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The common look of the screens: a label whose Tag names a control marks that control as
    /// required (see FormUtil.CheckRequired) and is shown in red.
    /// </summary>
    public class FormLayouts
    {
        public void ApplyFormLayout(Form f)
        {
            MarkRequired(f, f);
        }

        private void MarkRequired(Form f, Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Label && c.Tag != null && c.Tag.ToString() != "" && f.Controls.Find(c.Tag.ToString(), true).Length > 0)
                    c.ForeColor = Color.Red;
                MarkRequired(f, c);
            }
        }
    }
}
