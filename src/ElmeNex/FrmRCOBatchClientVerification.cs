/*
 * Shows staged client records that are neither verified nor flagged as existing, and checks each
 * one against the client search when the user clicks Verify. Loading the form, the refresh button
 * and each finished batch all go through the same query, which replaces the shared table that the
 * Verify loop then walks. For every row, the permit must already be downloaded. A match from the
 * web service then either moves the record as an existing client or updates its stored transaction
 * status. With no such match, the record is moved as new and copied to the central client table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;


namespace ElmeNex
{
    public class FrmRCOBatchClientVerification : Form
    {
        private IContainer components = null;
        private Button btnClose;
        private Button btnViewRecToVerify;
        private GroupBox groupBox2;
        private DataGridView dgResult;
        private Button btnVerify;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.btnViewRecToVerify = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnVerify = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(244, 339);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnViewRecToVerify
            // 
            this.btnViewRecToVerify.Location = new System.Drawing.Point(18, 339);
            this.btnViewRecToVerify.Name = "btnViewRecToVerify";
            this.btnViewRecToVerify.Size = new System.Drawing.Size(137, 23);
            this.btnViewRecToVerify.TabIndex = 6;
            this.btnViewRecToVerify.Text = "Refresh Records To Verify";
            this.btnViewRecToVerify.UseVisualStyleBackColor = true;
            this.btnViewRecToVerify.Click += new System.EventHandler(this.btnViewRecToVerify_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgResult);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(772, 321);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Clients for Verification";
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(6, 19);
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(760, 296);
            this.dgResult.TabIndex = 0;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(161, 339);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(73, 23);
            this.btnVerify.TabIndex = 8;
            this.btnVerify.Text = "Verify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // FrmRCOBatchClientVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 374);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnViewRecToVerify);
            this.Controls.Add(this.groupBox2);
            this.Name = "FrmRCOBatchClientVerification";
            this.Text = "Batch Client Verification";
            this.Load += new System.EventHandler(this.FrmRCOBatchClientVerification_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by the query and the Verify loop. It is replaced on every reload, so Verify
        /// always processes the rows last shown, which may be none.
        /// </summary>
        DataTable dtelmeNexDtl = new DataTable();

        public FrmRCOBatchClientVerification()
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void btnViewRecToVerify_Click(object sender, EventArgs e)
        {
            queryUnverifiedRecords();
        }

        /// <summary>
        /// Only rows with verificationResult and tmpExist both 'N' are listed. TranStat is resolved
        /// to its description through ref_code. The other ID columns are kept because the
        /// verification steps read clientId, cfNo and permitNo from them.
        /// </summary>
        private void queryUnverifiedRecords()
        {
            Globals.dataLayer.Open();
            dtelmeNexDtl = Globals.dataLayer.CreateDataTable("select clientLName as LName, clientFName as FName, clientMName as MName, clientBDt as \"Birth Date\", clientGender as Gender, clientPhoto as Photo, (select codeDesc from ref_code where codeVal = tranStat) as TranStat, clientid, clientidtmp, ccfno, cfno, ccfnotmp, tmpExist, isExist, verificationResult, permitNo from elmenex_dtl_tmp where verificationResult='N' and tmpExist='N'");
            if (dtelmeNexDtl.Rows.Count > 0)
            {
                dgResult.DataSource = dtelmeNexDtl;
                // Mono's grid makes no column of a blob (the photo), so there may be none to size.
                if (dgResult.Columns["Photo"] != null)
                    dgResult.Columns["Photo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }
            else
            {
                // Clearing the source on an empty result keeps the grid from showing stale rows
                // from the previous load.
                dgResult.DataSource = null;
            }
            Globals.dataLayer.Close();
        }

        /// <summary>
        /// When offline, the loop still runs if ValidateOffLineActivation returns false. It is
        /// blocked with a message only when that call returns true. Either verification path ends
        /// with a reload, which drops rows whose status was changed in the database.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (ConnectionUtil.IsConnected())
            {
                foreach (DataRow dr in dtelmeNexDtl.Rows)
                    performBatchVerification(dr);
                queryUnverifiedRecords();
            }
            else
            {
                OfflineActivation offline_act = new OfflineActivation();
                if (offline_act.ValidateOffLineActivation())
                {
                    MessageBox.Show("Verification is not possible." + Environment.NewLine +
                                  "No internet connection." + Environment.NewLine +
                                  "Please check your internet connection.", "ElmeNex");
                }
                else
                {
                    foreach (DataRow dr in dtelmeNexDtl.Rows)
                        performBatchVerification(dr);
                    queryUnverifiedRecords();
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling backslashes and single
        /// quotes; for example, D'Cruz becomes D''Cruz. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Each row is processed on its own, so a failing row does not stop the rows after it.
        /// </summary>
        private void performBatchVerification(DataRow dr)
        {
            ClientSearchDAO clientSearchDAO = new ClientSearchDAO();
            SortedList hashCriteria = new SortedList();

            // DataRow yields DBNull rather than null for missing values, and its ToString is
            // empty, so the blank check is what actually skips missing names.
            if (dr["LName"] != null && !dr["LName"].ToString().Trim().Equals(""))
                hashCriteria.Add("clientLname", StringUtil.ReplaceEscapeChars(dr["LName"].ToString().ToUpper()));

            if (dr["FName"] != null && !dr["FName"].ToString().Trim().Equals(""))
                hashCriteria.Add("clientFname", StringUtil.ReplaceEscapeChars(dr["FName"].ToString().ToUpper()));

            if (dr["MName"] != null && !dr["MName"].ToString().Trim().Equals(""))
                hashCriteria.Add("clientMname", StringUtil.ReplaceEscapeChars(dr["MName"].ToString().ToUpper()));

            // Birth date is always a criterion, normalised to yyyy/MM/dd. A blank or unparseable
            // value makes Convert.ToDateTime throw.
            hashCriteria.Add("clientBdate", Convert.ToDateTime(dr["Birth Date"].ToString()).ToString("yyyy/MM/dd"));

            if (dr["Gender"] != null && !dr["Gender"].ToString().Trim().Equals(""))
            {
                hashCriteria.Add("clientGender", StringUtil.ReplaceEscapeChars(dr["Gender"].ToString()));
            }
            

            // The search runs before the permit check, so its result is simply discarded when the
            // permit is missing.
            DataTable dtSearchResult = clientSearchDAO.Search(hashCriteria);

            string cfnoTrnStat;

            //count of downloaded permits matching this record
            string verCode = "";

            Globals.dataLayer.Open();
            verCode = (Globals.dataLayer.GetSingleValueBySQL("select count(*) from dto_remote_coll_permit where permitNo='" + EscapeSql(dr["permitNo"].ToString()) + "'")).ToString();
            Globals.dataLayer.Close();

            // A missing permit leaves the row untouched, so it stays in the unverified list until
            // the permit is downloaded.
            if (verCode == "" || verCode == "0")
            {
                FormUtil.IDTOMISMsg("Permit not existing! Please download permit first.");
                return;
            }

            // Only a match that came from the web service counts as an existing client. A
            // local-only match is handled like no match.
            if (dtSearchResult.Rows.Count > 0 && clientSearchDAO.FromWS)
            {
                cfnoTrnStat = getClientDetail (dtSearchResult.Rows[0]["client Id"].ToString());

                // In these four statuses, the existing client's record is treated as closed. The
                // staged row is moved with the first result's first column as the old client ID
                // and status "O".
                if (cfnoTrnStat == Constants.REFCODE_TRANSTAT_INISCREENDONE || cfnoTrnStat == Constants.REFCODE_TRANSTAT_TRANSACTIONCANCELLED || 
                    cfnoTrnStat == Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE || cfnoTrnStat == Constants.REFCODE_TRANSTAT_CCFCANCELLED)
                {
                    moveRecord(dr["permitNo"].ToString(), dr["clientId"].ToString(), dtSearchResult.Rows[0][0].ToString(), "O");
                    return;
                }

                {
                    //update trnstat in client_tmp and client_dtl_tmp tables
                    Globals.dataLayer.Open();
                    // Both status updates share one transaction, so the summary table and the
                    // detail row never disagree. Any failure rolls back both and is reported
                    // without being rethrown.
                    IDbTransaction dbTran = Globals.dataLayer.BeginTransaction();
                    try
                    {
                        Globals.dataLayer.ExecCommandText("update elmenex_tmp set lastTran='" + EscapeSql(cfnoTrnStat) + "' where clientId='" + EscapeSql(dr["clientId"].ToString()) + "'");
                        Globals.dataLayer.ExecCommandText("update elmenex_dtl_tmp set tranStat='" + EscapeSql(cfnoTrnStat) + "' where clientId='" + EscapeSql(dr["clientId"].ToString()) + "' and cfno='" + EscapeSql(dr["cfNo"].ToString()) + "'");    
                        dbTran.Commit();
                    }
                    catch (Exception ex)
                    {
                        dbTran.Rollback();
                        MessageBox.Show(ex.Message, "Error updating RCO Data");
                        StringUtil.LogMsg("Error Message:"+ ex.Message + "\nError Trace:" + ex.StackTrace);
                    }
                    finally
                    { Globals.dataLayer.Close(); }
                }
            }

            else
            {
                // An empty old client ID and status "N" mark the record as a new client.
                moveRecord(dr["permitNo"].ToString(), dr["clientId"].ToString(), "", "N");
                // The new client (with its IDs) goes to the central registry, where it is found
                // from now on.
                new RCOClientConsentFormDAO().populatedto_client(dr["clientId"].ToString());
            }

        }

        /// <summary>
        /// Every argument is escaped before it goes into the call text. Errors are shown and logged
        /// but not rethrown, so the caller continues as if the move succeeded.
        /// </summary>
        private void moveRecord(string permitNo, string v_clientId, string oldclientId, string recStat)
        {
            string  sql_fetch;
            sql_fetch = "call moveVerifiedRCOData('" + EscapeSql(permitNo) + "', '" + EscapeSql(v_clientId) + "','" + EscapeSql(oldclientId) + "','" + EscapeSql(recStat) + "')";
            
            
            {
                Globals.dataLayer.Open();
                try
                {
                    Globals.dataLayer.ExecCommandText(sql_fetch);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error moving RCO Data");
                    StringUtil.LogMsg("Error Message:"+ ex.Message + "\nError Trace:" + ex.StackTrace);
                }
                finally
                { Globals.dataLayer.Close(); }
            }
        }

        private void FrmRCOBatchClientVerification_Load(object sender, EventArgs e)
        {
            queryUnverifiedRecords();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns an empty string when the service has no detail for the client. That value then
        /// goes to the status comparison and update above.
        /// </summary>
        private string getClientDetail(string clientId)
        {
            ElmeNex.ClientRegistrationWSService.ClientRegistrationWSService cws = new ElmeNex.ClientRegistrationWSService.ClientRegistrationWSService();
            ElmeNex.ClientRegistrationWSService.wsElmeNexDtl wscl = cws.getLatestElmeNexDtlByClientId(clientId);

            String result = "";
            if (wscl != null)
            {
                result = wscl.tranStat;
            }

            return result;
        }
    }
}
