/*
 * Searches registered client records for the current facility, shows them in a grid, and opens a
 * selected one in a consent form. On load, the gender list is filled and Populate runs the base
 * query with no filter. Search builds one AND clause for each filled field and passes them to
 * Populate, which appends them to strSelect. View reads the hidden Client ID of the selected row,
 * opens the consent form under the same MDI parent, and then closes this form.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    public partial class FrmClientConsentSearch : Form
    {
        /// <summary>
        /// Appended filters begin with " and", so they extend this WHERE clause directly. The
        /// column aliases become the grid headers, and btnView_Click reads "Client ID" back by that
        /// name.
        /// </summary>
        string strSelect = "select a.clientId 'Client ID', a.ccfNo 'CCF No', a.clientLname 'Last Name', a.clientFname 'First Name', a.clientMname 'Middle Name', a.clientBdt 'Birth Date', b.codeDesc 'Gender', a.permitNo 'Permit No' from elmenex_dtl a inner join ref_code b on a.clientGender = b.codeVal and b.code = 'gender' where a.transtat = '" + Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED + "' and a.facilityNo = '" + Globals.FACILITYNO + "'";
        public FrmClientConsentSearch()
        {
            InitializeComponent();
            FormLayouts formLayout = new FormLayouts();
            formLayout.ApplyFormLayout(this);
        }
        #region form events

        #region onload
        private void FrmClientConsentSearch_Load(object sender, EventArgs e)
        {
            ComboboxUtil.populateComboboxBySql("select * from ref_code where (disableFlg='N' or disableFlg is null) and code = 'gender' order by codeDesc", cmbClientGender, "codeVal", "codeDesc");
            Populate("");
        }
        private void Populate(string strQuery)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClientSearchDAO client = new ClientSearchDAO();
                strQuery = strSelect + strQuery;
                dgForClientConsent.DataSource = client.LoadForClientConsent(strQuery);
                // Column 0 is Client ID. It is hidden from view but still holds the key that
                // btnView_Click reads.
                dgForClientConsent.Columns[0].Visible = false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, er.Source);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            String strQuery = "";
            try
            {
                // When connected, the search stops with a message if CheckAccreStatus returns
                // false. If that check throws, the exception is only logged and the search goes
                // on.
                if (ConnectionUtil.IsConnected())
                {
                    Globals.dataLayer.Open();
                    try
                    {
                        if (!ConnectionUtil.CheckAccreStatus(Globals.FACILITYNO))
                        {
                            MessageBox.Show("Sorry, Client Verification is not allowed!\nYour facility is suspended!");
                            // The finally block still runs after this return, so dataLayer.Close
                            // is called.
                            return;
                        }
                    }
                    catch (Exception ex) { StringUtil.LogException(ex); }
                }

                // Each filled field adds one exact-match condition. For example, last name "CRUZ"
                // plus a checked birth date gives " and a.clientLname = 'CRUZ' and a.clientBdt =
                // '...'". If no field is filled, Populate receives "" and lists every row of the
                // base query.
                if (!String.IsNullOrEmpty(txtClientLName.Text))
                {
                    strQuery = " and a.clientLname = '" + MySqlHelper.EscapeString(txtClientLName.Text.Trim()) + "'";
                }

                if (!String.IsNullOrEmpty(txtClientFName.Text))
                {
                    strQuery = strQuery + " and a.clientFname = '" + MySqlHelper.EscapeString(txtClientFName.Text.Trim()) + "'";
                }

                if (!String.IsNullOrEmpty(txtClientMName.Text))
                {
                    strQuery = strQuery + " and a.clientMname = '" + MySqlHelper.EscapeString(txtClientMName.Text.Trim()) + "'";
                }


                if (dtpClientBdt.Checked)
                {
                    strQuery = strQuery + " and a.clientBdt = '" + DateUtil.setToMySqlDateFormat(dtpClientBdt.Value) + "'";
                }

                // Index 0 is excluded, so choosing the first gender entry adds no gender filter.
                if (cmbClientGender.SelectedIndex > 0)
                {
                    strQuery = strQuery + " and a.clientGender = '" + cmbClientGender.SelectedValue + "'";
                }

                Populate(strQuery);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error");
            }

            finally
            {
                Globals.dataLayer.Close();
            }

        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedRows holds at most one row. That row's index locates
            // the Client ID cell.
            if ((dgForClientConsent.Rows.Count > 0) && dgForClientConsent.SelectedRows[0].Index >= 0)
            {
                FrmClientConsentForm viewClient = new FrmClientConsentForm(dgForClientConsent.Rows[dgForClientConsent.SelectedRows[0].Index].Cells["Client ID"].Value.ToString());
                viewClient.MdiParent = this.MdiParent;
                viewClient.Show();
                // The consent form is shown before this form closes, and it keeps the same MDI
                // parent.
                this.Close();
            }
        }
        #endregion
    }
}
