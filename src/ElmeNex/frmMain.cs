namespace ElmeNex
{
    using System.Windows.Forms;

    using System.Data.OleDb;

    using MySql.Data;
    using MySql.Data.MySqlClient;






    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both start at zero when the form is created.
        /// </summary>
        private int pGrandTotal, idCnt;
   }
}
