/*
 * Records when, through which courier and to whom a specimen left for the confirmatory lab. Load
 * fills the lab and courier lists, reads the release row from SpecimenReleaseDAO into
 * dtSpecimenRelease and shows it. Save copies the edited fields back into that row and passes the
 * whole table to SpecimenReleaseDAO.Save. The table field is the state shared by both handlers, so
 * Save depends on a successful Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Release of a specimen requested for confirmatory test: when, through which courier and to
    /// which representative it left for the confirmatory laboratory.
    /// </summary>
    public class FrmSpecimenReleaseDtl : System.Windows.Forms.Form
    {
        private SpecimenReleaseDAO specimenReleaseDAO = new SpecimenReleaseDAO();
        /// <summary>
        /// Filled by Load; row 0 is the record that is shown and saved.
        /// </summary>
        private DataTable dtSpecimenRelease;
        private string ccfNo;
        private string cfNo;
        private string facilityNo;
        private Constants.SpecimenReleaseCaller caller;

        private System.ComponentModel.IContainer components;
        private Label lblCcfNo;
        private TextBox txtCcfNo;
        private Label lblSpecimenCollDt;
        private TextBox txtSpecimenCollDt;
        private Label lblConfirmatoryLab;
        private ComboBox cmbConfirmatoryLab;
        private Label lblSpecimenRelDt;
        private DateTimePicker dtpSpecimenRelDt;
        private Label lblSpecimenRelToCourier;
        private ComboBox cmbSpecimenRelToCourier;
        private Label lblSpecimenRelTo;
        private TextBox txtSpecimenRelTo;
        private Button btnSave;
        private Button btnClose;
        private ErrorProvider errProvider;

        public FrmSpecimenReleaseDtl(string ccfNo, string cfNo, string facilityNo, Constants.SpecimenReleaseCaller caller)
        {
            InitializeComponent();

            FormLayouts formLayout = new FormLayouts();
            formLayout.ApplyFormLayout(this);

            this.ccfNo = ccfNo;
            this.cfNo = cfNo;
            this.facilityNo = facilityNo;
            this.caller = caller;
        }

        private void FrmSpecimenReleaseDtl_Load(object sender, EventArgs e)
        {
            try
            {
                ComboboxUtil.populateComboboxBySql(new SendConfLabDAO().GetRefFacilityList(), cmbConfirmatoryLab, "facilityno", "facilityname");
                // Only couriers whose disableFlg is 'N' or null are offered in the list.
                ComboboxUtil.populateComboboxBySql("select courierCd, courierName from ref_courier where (disableFlg = 'N' or disableFlg is null) order by courierName",
                    cmbSpecimenRelToCourier, "courierCd", "courierName");
                dtSpecimenRelease = specimenReleaseDAO.GetSpecimenRelease(ccfNo, cfNo, facilityNo);
                // This throws when the table is empty; the catch reports it and the form stays
                // open without data.
                FormUtil.PopulateFormObject(this, dtSpecimenRelease.Rows[0]);
                // A stored release date is kept as loaded; only a row with a null specimenRelDt
                // gets a default, taken from the database server's clock.
                if (dtSpecimenRelease.Rows[0]["specimenRelDt"] == DBNull.Value)
                {
                    dtpSpecimenRelDt.Value = Globals.dataLayer.GetServerDateTime();
                }
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The edited controls are written into the loaded row before the table is saved.
                FormUtil.PopulateDBFromFormObject(this, dtSpecimenRelease.Rows[0]);
                specimenReleaseDAO.Save(dtSpecimenRelease);
                FormUtil.IDTOMISMsg("Release of specimen saved.");
                // Closing follows only a successful save; failures are reported and leave the form
                // open.
                this.Close();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The lab combo is disabled, so the lab it shows cannot be changed
        /// here, and the representative box accepts up to 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCcfNo = new Label();
            this.txtCcfNo = new TextBox();
            this.lblSpecimenCollDt = new Label();
            this.txtSpecimenCollDt = new TextBox();
            this.lblConfirmatoryLab = new Label();
            this.cmbConfirmatoryLab = new ComboBox();
            this.lblSpecimenRelDt = new Label();
            this.dtpSpecimenRelDt = new DateTimePicker();
            this.lblSpecimenRelToCourier = new Label();
            this.cmbSpecimenRelToCourier = new ComboBox();
            this.lblSpecimenRelTo = new Label();
            this.txtSpecimenRelTo = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.errProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();

            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(12, 15);
            this.lblCcfNo.Text = "CCF Number";
            this.txtCcfNo.Location = new System.Drawing.Point(150, 12);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(12, 41);
            this.lblSpecimenCollDt.Text = "Collection Date/Time";
            this.txtSpecimenCollDt.Location = new System.Drawing.Point(150, 38);
            this.txtSpecimenCollDt.Name = "txtSpecimenCollDt";
            this.txtSpecimenCollDt.ReadOnly = true;
            this.txtSpecimenCollDt.Size = new System.Drawing.Size(150, 20);
            this.lblConfirmatoryLab.AutoSize = true;
            this.lblConfirmatoryLab.Location = new System.Drawing.Point(12, 67);
            this.lblConfirmatoryLab.Text = "For";
            this.cmbConfirmatoryLab.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConfirmatoryLab.Enabled = false;
            this.cmbConfirmatoryLab.Location = new System.Drawing.Point(150, 64);
            this.cmbConfirmatoryLab.Name = "cmbConfirmatoryLab";
            this.cmbConfirmatoryLab.Size = new System.Drawing.Size(280, 21);
            this.lblSpecimenRelDt.AutoSize = true;
            this.lblSpecimenRelDt.Location = new System.Drawing.Point(12, 94);
            this.lblSpecimenRelDt.Text = "Release Date/Time";
            this.dtpSpecimenRelDt.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dtpSpecimenRelDt.Format = DateTimePickerFormat.Custom;
            this.dtpSpecimenRelDt.Location = new System.Drawing.Point(150, 91);
            this.dtpSpecimenRelDt.Name = "dtpSpecimenRelDt";
            this.dtpSpecimenRelDt.Size = new System.Drawing.Size(150, 20);
            this.lblSpecimenRelToCourier.AutoSize = true;
            this.lblSpecimenRelToCourier.Location = new System.Drawing.Point(12, 121);
            this.lblSpecimenRelToCourier.Tag = "cmbSpecimenRelToCourier";
            this.lblSpecimenRelToCourier.Text = "Courier";
            this.cmbSpecimenRelToCourier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSpecimenRelToCourier.Location = new System.Drawing.Point(150, 118);
            this.cmbSpecimenRelToCourier.Name = "cmbSpecimenRelToCourier";
            this.cmbSpecimenRelToCourier.Size = new System.Drawing.Size(280, 21);
            this.lblSpecimenRelTo.AutoSize = true;
            this.lblSpecimenRelTo.Location = new System.Drawing.Point(12, 148);
            this.lblSpecimenRelTo.Tag = "txtSpecimenRelTo";
            this.lblSpecimenRelTo.Text = "Representative";
            this.txtSpecimenRelTo.Location = new System.Drawing.Point(150, 145);
            this.txtSpecimenRelTo.MaxLength = 255;
            this.txtSpecimenRelTo.Name = "txtSpecimenRelTo";
            this.txtSpecimenRelTo.Size = new System.Drawing.Size(280, 20);

            this.btnSave.Location = new System.Drawing.Point(150, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(231, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.errProvider.ContainerControl = this;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 215);
            this.Controls.AddRange(new Control[] { this.lblCcfNo, this.txtCcfNo, this.lblSpecimenCollDt, this.txtSpecimenCollDt, this.lblConfirmatoryLab,
                this.cmbConfirmatoryLab, this.lblSpecimenRelDt, this.dtpSpecimenRelDt, this.lblSpecimenRelToCourier, this.cmbSpecimenRelToCourier,
                this.lblSpecimenRelTo, this.txtSpecimenRelTo, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSpecimenReleaseDtl";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Release of Specimen";
            this.Load += new EventHandler(this.FrmSpecimenReleaseDtl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
