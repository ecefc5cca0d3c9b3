/*
 * Fetches confirmatory-lab rejections into the local table dto_cfm_specimen_rejected when a
 * connection check passes, then shows that table in a read-only grid with the newest rejection
 * first. The download reads the CCFs in dto_initial_screening that belong to this facility, asks
 * ScreeningWSService for each CCF's internal key, and fetches and stores the record only when the
 * key is positive. The grid query joins ref_facility twice, once for the screening lab name and
 * once for the confirmatory lab name. The download and the query share the connection that the
 * Load handler opens, and the finally block closes it whether or not anything failed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElmeNex.InitialScreeningWS;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// History of the specimens the confirmatory lab rejected: for each specimen of this facility
    /// sent to (or, at a confirmatory lab, received by) a confirmatory lab, the latest rejection
    /// is fetched from the central server into dto_cfm_specimen_rejected, which is then listed.
    /// </summary>
    public class FrmDtoCfmSpecimenRejected : Form
    {
        private IContainer components;
        private DataGridView dgRejected;
        private Button btnClose;

        public FrmDtoCfmSpecimenRejected()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the layout acts on controls that already exist.
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmDtoCfmSpecimenRejected_Load(object sender, EventArgs e)
        {
            try
            {
                // Opened before DownloadRejected because its reads, REPLACE statements and
                // server-time calls all go through this same data layer.
                Globals.dataLayer.Open();
                // When the check fails the download is skipped, and the grid shows only rows
                // stored by earlier downloads.
                if (ConnectionUtil.IsConnected())
                {
                    this.DownloadRejected();
                }
                DataTable dt = new DataTable("DtoCfmSpecimenRejected");
                // The facility number is matched against both facilityNo and confirmatoryLab, so a
                // screening lab sees what it sent and a confirmatory lab sees what it received.
                // The LEFT JOINs keep a row whose facility code has no ref_facility entry; that
                // lab's name is then null.
                new MySqlDataAdapter(Globals.dataLayer.CreateCommandText("SELECT a.ccfNo 'CCF No', a.specimenCd 'Specimen Code', f.facilityName 'Screening Lab', "
                    + "a.specimenCollDt 'Date Collected', c.facilityName 'Confirmatory Lab', a.sentToConfirmatoryLabDt 'Date Sent', a.cfmSpecimenReceiptDt 'Date Received', "
                    + "a.cfmRejectedforConfirmatoryDt 'Date Rejected', a.cfmFailureToConfirmReason 'Reason', a.cfmSpecimenReceiptRem 'Remarks', "
                    + "a.cfmSpecimenConditionSealIntact 'Seal Intact', a.cfmDocumentsComplete 'Documents Complete', a.cfmQtyNotSufficient 'Qty Not Sufficient', "
                    + "a.cdtrArriveddt 'Returned' FROM dto_cfm_specimen_rejected a LEFT JOIN ref_facility f ON f.facilityNo = a.facilityNo "
                    + "LEFT JOIN ref_facility c ON c.facilityNo = a.confirmatoryLab WHERE a.facilityNo = @facilityNo OR a.confirmatoryLab = @facilityNo "
                    + "ORDER BY a.cfmRejectedforConfirmatoryDt DESC", new MySqlParameter("@facilityNo", Globals.FACILITYNO))).Fill(dt);
                this.dgRejected.DataSource = dt;
                this.dgRejected.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                // Errors from the download or from the query both land here. Rows already replaced
                // before a failure stay written, and the grid is left unbound.
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void DownloadRejected()
        {
            DataTable dtSent = new DataTable();
            // A row qualifies in one of two ways: this facility sent it (sentToConfirmatoryLab =
            // 'Y'), or it names this facility as its confirmatory lab. In the second case
            // sentToConfirmatoryLab is not checked.
            new MySqlDataAdapter(Globals.dataLayer.CreateCommandText("SELECT ccfNo, cfNo, facilityNo FROM dto_initial_screening "
                + "WHERE (facilityNo = @facilityNo AND sentToConfirmatoryLab = 'Y') OR confirmatoryLab = @facilityNo",
                new MySqlParameter("@facilityNo", Globals.FACILITYNO))).Fill(dtSent);

            ScreeningWSService service = new ScreeningWSService();
            foreach (DataRow sent in dtSent.Rows)
            {
                int internalKey;
                bool internalKeySpecified;
                service.getDtoCfmSpecimenRejectedInternalKey(sent["ccfNo"].ToString(), sent["facilityNo"].ToString(), sent["cfNo"].ToString(), out internalKey, out internalKeySpecified);
                // A key of zero or below skips the CCF, so nothing is fetched or written for it.
                if (internalKey <= 0)
                {
                    continue;
                }
                wsDtoCfmSpecimenRejected ws = service.getDtoCfmSpecimenRejected(internalKey, true);

                // columns and values are parallel arrays: the i-th value binds to the parameter
                // named after the i-th column. Adding a column therefore means adding its value at
                // the same position.
                string[] columns = { "internalKey", "ccfNo", "cfNo", "facilityNo", "specimenCd", "specimenCollDt", "testResult", "confirmatoryLab",
                    "sentToConfirmatoryLab", "sentToConfirmatoryLabDt", "cfmSpecimenReceiptDt", "cfmSpecimenReceivedBy", "cfmRejectedforConfirmatory",
                    "cfmRejectedforConfirmatoryDt", "cfmSpecimenConditionSealIntact", "cfmDocumentsComplete", "cfmQtyNotSufficient", "cfmFailureToConfirmReason",
                    "cfmFailureToConfirmRem", "cfmSpecimenReceiptRem", "cdtrArriveddt", "createdBy", "createdDt", "downloadedBy", "downloadedDt" };
                // Date fields pass through DateUtil.ConvertDateTimeMinToDbNull and flag fields
                // through StringUtil.ConvertUShortToString before binding. The last two values
                // stamp the download with the local user and the database server's time.
                object[] values = { internalKey, ws.ccfNo, ws.cfNo, ws.facilityNo, ws.specimenCd, DateUtil.ConvertDateTimeMinToDbNull(ws.specimenCollDt), ws.testResult, ws.confirmatoryLab,
                    StringUtil.ConvertUShortToString(ws.sentToConfirmatoryLab), DateUtil.ConvertDateTimeMinToDbNull(ws.sentToConfirmatoryLabDt),
                    DateUtil.ConvertDateTimeMinToDbNull(ws.cfmSpecimenReceiptDt), ws.cfmSpecimenReceivedBy, StringUtil.ConvertUShortToString(ws.cfmRejectedforConfirmatory),
                    DateUtil.ConvertDateTimeMinToDbNull(ws.cfmRejectedforConfirmatoryDt), StringUtil.ConvertUShortToString(ws.cfmSpecimenConditionSealIntact),
                    StringUtil.ConvertUShortToString(ws.cfmDocumentsComplete), StringUtil.ConvertUShortToString(ws.cfmQtyNotSufficient), ws.cfmFailureToConfirmReason,
                    ws.cfmFailureToConfirmRem, ws.cfmSpecimenReceiptRem, DateUtil.ConvertDateTimeMinToDbNull(ws.cdtrArriveddt), ws.createdBy,
                    DateUtil.ConvertDateTimeMinToDbNull(ws.createdDt), Globals.USERID, Globals.dataLayer.GetServerDateTime() };
                // The central key is kept, so a rejection downloaded again replaces its row.
                MySqlCommand cmd = Globals.dataLayer.CreateCommandText("REPLACE INTO dto_cfm_specimen_rejected (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")");
                for (int i = 0; i < columns.Length; i++)
                {
                    // A null from the service is bound as DBNull.Value, so the column is written
                    // as SQL NULL. For example, a null cfmFailureToConfirmRem stores NULL.
                    cmd.Parameters.AddWithValue("@" + columns[i], values[i] ?? DBNull.Value);
                }
                cmd.ExecuteNonQuery();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler is attached at the end, so the download and the query run when the form
        /// is first shown, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgRejected = new DataGridView();
            this.btnClose = new Button();
            ((ISupportInitialize)this.dgRejected).BeginInit();
            base.SuspendLayout();
            this.dgRejected.AllowUserToAddRows = false;
            this.dgRejected.AllowUserToDeleteRows = false;
            this.dgRejected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgRejected.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRejected.Location = new System.Drawing.Point(12, 12);
            this.dgRejected.MultiSelect = false;
            this.dgRejected.Name = "dgRejected";
            this.dgRejected.ReadOnly = true;
            this.dgRejected.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRejected.Size = new System.Drawing.Size(900, 300);
            this.dgRejected.TabIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(837, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(924, 357);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.dgRejected);
            base.Name = "FrmDtoCfmSpecimenRejected";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "History of Specimen Rejected for Confirmatory";
            base.Load += new EventHandler(this.FrmDtoCfmSpecimenRejected_Load);
            ((ISupportInitialize)this.dgRejected).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
