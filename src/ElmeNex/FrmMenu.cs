/*
 * Hosts the application's MDI menu shell, which gates startup and then opens module windows on
 * demand. On load it checks the machine's UTC offset, shows the login dialog, runs the updater and
 * then sets which top menus are visible from Globals.APP_TYPE and Globals.FACILITYTYPE. Most menu
 * handlers build a module form and hand it to SetModule, which closes the other MDI children so
 * the new module takes their place. A few handlers open modal dialogs instead. State is shared
 * with the rest of the program through Globals, which this form reads for user and facility
 * details and partly clears on closing.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using ElmeNex;
using ElmeNex.Synchronizer;


#endregion

namespace ElmeNex
{
    /// <summary>
    /// MDI Parent Window
    /// </summary>
    public partial class FrmMenu : Form
    {
        #region Constructors

        /// <summary>
        /// Create a new MDI Parent Window
        /// </summary>
        public FrmMenu()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Open a module window
        /// </summary>
        /// <param name="form">The form to open</param>

        public void SetModule(Form form)
        {
            // Every open child except the form passed in is closed, then that form is attached to
            // this MDI parent and shown, so the newly chosen module replaces whatever module was
            // on screen.
            for (int index = 0; index < this.MdiChildren.Length; index++)
            {
                if (MdiChildren[index] != form) MdiChildren[index].Close();
            }
            form.MdiParent = this;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        /// <summary>
        /// With APP_TYPE 2 only the RCO menu stays visible and reports are hidden. With APP_TYPE 1,
        /// facility type "SCR" shows the DTO menu and reports, and "CLB" shows the CDTL menu and
        /// hides reports. Any other facility type only hides RCO and leaves the rest as the
        /// designer set them. Any other APP_TYPE changes no menus. The status labels are filled in
        /// every case.
        /// </summary>
        private void ApplyUserAccess()
        {
            if (Globals.APP_TYPE == 2)
            {
                fileRCO.Visible = true;
                fileCDTL.Visible = false;
                fileDTL.Visible = false;
                rEPORTSToolStripMenuItem.Visible = false;
            }
            else if (Globals.APP_TYPE == 1)
            {
                fileRCO.Visible = false;

                switch (Globals.FACILITYTYPE)
                {
                    case "SCR":
                        fileCDTL.Visible = false;
                        fileDTL.Visible = true;
                        fileRCO.Visible = false;
                        rEPORTSToolStripMenuItem.Visible = true;
                        
                        break;

                    case "CLB":

                        fileCDTL.Visible = true;
                        fileDTL.Visible = false;
                        fileRCO.Visible = false;
                        rEPORTSToolStripMenuItem.Visible = false;
                        break;

                }
            }

            this.tssUserName.Text = Globals.USERNAME;
            this.tssAgencyName.Text = Globals.AGENCY_NAME;
            this.tssPermitNo.Text = Globals.PFRC_PERMIT_NO.ToString();
            // The leading " - " makes the designation read as a suffix to the user name shown in
            // the label before it.
            this.tssDesignation.Text = " - " + Globals.EMPDESIGNATIONDESC;
        }

        #endregion
        #region Private Methods
        private void frmMenu_Load(object sender, EventArgs e)
        {
            DNSChecking dnsObj = new DNSChecking();
            if (System.TimeZone.CurrentTimeZone.StandardName != "Taipei Standard Time" ||
                    System.TimeZone.CurrentTimeZone.StandardName != "China Standard Time" ||
                    System.TimeZone.CurrentTimeZone.StandardName != "W. Australia Standard Time" ||
                    System.TimeZone.CurrentTimeZone.StandardName != "Malay Peninsula Standard Time" ||
                    System.TimeZone.CurrentTimeZone.StandardName != "North Asia East Daylight Time")
            {
                // Only the whole-hour part of the offset is compared, so +08:30 has Hours 8 and
                // passes, while +09:00 fails and the application exits. The message shows the zone
                // name and the current UTC hour.
                TimeZone zone = System.TimeZone.CurrentTimeZone;
                    TimeSpan diff = zone.GetUtcOffset(System.DateTime.Now);
                    if (diff.Hours != 8)
                    {
                        FormUtil.IDTOMISMsg(String.Format("Your current Time Zone is :{0} {1}.\nPlease set your Time Zone to GMT+8.",
                                            System.TimeZone.CurrentTimeZone.StandardName,
                                            System.DateTime.UtcNow.Hour));
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
            }

            // The login dialog is modal, so the USERID check below runs only after it has closed.
            LoadLogin();

            if (Globals.USERID != null && !Globals.USERID.Equals(""))
            {
                ElmeNex.Synchronizer.DTOUpdaterService objDtoUpdaterService = new ElmeNex.Synchronizer.DTOUpdaterService();
                // A result of -1 from DownloadUpdater stops startup with a message asking the user
                // to update manually.
                if (objDtoUpdaterService.DownloadUpdater() == -1)
                {
                    FormUtil.IDTOMISMsg("A new version of updater is available. \nBut you have a missing file, \nplease download the updater manually\n and update your DTO program\n or call your IDTOMIS Helpdesk for further assistance.");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // A result of 0 from StartUpdateProcess exits the application. Any other value
                // continues with normal startup. This Exit call has no return, so the MdiForm
                // assignment and facility lookup at the end of this method still run.
                if (objDtoUpdaterService.StartUpdateProcess() == 0)
                {
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    ApplyUserAccess();

                    // These four status codes are mapped to display text during each load that
                    // gets this far.
                    Constants.LAST_TRANS.Add(Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED, "Client Registered:For Consent");
                    Constants.LAST_TRANS.Add(Constants.REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION, "Pending for Specimen Collection");
                    Constants.LAST_TRANS.Add(Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST, "Pending for Confirmatory");
                    Constants.LAST_TRANS.Add(Constants.REFCODE_TRANSTAT_FOR_INISCREEN, "Pending for Initial Screening");

                    // An RCO install first forces the approved-PFRC dialog and retitles the
                    // window. An "SCR" facility instead runs the usage check and opens the DTK
                    // inventory list.
                    if (Globals.APP_TYPE == 2)
                    {
                        this.LoadRCOApprovedPFRC();
                        this.Text = "Remote Collection";
                    }
                    else
                        if (Globals.FACILITYTYPE.Equals("SCR"))
                        {
                            DTOUsage check = new DTOUsage();
                            check.CheckReg();
                            this.LoadInventoryList();
                        }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No user define! Exiting Application!");
                // Execution also continues past this Exit, down to the lines that follow.
                System.Windows.Forms.Application.Exit();
            }
            Globals.MdiForm = this;

            this.ShowFacilityName();

        }

        private void ShowFacilityName()
        {
            if (Globals.dataLayer != null)
            {
                Globals.dataLayer.Open();

                // Backslashes are doubled and single quotes are doubled before the value is put
                // inside the quoted SQL literal, so O'Brien becomes O''Brien. A null facility
                // number becomes an empty string.
                string facilityNo = (Globals.FACILITYNO ?? "").Replace("\\", "\\\\").Replace("'", "''");
                string status = "select facilityName, shortBranchCd from ref_facility where facilityNo = '" + facilityNo + "'";
                DataTable dtstatus = Globals.dataLayer.CreateDataTable(status);

                if (dtstatus.Rows.Count > 0)
                {
                    // A branch code is appended only when it is not empty, so "Main" with "QC"
                    // shows "Main - QC" and "Main" with no code shows "Main".
                    string branchCd = string.IsNullOrEmpty(dtstatus.Rows[0]["shortBranchCd"].ToString()) ? "" : " - " + dtstatus.Rows[0]["shortBranchCd"];
                    this.txtFacility.Text = dtstatus.Rows[0]["facilityName"] + branchCd;
                    // The designer hides this box, so it appears only when a facility row is
                    // found.
                    this.txtFacility.Visible = true;
                }
                // The connection opened above is closed only after the result is read. A null
                // dataLayer skips the lookup entirely.
                Globals.dataLayer.Close();
            }
        }

        private void LoadInventoryList()
        {
            // The list is attached directly rather than through SetModule, so no other children
            // are closed. After it is shown, its IsDtkAvailable value decides whether Initial
            // Screening is offered.
            FrmDTKInventoryList frmDTKInventoryList = new FrmDTKInventoryList();
            frmDTKInventoryList.MdiParent = this;
            frmDTKInventoryList.Show();
            this.mnuInitialScreening.Visible = frmDTKInventoryList.IsDtkAvailable;

        }
        private void LoadRCOApprovedPFRC()
        {
            FrmRCOEnterUploadApprovedPFRC frm = new FrmRCOEnterUploadApprovedPFRC();
            // The dialog runs modally with this form as owner. The status labels are then re-read
            // from Globals so they show whatever agency and permit values are current once the
            // dialog closes.
            frm.ShowDialog(this);
            this.tssAgencyName.Text = Globals.AGENCY_NAME;
            this.tssPermitNo.Text = Globals.PFRC_PERMIT_NO.ToString();
        }

        /// <summary>
        /// Close all MDI child windows and close the currently open window.
        /// </summary>
        public void UnloadMainMenu()
        {
            // Children are closed before the parent so each child closes on its own first.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
            this.Close();
        }

        /// <summary>
        /// Load the login window
        /// </summary>
        private void LoadLogin()
        {
            FrmLogin frmLogin = new FrmLogin();
            frmLogin.StartPosition = FormStartPosition.CenterScreen;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            frmLogin.ShowDialog();
            frmLogin.Dispose();
        }

        private void mnuClientVerification_Click(object sender, EventArgs e)
        {
            FrmClientSearch module = new FrmClientSearch();
            SetModule(module);
        }

        private void mnuClientRegistration_Click(object sender, EventArgs e)
        {
            FrmClientRegistration reg = new FrmClientRegistration(null);
            this.SetModule(reg);
        }

        private void mnuSpecimenCollection_Click(object sender, EventArgs e)
        {

            FrmSpecimenCollSearch specSearch = new FrmSpecimenCollSearch();
            SetModule(specSearch);

        }

        private void mnuInitialScreening_Click(object sender, EventArgs e)
        {
            FrmInitialScreeningSearch screen = new FrmInitialScreeningSearch();
            SetModule(screen);
        }

        private void mnuConfirmatoryTest_Click(object sender, EventArgs e)
        {
            FrmConfirmatorySearch PanelSearch = new FrmConfirmatorySearch();
            SetModule(PanelSearch);
        }

        private void lOGOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restart relaunches the process, so the load sequence, including login, runs again.
            System.Windows.Forms.Application.Restart();
        }

        private void eXITToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing these shared values means no later code in the process reads a stale
            // connection, user or facility.
            Globals.dataLayer = null;
            Globals.USERID = null;
            Globals.FACILITYNO = null;
        }

        private void dTKInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDTKInventoryList frmDTKInventoryList = new FrmDTKInventoryList();
            SetModule(frmDTKInventoryList);
        }

        private void printDTRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report form is centred and given the shared layout before SetModule shows it,
            // so it appears already positioned and styled.
            frmDTOR03 frmDTOR03 = new frmDTOR03(Globals.FACILITYNO);
            FormUtil.CenterForm(frmDTOR03);
            FormLayouts layout = new FormLayouts();
            layout.ApplyFormLayout(frmDTOR03);
            SetModule(frmDTOR03);

        }

        private void mnuAnalyticalChallenge_Click(object sender, EventArgs e)
        {
            FrmChallengeSearch challSearch = new FrmChallengeSearch();
            SetModule(challSearch);
        }

        private void printRequestForConfirmatoryTest_Click(object sender, EventArgs e)
        {
            frmDTOR04 frm = new frmDTOR04();
            FormUtil.CenterForm(frm);
            FormLayouts layout = new FormLayouts();
            layout.ApplyFormLayout(frm);
            SetModule(frm);
        }

        private void printCollectionReport_Click(object sender, EventArgs e)
        {
            frmDTOR01 frm = new frmDTOR01(Globals.FACILITYNO, Globals.USERID);
            FormUtil.CenterForm(frm);
            FormLayouts layout = new FormLayouts();
            layout.ApplyFormLayout(frm);
            SetModule(frm);
             
        }

        private void printCDTR_Click(object sender, EventArgs e)
        {
            frmDTOR11 frm = new frmDTOR11();
            FormUtil.CenterForm(frm);
            FormLayouts layout = new FormLayouts();
            layout.ApplyFormLayout(frm);
            SetModule(frm);
        }

        private void mnuSpecimenReceipt_Click(object sender, EventArgs e)
        {
            FrmSpecimenReceiptSearch frmrec = new FrmSpecimenReceiptSearch();
            SetModule(frmrec);
        }

        private void mnuSpecimenRelease_Click(object sender, EventArgs e)
        {
            FrmSpecimenReleaseSearch frmrec = new FrmSpecimenReleaseSearch();
            SetModule(frmrec);
        }

        private void receiptOfCDTRSpecimenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The variable uses the common search base type. The receipt and release handlers
            // differ only in which subclass they create.
            FrmCDTRReleaseReceivedSearch FrmCDTSpLogSearch = new FrmCDTRReceiveSearchSDTL();
            SetModule(FrmCDTSpLogSearch);
        }

        private void releaseOfCDTRSpecimenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCDTRReleaseReceivedSearch FrmCDTSpLogSearch = new FrmCDTRReleaseSearchCDTL();
            SetModule(FrmCDTSpLogSearch);
        }
        /// <summary>
        /// This opens the same client search form as the DTO menu's Client Verification item.
        /// </summary>
        private void mnuRCOClientVerification_Click(object sender, EventArgs e)
        {
            FrmClientSearch module = new FrmClientSearch();
            SetModule(module);
        }

        private void mnuRCOClientRegistration_Click(object sender, EventArgs e)
        {
            FrmRCOClientRegistration reg = new FrmRCOClientRegistration(null);
            this.SetModule(reg);
        }

        private void fileRCO_Click(object sender, EventArgs e)
        {

        }

        private void mnuRCOEnterUploadApprovedPFRC_Click(object sender, EventArgs e)
        {
            FrmRCOEnterUploadApprovedPFRC module = new FrmRCOEnterUploadApprovedPFRC();
            SetModule(module);
        }

        private void mnuRCORetrievedUploadApprovedPFRC_Click(object sender, EventArgs e)
        {
            FrmRCORetrievedApprovedPFRC module = new FrmRCORetrievedApprovedPFRC();
            SetModule(module);
        }

        private void mnuRCOUploadAgencySubject_Click(object sender, EventArgs e)
        {
            FrmRCOUploadAgencySubject module = new FrmRCOUploadAgencySubject();
            SetModule(module);
        }

        private void mnunEnteUpdateAgencySubject_Click(object sender, EventArgs e)
        {
            FrmRCOReviewUpdateSubjects module = new FrmRCOReviewUpdateSubjects();
            SetModule(module);
        }

        private void mnuRCOExtractData_Click(object sender, EventArgs e)
        {
            FrmRCOExtractData module = new FrmRCOExtractData();
            SetModule(module);
        }

        private void mnuRCOUploadData_Click(object sender, EventArgs e)
        {
            FrmRCOUploadData module = new FrmRCOUploadData();
            SetModule(module);
        }

        private void mnuRCOCreateDB_Click(object sender, EventArgs e)
        {
            FrmRCOCreateDB module = new FrmRCOCreateDB();
            SetModule(module);
        }

        private void batchClientVerificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRCOBatchClientVerification module = new FrmRCOBatchClientVerification();
            SetModule(module);
        }
        
        private void mnuClientConsentSearch_Click(object sender, EventArgs e)
        {
            FrmClientConsentSearch module = new FrmClientConsentSearch();
            SetModule(module);
        }

        private void mnuClientSummaryStatus_Click(object sender, EventArgs e)
        {
            // The form is shown modally outside the MDI set, so the open module is kept. The using
            // block disposes it after it closes.
            using (FrmClientStatusView frmStat = new FrmClientStatusView())
            {
                frmStat.ShowDialog();
            }

        }

        private void CDTLCleintStatustoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (FrmCDTLClientStatusView frmStat = new FrmCDTLClientStatusView())
            {
                frmStat.ShowDialog();
            }
        }


        private void SYNCHREFDATAtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The prompt offers only OK, so synchronization always follows once it is dismissed.
            System.Windows.Forms.MessageBox.Show("This will synchronize your reference data. Please click OK to continue.",
                   "IDTOMIS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Refresh repaints the form so the wait cursor appears before Synchronize blocks the
            // UI thread. The default cursor is set back after Synchronize returns.
            this.Refresh();
            ElmeNex.Synchronizer.RefSynchronizer s = new ElmeNex.Synchronizer.RefSynchronizer();
            s.Synchronize();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void rejectedSpecimenHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDtoCfmSpecimenRejected rejmodule = new FrmDtoCfmSpecimenRejected();
            SetModule(rejmodule);
        }

        /// <summary>
        /// The DTO menu item opens the same rejected-specimen form as the CDTL menu item above.
        /// </summary>
        private void historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDtoCfmSpecimenRejected rejmodule = new FrmDtoCfmSpecimenRejected();
            SetModule(rejmodule);
        }

        private void configurableSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmConfigurableSettings configModal = new FrmConfigurableSettings();
            SetModule(configModal);
        }

        private void viewApprovedIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmViewApprovedIr frmViewApprovedIr = new FrmViewApprovedIr();
            SetModule(frmViewApprovedIr);
        }

        /// <summary>
        /// The CDTL menu's View Approved IR item opens the same form as the DTO menu's item.
        /// </summary>
        private void viewApprovedIRToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrmViewApprovedIr frmViewApprovedIr = new FrmViewApprovedIr();
            SetModule(frmViewApprovedIr);
        }

        private void printRemoteCollectionTestResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This follows the same centre, layout, then SetModule order as the other report
            // handlers.
            frmDTOR14 frm = new frmDTOR14();
            FormUtil.CenterForm(frm);
            FormLayouts layout = new FormLayouts();
            layout.ApplyFormLayout(frm);
            SetModule(frm);
        }

        #endregion
    }
}
