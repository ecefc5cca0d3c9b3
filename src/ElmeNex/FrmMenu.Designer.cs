namespace ElmeNex
{
    partial class FrmMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileDTL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClientVerification = new System.Windows.Forms.ToolStripMenuItem();
            this.batchClientVerificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCORetrievedUploadApprovedPFRC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClientRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClientConsentSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecimenCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInitialScreening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRequestOfSpecimen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecimenRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApplicationForRemoteCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOUploadData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLabLog = new System.Windows.Forms.ToolStripMenuItem();
            this.dTKInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptOfCDTRSpecimenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClientSummaryStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurableOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewApprovedIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCDTL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecimenReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfirmatoryTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnalyticalChallenge = new System.Windows.Forms.ToolStripMenuItem();
            this.printCDTR = new System.Windows.Forms.ToolStripMenuItem();
            this.CDTLCleintStatustoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseOfCDTRSpecimenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejectedSpecimenHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewApprovedIRToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileRCO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOClientVerification = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOClientRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOEnterUploadApprovedPFRC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOUploadAgencySubject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnunEnteUpdateAgencySubject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOExtractData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRCOCreateDB = new System.Windows.Forms.ToolStripMenuItem();
            this.fileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lOGOUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SYNCHREFDATAtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eXITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDTRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printRequestForConfirmatoryTest = new System.Windows.Forms.ToolStripMenuItem();
            this.printCollectionReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtFacility = new System.Windows.Forms.TextBox();
            this.stsStatus01 = new System.Windows.Forms.StatusStrip();
            this.tssUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssDesignation = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssAgencyName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssPermitNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.printRemoteCollectionTestResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.stsStatus01.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Green;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileDTL,
            this.fileCDTL,
            this.fileRCO,
            this.fileExit,
            this.rEPORTSToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(632, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileDTL
            // 
            this.fileDTL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClientVerification,
            this.batchClientVerificationToolStripMenuItem,
            this.mnuRCORetrievedUploadApprovedPFRC,
            this.mnuClientRegistration,
            this.mnuClientConsentSearch,
            this.mnuSpecimenCollection,
            this.mnuInitialScreening,
            this.mnuRequestOfSpecimen,
            this.mnuSpecimenRelease,
            this.mnuApplicationForRemoteCollection,
            this.mnuRCOUploadData,
            this.mnuLabLog,
            this.dTKInventoryToolStripMenuItem,
            this.receiptOfCDTRSpecimenToolStripMenuItem,
            this.mnuClientSummaryStatus,
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem,
            this.configurableOptionsToolStripMenuItem,
            this.viewApprovedIRToolStripMenuItem});
            this.fileDTL.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileDTL.Name = "fileDTL";
            this.fileDTL.Size = new System.Drawing.Size(40, 20);
            this.fileDTL.Text = "&DTO";
            // 
            // mnuClientVerification
            // 
            this.mnuClientVerification.Name = "mnuClientVerification";
            this.mnuClientVerification.Size = new System.Drawing.Size(243, 22);
            this.mnuClientVerification.Text = "Client &Verification";
            this.mnuClientVerification.Click += new System.EventHandler(this.mnuClientVerification_Click);
            // 
            // batchClientVerificationToolStripMenuItem
            // 
            this.batchClientVerificationToolStripMenuItem.Name = "batchClientVerificationToolStripMenuItem";
            this.batchClientVerificationToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.batchClientVerificationToolStripMenuItem.Text = "&Batch Client Verification";
            this.batchClientVerificationToolStripMenuItem.Click += new System.EventHandler(this.batchClientVerificationToolStripMenuItem_Click);
            // 
            // mnuRCORetrievedUploadApprovedPFRC
            // 
            this.mnuRCORetrievedUploadApprovedPFRC.Name = "mnuRCORetrievedUploadApprovedPFRC";
            this.mnuRCORetrievedUploadApprovedPFRC.Size = new System.Drawing.Size(243, 22);
            this.mnuRCORetrievedUploadApprovedPFRC.Text = "Retrieved Approved &PFRC ";
            this.mnuRCORetrievedUploadApprovedPFRC.Click += new System.EventHandler(this.mnuRCORetrievedUploadApprovedPFRC_Click);
            // 
            // mnuClientRegistration
            // 
            this.mnuClientRegistration.Name = "mnuClientRegistration";
            this.mnuClientRegistration.Size = new System.Drawing.Size(243, 22);
            this.mnuClientRegistration.Text = "Client &Registration";
            this.mnuClientRegistration.Visible = false;
            this.mnuClientRegistration.Click += new System.EventHandler(this.mnuClientRegistration_Click);
            // 
            // mnuClientConsentSearch
            // 
            this.mnuClientConsentSearch.Name = "mnuClientConsentSearch";
            this.mnuClientConsentSearch.Size = new System.Drawing.Size(243, 22);
            this.mnuClientConsentSearch.Text = "Client &Consent";
            this.mnuClientConsentSearch.Click += new System.EventHandler(this.mnuClientConsentSearch_Click);
            // 
            // mnuSpecimenCollection
            // 
            this.mnuSpecimenCollection.Name = "mnuSpecimenCollection";
            this.mnuSpecimenCollection.Size = new System.Drawing.Size(243, 22);
            this.mnuSpecimenCollection.Text = "&Specimen Collection";
            this.mnuSpecimenCollection.Click += new System.EventHandler(this.mnuSpecimenCollection_Click);
            // 
            // mnuInitialScreening
            // 
            this.mnuInitialScreening.Name = "mnuInitialScreening";
            this.mnuInitialScreening.Size = new System.Drawing.Size(243, 22);
            this.mnuInitialScreening.Text = "I&nitial Screening";
            this.mnuInitialScreening.Click += new System.EventHandler(this.mnuInitialScreening_Click);
            // 
            // mnuRequestOfSpecimen
            // 
            this.mnuRequestOfSpecimen.Name = "mnuRequestOfSpecimen";
            this.mnuRequestOfSpecimen.Size = new System.Drawing.Size(243, 22);
            this.mnuRequestOfSpecimen.Text = "Request for C&onfirmatory Test";
            this.mnuRequestOfSpecimen.Visible = false;
            // 
            // mnuSpecimenRelease
            // 
            this.mnuSpecimenRelease.Name = "mnuSpecimenRelease";
            this.mnuSpecimenRelease.Size = new System.Drawing.Size(243, 22);
            this.mnuSpecimenRelease.Text = "R&elease of Specimen";
            this.mnuSpecimenRelease.Click += new System.EventHandler(this.mnuSpecimenRelease_Click);
            // 
            // mnuApplicationForRemoteCollection
            // 
            this.mnuApplicationForRemoteCollection.Name = "mnuApplicationForRemoteCollection";
            this.mnuApplicationForRemoteCollection.Size = new System.Drawing.Size(243, 22);
            this.mnuApplicationForRemoteCollection.Text = "Application for Remote Collection";
            this.mnuApplicationForRemoteCollection.Visible = false;
            // 
            // mnuRCOUploadData
            // 
            this.mnuRCOUploadData.Name = "mnuRCOUploadData";
            this.mnuRCOUploadData.Size = new System.Drawing.Size(243, 22);
            this.mnuRCOUploadData.Text = "Upload RCO Data";
            this.mnuRCOUploadData.Click += new System.EventHandler(this.mnuRCOUploadData_Click);
            // 
            // mnuLabLog
            // 
            this.mnuLabLog.Name = "mnuLabLog";
            this.mnuLabLog.Size = new System.Drawing.Size(243, 22);
            this.mnuLabLog.Text = "Lab Log";
            this.mnuLabLog.Visible = false;
            // 
            // dTKInventoryToolStripMenuItem
            // 
            this.dTKInventoryToolStripMenuItem.Name = "dTKInventoryToolStripMenuItem";
            this.dTKInventoryToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.dTKInventoryToolStripMenuItem.Text = "&DTK Inventory";
            this.dTKInventoryToolStripMenuItem.Click += new System.EventHandler(this.dTKInventoryToolStripMenuItem_Click);
            // 
            // receiptOfCDTRSpecimenToolStripMenuItem
            // 
            this.receiptOfCDTRSpecimenToolStripMenuItem.Name = "receiptOfCDTRSpecimenToolStripMenuItem";
            this.receiptOfCDTRSpecimenToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.receiptOfCDTRSpecimenToolStripMenuItem.Text = "Receipt of CDTR";
            this.receiptOfCDTRSpecimenToolStripMenuItem.Click += new System.EventHandler(this.receiptOfCDTRSpecimenToolStripMenuItem_Click);
            // 
            // mnuClientSummaryStatus
            // 
            this.mnuClientSummaryStatus.Name = "mnuClientSummaryStatus";
            this.mnuClientSummaryStatus.Size = new System.Drawing.Size(243, 22);
            this.mnuClientSummaryStatus.Text = "Client Summary Stat&us";
            this.mnuClientSummaryStatus.Click += new System.EventHandler(this.mnuClientSummaryStatus_Click);
            // 
            // historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem
            // 
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem.Name = "historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem";
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem.Text = "Rejected Specimen &History";
            this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem.Click += new System.EventHandler(this.historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem_Click);
            // 
            // configurableOptionsToolStripMenuItem
            // 
            this.configurableOptionsToolStripMenuItem.Name = "configurableOptionsToolStripMenuItem";
            this.configurableOptionsToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.configurableOptionsToolStripMenuItem.Text = "Configurable &Settings";
            this.configurableOptionsToolStripMenuItem.Click += new System.EventHandler(this.configurableSettingsToolStripMenuItem_Click);
            // 
            // viewApprovedIRToolStripMenuItem
            // 
            this.viewApprovedIRToolStripMenuItem.Name = "viewApprovedIRToolStripMenuItem";
            this.viewApprovedIRToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.viewApprovedIRToolStripMenuItem.Text = "View Approved &IR";
            this.viewApprovedIRToolStripMenuItem.Click += new System.EventHandler(this.viewApprovedIRToolStripMenuItem_Click);
            // 
            // fileCDTL
            // 
            this.fileCDTL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpecimenReceipt,
            this.mnuConfirmatoryTest,
            this.mnuAnalyticalChallenge,
            this.printCDTR,
            this.CDTLCleintStatustoolStripMenuItem1,
            this.releaseOfCDTRSpecimenToolStripMenuItem,
            this.rejectedSpecimenHistoryToolStripMenuItem,
            this.viewApprovedIRToolStripMenuItem1});
            this.fileCDTL.Name = "fileCDTL";
            this.fileCDTL.Size = new System.Drawing.Size(44, 20);
            this.fileCDTL.Text = "&CDTL";
            // 
            // mnuSpecimenReceipt
            // 
            this.mnuSpecimenReceipt.Name = "mnuSpecimenReceipt";
            this.mnuSpecimenReceipt.Size = new System.Drawing.Size(213, 22);
            this.mnuSpecimenReceipt.Text = "&Specimen Receipt";
            this.mnuSpecimenReceipt.Click += new System.EventHandler(this.mnuSpecimenReceipt_Click);
            // 
            // mnuConfirmatoryTest
            // 
            this.mnuConfirmatoryTest.Name = "mnuConfirmatoryTest";
            this.mnuConfirmatoryTest.Size = new System.Drawing.Size(213, 22);
            this.mnuConfirmatoryTest.Text = "Confirmatory &Test";
            this.mnuConfirmatoryTest.Click += new System.EventHandler(this.mnuConfirmatoryTest_Click);
            // 
            // mnuAnalyticalChallenge
            // 
            this.mnuAnalyticalChallenge.Name = "mnuAnalyticalChallenge";
            this.mnuAnalyticalChallenge.Size = new System.Drawing.Size(213, 22);
            this.mnuAnalyticalChallenge.Text = "&Analytical Challenge";
            this.mnuAnalyticalChallenge.Visible = false;
            this.mnuAnalyticalChallenge.Click += new System.EventHandler(this.mnuAnalyticalChallenge_Click);
            // 
            // printCDTR
            // 
            this.printCDTR.Name = "printCDTR";
            this.printCDTR.Size = new System.Drawing.Size(213, 22);
            this.printCDTR.Text = "&Print CDTR";
            this.printCDTR.Click += new System.EventHandler(this.printCDTR_Click);
            // 
            // CDTLCleintStatustoolStripMenuItem1
            // 
            this.CDTLCleintStatustoolStripMenuItem1.Name = "CDTLCleintStatustoolStripMenuItem1";
            this.CDTLCleintStatustoolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.CDTLCleintStatustoolStripMenuItem1.Text = "CDTL &Client Status";
            this.CDTLCleintStatustoolStripMenuItem1.Click += new System.EventHandler(this.CDTLCleintStatustoolStripMenuItem1_Click);
            // 
            // releaseOfCDTRSpecimenToolStripMenuItem
            // 
            this.releaseOfCDTRSpecimenToolStripMenuItem.Name = "releaseOfCDTRSpecimenToolStripMenuItem";
            this.releaseOfCDTRSpecimenToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.releaseOfCDTRSpecimenToolStripMenuItem.Text = "&Release of CDTR";
            this.releaseOfCDTRSpecimenToolStripMenuItem.Click += new System.EventHandler(this.releaseOfCDTRSpecimenToolStripMenuItem_Click);
            // 
            // rejectedSpecimenHistoryToolStripMenuItem
            // 
            this.rejectedSpecimenHistoryToolStripMenuItem.Name = "rejectedSpecimenHistoryToolStripMenuItem";
            this.rejectedSpecimenHistoryToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.rejectedSpecimenHistoryToolStripMenuItem.Text = "Rejected Specimen &History";
            this.rejectedSpecimenHistoryToolStripMenuItem.Click += new System.EventHandler(this.rejectedSpecimenHistoryToolStripMenuItem_Click);
            // 
            // viewApprovedIRToolStripMenuItem1
            // 
            this.viewApprovedIRToolStripMenuItem1.Name = "viewApprovedIRToolStripMenuItem1";
            this.viewApprovedIRToolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.viewApprovedIRToolStripMenuItem1.Text = "View Approved &IR";
            this.viewApprovedIRToolStripMenuItem1.Click += new System.EventHandler(this.viewApprovedIRToolStripMenuItem1_Click);
            // 
            // fileRCO
            // 
            this.fileRCO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRCOClientVerification,
            this.mnuRCOClientRegistration,
            this.mnuRCOEnterUploadApprovedPFRC,
            this.mnuRCOUploadAgencySubject,
            this.mnunEnteUpdateAgencySubject,
            this.mnuRCOExtractData,
            this.mnuRCOCreateDB});
            this.fileRCO.Name = "fileRCO";
            this.fileRCO.Size = new System.Drawing.Size(41, 20);
            this.fileRCO.Text = "RCO";
            this.fileRCO.Click += new System.EventHandler(this.fileRCO_Click);
            // 
            // mnuRCOClientVerification
            // 
            this.mnuRCOClientVerification.Name = "mnuRCOClientVerification";
            this.mnuRCOClientVerification.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOClientVerification.Text = "Client Verification";
            this.mnuRCOClientVerification.Click += new System.EventHandler(this.mnuRCOClientVerification_Click);
            // 
            // mnuRCOClientRegistration
            // 
            this.mnuRCOClientRegistration.Name = "mnuRCOClientRegistration";
            this.mnuRCOClientRegistration.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOClientRegistration.Text = "Client Registration for RCO";
            this.mnuRCOClientRegistration.Visible = false;
            this.mnuRCOClientRegistration.Click += new System.EventHandler(this.mnuRCOClientRegistration_Click);
            // 
            // mnuRCOEnterUploadApprovedPFRC
            // 
            this.mnuRCOEnterUploadApprovedPFRC.Name = "mnuRCOEnterUploadApprovedPFRC";
            this.mnuRCOEnterUploadApprovedPFRC.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOEnterUploadApprovedPFRC.Text = "Enter/Upload approved PFRC";
            this.mnuRCOEnterUploadApprovedPFRC.Click += new System.EventHandler(this.mnuRCOEnterUploadApprovedPFRC_Click);
            // 
            // mnuRCOUploadAgencySubject
            // 
            this.mnuRCOUploadAgencySubject.Enabled = false;
            this.mnuRCOUploadAgencySubject.Name = "mnuRCOUploadAgencySubject";
            this.mnuRCOUploadAgencySubject.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOUploadAgencySubject.Text = "Upload Agency’s Subjects";
            this.mnuRCOUploadAgencySubject.Visible = false;
            this.mnuRCOUploadAgencySubject.Click += new System.EventHandler(this.mnuRCOUploadAgencySubject_Click);
            // 
            // mnunEnteUpdateAgencySubject
            // 
            this.mnunEnteUpdateAgencySubject.Enabled = false;
            this.mnunEnteUpdateAgencySubject.Name = "mnunEnteUpdateAgencySubject";
            this.mnunEnteUpdateAgencySubject.Size = new System.Drawing.Size(228, 22);
            this.mnunEnteUpdateAgencySubject.Text = "Enter/Update Agency Subject";
            this.mnunEnteUpdateAgencySubject.Visible = false;
            this.mnunEnteUpdateAgencySubject.Click += new System.EventHandler(this.mnunEnteUpdateAgencySubject_Click);
            // 
            // mnuRCOExtractData
            // 
            this.mnuRCOExtractData.Name = "mnuRCOExtractData";
            this.mnuRCOExtractData.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOExtractData.Text = "Extract RCO Data";
            this.mnuRCOExtractData.Click += new System.EventHandler(this.mnuRCOExtractData_Click);
            // 
            // mnuRCOCreateDB
            // 
            this.mnuRCOCreateDB.Name = "mnuRCOCreateDB";
            this.mnuRCOCreateDB.Size = new System.Drawing.Size(228, 22);
            this.mnuRCOCreateDB.Text = "Create RCO DB";
            this.mnuRCOCreateDB.Visible = false;
            this.mnuRCOCreateDB.Click += new System.EventHandler(this.mnuRCOCreateDB_Click);
            // 
            // fileExit
            // 
            this.fileExit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lOGOUTToolStripMenuItem,
            this.SYNCHREFDATAtoolStripMenuItem1,
            this.eXITToolStripMenuItem});
            this.fileExit.Name = "fileExit";
            this.fileExit.Size = new System.Drawing.Size(86, 20);
            this.fileExit.Text = "&APPLICATION";
            // 
            // lOGOUTToolStripMenuItem
            // 
            this.lOGOUTToolStripMenuItem.Name = "lOGOUTToolStripMenuItem";
            this.lOGOUTToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.lOGOUTToolStripMenuItem.Text = "LOG &OUT";
            this.lOGOUTToolStripMenuItem.Click += new System.EventHandler(this.lOGOUTToolStripMenuItem_Click);
            // 
            // SYNCHREFDATAtoolStripMenuItem1
            // 
            this.SYNCHREFDATAtoolStripMenuItem1.Name = "SYNCHREFDATAtoolStripMenuItem1";
            this.SYNCHREFDATAtoolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.SYNCHREFDATAtoolStripMenuItem1.Text = "&SYNCHRONIZE REF DATA";
            this.SYNCHREFDATAtoolStripMenuItem1.Click += new System.EventHandler(this.SYNCHREFDATAtoolStripMenuItem1_Click);
            // 
            // eXITToolStripMenuItem
            // 
            this.eXITToolStripMenuItem.Name = "eXITToolStripMenuItem";
            this.eXITToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.eXITToolStripMenuItem.Text = "E&XIT";
            this.eXITToolStripMenuItem.Click += new System.EventHandler(this.eXITToolStripMenuItem_Click);
            // 
            // rEPORTSToolStripMenuItem
            // 
            this.rEPORTSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printDTRToolStripMenuItem,
            this.printRequestForConfirmatoryTest,
            this.printCollectionReport,
            this.printRemoteCollectionTestResultToolStripMenuItem});
            this.rEPORTSToolStripMenuItem.Name = "rEPORTSToolStripMenuItem";
            this.rEPORTSToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.rEPORTSToolStripMenuItem.Text = "&REPORTS";
            // 
            // printDTRToolStripMenuItem
            // 
            this.printDTRToolStripMenuItem.Name = "printDTRToolStripMenuItem";
            this.printDTRToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.printDTRToolStripMenuItem.Text = "Print &DTR";
            this.printDTRToolStripMenuItem.Click += new System.EventHandler(this.printDTRToolStripMenuItem_Click);
            // 
            // printRequestForConfirmatoryTest
            // 
            this.printRequestForConfirmatoryTest.Name = "printRequestForConfirmatoryTest";
            this.printRequestForConfirmatoryTest.Size = new System.Drawing.Size(259, 22);
            this.printRequestForConfirmatoryTest.Text = "Print &Request For Confirmatory Test";
            this.printRequestForConfirmatoryTest.Click += new System.EventHandler(this.printRequestForConfirmatoryTest_Click);
            // 
            // printCollectionReport
            // 
            this.printCollectionReport.Name = "printCollectionReport";
            this.printCollectionReport.Size = new System.Drawing.Size(259, 22);
            this.printCollectionReport.Text = "Print &Collection Report";
            this.printCollectionReport.Click += new System.EventHandler(this.printCollectionReport_Click);
            // 
            // txtFacility
            // 
            this.txtFacility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFacility.BackColor = System.Drawing.Color.Green;
            this.txtFacility.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFacility.ForeColor = System.Drawing.SystemColors.Info;
            this.txtFacility.Location = new System.Drawing.Point(395, 5);
            this.txtFacility.Name = "txtFacility";
            this.txtFacility.ReadOnly = true;
            this.txtFacility.Size = new System.Drawing.Size(237, 13);
            this.txtFacility.TabIndex = 2;
            this.txtFacility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFacility.Visible = false;
            // 
            // stsStatus01
            // 
            this.stsStatus01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stsStatus01.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssUserName,
            this.tssDesignation,
            this.tssAgencyName,
            this.tssPermitNo});
            this.stsStatus01.Location = new System.Drawing.Point(0, 431);
            this.stsStatus01.Name = "stsStatus01";
            this.stsStatus01.Size = new System.Drawing.Size(632, 22);
            this.stsStatus01.TabIndex = 4;
            this.stsStatus01.Text = "statusStrip1";
            // 
            // tssUserName
            // 
            this.tssUserName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tssUserName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssUserName.Name = "tssUserName";
            this.tssUserName.Size = new System.Drawing.Size(72, 17);
            this.tssUserName.Text = "<UserName>";
            this.tssUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssDesignation
            // 
            this.tssDesignation.Name = "tssDesignation";
            this.tssDesignation.Size = new System.Drawing.Size(63, 17);
            this.tssDesignation.Text = "Designation";
            // 
            // tssAgencyName
            // 
            this.tssAgencyName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssAgencyName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssAgencyName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssAgencyName.Name = "tssAgencyName";
            this.tssAgencyName.Size = new System.Drawing.Size(412, 17);
            this.tssAgencyName.Spring = true;
            this.tssAgencyName.Text = "<AgencyName>";
            // 
            // tssPermitNo
            // 
            this.tssPermitNo.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssPermitNo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssPermitNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssPermitNo.Name = "tssPermitNo";
            this.tssPermitNo.Size = new System.Drawing.Size(70, 17);
            this.tssPermitNo.Text = "<PermitNo>";
            // 
            // printRemoteCollectionTestResultToolStripMenuItem
            // 
            this.printRemoteCollectionTestResultToolStripMenuItem.Name = "printRemoteCollectionTestResultToolStripMenuItem";
            this.printRemoteCollectionTestResultToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.printRemoteCollectionTestResultToolStripMenuItem.Text = "Print R&emote Collection Test Result";
            this.printRemoteCollectionTestResultToolStripMenuItem.Click += new System.EventHandler(this.printRemoteCollectionTestResultToolStripMenuItem_Click);
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.stsStatus01);
            this.Controls.Add(this.txtFacility);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMenu";
            this.Text = "DRUG TEST OPERATION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenu_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.stsStatus01.ResumeLayout(false);
            this.stsStatus01.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileDTL;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripMenuItem mnuClientVerification;
        private System.Windows.Forms.ToolStripMenuItem mnuClientRegistration;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecimenCollection;
        private System.Windows.Forms.ToolStripMenuItem mnuInitialScreening;
        private System.Windows.Forms.ToolStripMenuItem mnuRequestOfSpecimen;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecimenRelease;
        private System.Windows.Forms.ToolStripMenuItem mnuApplicationForRemoteCollection;
        private System.Windows.Forms.ToolStripMenuItem mnuLabLog;
        private System.Windows.Forms.ToolStripMenuItem fileCDTL;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecimenReceipt;
        private System.Windows.Forms.ToolStripMenuItem mnuConfirmatoryTest;
        private System.Windows.Forms.ToolStripMenuItem mnuAnalyticalChallenge;
        private System.Windows.Forms.ToolStripMenuItem fileExit;
        private System.Windows.Forms.ToolStripMenuItem lOGOUTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eXITToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dTKInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printDTRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printRequestForConfirmatoryTest;
        private System.Windows.Forms.ToolStripMenuItem printCollectionReport;
        private System.Windows.Forms.ToolStripMenuItem printCDTR;
        private System.Windows.Forms.TextBox txtFacility;
        private System.Windows.Forms.ToolStripMenuItem receiptOfCDTRSpecimenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem releaseOfCDTRSpecimenToolStripMenuItem;
        private System.Windows.Forms.StatusStrip stsStatus01;
        private System.Windows.Forms.ToolStripStatusLabel tssUserName;
        private System.Windows.Forms.ToolStripMenuItem fileRCO;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOClientVerification;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOClientRegistration;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOEnterUploadApprovedPFRC;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOUploadAgencySubject;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOExtractData;
        private System.Windows.Forms.ToolStripMenuItem mnunEnteUpdateAgencySubject;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOCreateDB;
        private System.Windows.Forms.ToolStripMenuItem batchClientVerificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuRCORetrievedUploadApprovedPFRC;
        private System.Windows.Forms.ToolStripMenuItem mnuRCOUploadData;
        private System.Windows.Forms.ToolStripMenuItem mnuClientConsentSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuClientSummaryStatus;
        private System.Windows.Forms.ToolStripMenuItem SYNCHREFDATAtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CDTLCleintStatustoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rejectedSpecimenHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyOfSpecimenRejectedForConfirmatoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurableOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssDesignation;
        private System.Windows.Forms.ToolStripMenuItem viewApprovedIRToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel tssPermitNo;
        private System.Windows.Forms.ToolStripMenuItem rEPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewApprovedIRToolStripMenuItem1;
        public System.Windows.Forms.ToolStripStatusLabel tssAgencyName;
        private System.Windows.Forms.ToolStripMenuItem printRemoteCollectionTestResultToolStripMenuItem;

    }
}
