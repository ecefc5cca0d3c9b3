using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// A small window telling the progress of a long task (the upload of offline transactions).
    /// </summary>
    public class FrmStatusDialog : Form
    {
        public Label lblStatMsg;

        public FrmStatusDialog()
        {
            this.lblStatMsg = new Label();
            this.lblStatMsg.Dock = DockStyle.Fill;
            this.lblStatMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lblStatMsg);
            this.ClientSize = new Size(300, 60);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Text = "IDTOMIS";
        }
    }
}
