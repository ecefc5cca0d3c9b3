/*
 * An abstract Windows Forms search screen for CDTR release records, where subclasses supply the
 * local query text, extra setup and the detail-view action. On load it fills the test-result combo
 * from ref_code, then lets the subclass initialize. Search runs the subclass's local query; for
 * the REFCODE_SERVICE_SCR facility type with a live connection, it also passes the local table and
 * the AddFilter conditions to SearchCentral. The result is bound to the grid, with some columns
 * hidden and others renamed. View reaches the subclass only after a search when a row is selected,
 * and GetSelectedCfNo reads that row's "CCF No" and facilityNo cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElmeNex
{
	public abstract class FrmCDTRReleaseReceivedSearch : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.GroupBox grpSearch;
		protected System.Windows.Forms.ComboBox cmbDtl;
		protected System.Windows.Forms.Label lblReqReceivedTo;
		protected System.Windows.Forms.Label lblConfTestDtTo;
		protected System.Windows.Forms.Label lblConfTestResult;
		protected System.Windows.Forms.Label lblConfTestDt;
		protected System.Windows.Forms.Label lblRequestReceivedDt;
		protected System.Windows.Forms.Label lblCCFNo;
		protected System.Windows.Forms.Label lblDtl;
		protected System.Windows.Forms.DateTimePicker dtpReqReceivedDtFr;
		protected System.Windows.Forms.TextBox txtCCFNo;
		protected System.Windows.Forms.ComboBox cmbConfTestResult;
		protected System.Windows.Forms.DateTimePicker dtpConfTestDtTo;
		protected System.Windows.Forms.Label lblConfTestDtFr;
		protected System.Windows.Forms.Label lblReqReceivedFr;
		protected System.Windows.Forms.DateTimePicker dtpReqReceivedDtTo;
		protected System.Windows.Forms.DateTimePicker dtpConfTestDtFr;
		protected System.Windows.Forms.Button btnSearch;
		protected System.Windows.Forms.DataGridView dgResult;
		protected System.Windows.Forms.Button btnView;
		protected MTGCComboBox mtgDTL;
		/// <summary>
		/// Replaced on every search and null until the first one, which btnView_Click checks before
		/// calling CallViewDetails.
		/// </summary>
		private System.Data.DataTable dtSearchResult;

		#region Abstract Methods
		/// <summary>
		/// Runs on Load after the test-result combo is filled, so overrides can rely on its items
		/// being present.
		/// </summary>
		protected abstract void InitializeFormByServiceType();
		/// <summary>
		/// The returned text is run as the whole local query; SQLQuery ends with "inner join
		/// elmenex_dtl b" and no join condition, so a query built on it must append the condition
		/// and any filters.
		/// </summary>
		protected abstract string GetLocalSearchSqlStringByServiceType();
		/// <summary>
		/// Called only from btnView_Click, after a search has produced a table and a grid row is
		/// selected.
		/// </summary>
		protected abstract void CallViewDetails();
		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCDTRReleaseReceivedSearch));
			this.grpSearch = new System.Windows.Forms.GroupBox();
			this.mtgDTL = new MTGCComboBox();
			this.cmbConfTestResult = new System.Windows.Forms.ComboBox();
			this.dtpConfTestDtTo = new System.Windows.Forms.DateTimePicker();
			this.lblConfTestDtFr = new System.Windows.Forms.Label();
			this.lblReqReceivedFr = new System.Windows.Forms.Label();
			this.dtpReqReceivedDtTo = new System.Windows.Forms.DateTimePicker();
			this.dtpConfTestDtFr = new System.Windows.Forms.DateTimePicker();
			this.dtpReqReceivedDtFr = new System.Windows.Forms.DateTimePicker();
			this.txtCCFNo = new System.Windows.Forms.TextBox();
			this.cmbDtl = new System.Windows.Forms.ComboBox();
			this.lblReqReceivedTo = new System.Windows.Forms.Label();
			this.lblConfTestDtTo = new System.Windows.Forms.Label();
			this.lblConfTestResult = new System.Windows.Forms.Label();
			this.lblConfTestDt = new System.Windows.Forms.Label();
			this.lblRequestReceivedDt = new System.Windows.Forms.Label();
			this.lblCCFNo = new System.Windows.Forms.Label();
			this.lblDtl = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
			this.dgResult = new System.Windows.Forms.DataGridView();
			this.btnView = new System.Windows.Forms.Button();
			this.grpSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSearch
			// 
			this.grpSearch.Controls.Add(this.mtgDTL);
			this.grpSearch.Controls.Add(this.cmbConfTestResult);
			this.grpSearch.Controls.Add(this.dtpConfTestDtTo);
			this.grpSearch.Controls.Add(this.lblConfTestDtFr);
			this.grpSearch.Controls.Add(this.lblReqReceivedFr);
			this.grpSearch.Controls.Add(this.dtpReqReceivedDtTo);
			this.grpSearch.Controls.Add(this.dtpConfTestDtFr);
			this.grpSearch.Controls.Add(this.dtpReqReceivedDtFr);
			this.grpSearch.Controls.Add(this.txtCCFNo);
			this.grpSearch.Controls.Add(this.cmbDtl);
			this.grpSearch.Controls.Add(this.lblReqReceivedTo);
			this.grpSearch.Controls.Add(this.lblConfTestDtTo);
			this.grpSearch.Controls.Add(this.lblConfTestResult);
			this.grpSearch.Controls.Add(this.lblConfTestDt);
			this.grpSearch.Controls.Add(this.lblRequestReceivedDt);
			this.grpSearch.Controls.Add(this.lblCCFNo);
			this.grpSearch.Controls.Add(this.lblDtl);
			this.grpSearch.Location = new System.Drawing.Point(12, 12);
			this.grpSearch.Name = "grpSearch";
			this.grpSearch.Size = new System.Drawing.Size(500, 154);
			this.grpSearch.TabIndex = 0;
			this.grpSearch.TabStop = false;
			this.grpSearch.Text = "Search Criteria";
			// 
			// mtgDTL
			// 
			this.mtgDTL.ArrowBoxColor = System.Drawing.SystemColors.Control;
			this.mtgDTL.ArrowColor = System.Drawing.Color.Black;
			this.mtgDTL.BindedControl = ((MTGCComboBox.ControlloAssociato)(resources.GetObject("mtgDTL.BindedControl")));
			this.mtgDTL.BorderStyle = MTGCComboBox.TipiBordi.FlatXP;
			this.mtgDTL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.mtgDTL.ColumnNum = 2;
			this.mtgDTL.ColumnWidth = "170;70";
			this.mtgDTL.DisabledArrowBoxColor = System.Drawing.SystemColors.Control;
			this.mtgDTL.DisabledArrowColor = System.Drawing.Color.LightGray;
			this.mtgDTL.DisabledBackColor = System.Drawing.SystemColors.Control;
			this.mtgDTL.DisabledBorderColor = System.Drawing.SystemColors.InactiveBorder;
			this.mtgDTL.DisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.mtgDTL.DisplayMember = "Text";
			this.mtgDTL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mtgDTL.DropDownArrowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(169)))), ((int)(((byte)(223)))));
			this.mtgDTL.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(210)))), ((int)(((byte)(238)))));
			this.mtgDTL.DropDownForeColor = System.Drawing.Color.Black;
			this.mtgDTL.DropDownStyle = MTGCComboBox.CustomDropDownStyle.DropDown;
			this.mtgDTL.DropDownWidth = 260;
			this.mtgDTL.GridLineColor = System.Drawing.Color.LightGray;
			this.mtgDTL.GridLineHorizontal = false;
			this.mtgDTL.GridLineVertical = false;
			this.mtgDTL.HighlightBorderColor = System.Drawing.Color.Blue;
			this.mtgDTL.HighlightBorderOnMouseEvents = true;
			this.mtgDTL.LoadingType = MTGCComboBox.CaricamentoCombo.ComboBoxItem;
			this.mtgDTL.Location = new System.Drawing.Point(189, 13);
			this.mtgDTL.ManagingFastMouseMoving = true;
			this.mtgDTL.ManagingFastMouseMovingInterval = 30;
			this.mtgDTL.Name = "mtgDTL";
			this.mtgDTL.NormalBorderColor = System.Drawing.Color.Black;
			this.mtgDTL.SelectedItem = null;
			this.mtgDTL.SelectedValue = null;
			this.mtgDTL.Size = new System.Drawing.Size(281, 21);
			this.mtgDTL.TabIndex = 15;
			// 
			// cmbConfTestResult
			// 
			this.cmbConfTestResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbConfTestResult.FormattingEnabled = true;
			this.cmbConfTestResult.Location = new System.Drawing.Point(241, 119);
			this.cmbConfTestResult.Name = "cmbConfTestResult";
			this.cmbConfTestResult.Size = new System.Drawing.Size(130, 21);
			this.cmbConfTestResult.TabIndex = 14;
			// 
			// dtpConfTestDtTo
			// 
			this.dtpConfTestDtTo.Checked = false;
			this.dtpConfTestDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpConfTestDtTo.Location = new System.Drawing.Point(369, 93);
			this.dtpConfTestDtTo.Name = "dtpConfTestDtTo";
			this.dtpConfTestDtTo.ShowCheckBox = true;
			this.dtpConfTestDtTo.Size = new System.Drawing.Size(101, 20);
			this.dtpConfTestDtTo.TabIndex = 13;
			// 
			// lblConfTestDtFr
			// 
			this.lblConfTestDtFr.AutoSize = true;
			this.lblConfTestDtFr.Location = new System.Drawing.Point(205, 97);
			this.lblConfTestDtFr.Name = "lblConfTestDtFr";
			this.lblConfTestDtFr.Size = new System.Drawing.Size(30, 13);
			this.lblConfTestDtFr.TabIndex = 12;
			this.lblConfTestDtFr.Text = "From";
			// 
			// lblReqReceivedFr
			// 
			this.lblReqReceivedFr.AutoSize = true;
			this.lblReqReceivedFr.Location = new System.Drawing.Point(205, 71);
			this.lblReqReceivedFr.Name = "lblReqReceivedFr";
			this.lblReqReceivedFr.Size = new System.Drawing.Size(30, 13);
			this.lblReqReceivedFr.TabIndex = 11;
			this.lblReqReceivedFr.Text = "From";
			// 
			// dtpReqReceivedDtTo
			// 
			this.dtpReqReceivedDtTo.Checked = false;
			this.dtpReqReceivedDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpReqReceivedDtTo.Location = new System.Drawing.Point(369, 67);
			this.dtpReqReceivedDtTo.Name = "dtpReqReceivedDtTo";
			this.dtpReqReceivedDtTo.ShowCheckBox = true;
			this.dtpReqReceivedDtTo.Size = new System.Drawing.Size(101, 20);
			this.dtpReqReceivedDtTo.TabIndex = 10;
			// 
			// dtpConfTestDtFr
			// 
			this.dtpConfTestDtFr.Checked = false;
			this.dtpConfTestDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpConfTestDtFr.Location = new System.Drawing.Point(241, 93);
			this.dtpConfTestDtFr.Name = "dtpConfTestDtFr";
			this.dtpConfTestDtFr.ShowCheckBox = true;
			this.dtpConfTestDtFr.Size = new System.Drawing.Size(96, 20);
			this.dtpConfTestDtFr.TabIndex = 9;
			// 
			// dtpReqReceivedDtFr
			// 
			this.dtpReqReceivedDtFr.Checked = false;
			this.dtpReqReceivedDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpReqReceivedDtFr.Location = new System.Drawing.Point(241, 67);
			this.dtpReqReceivedDtFr.Name = "dtpReqReceivedDtFr";
			this.dtpReqReceivedDtFr.ShowCheckBox = true;
			this.dtpReqReceivedDtFr.Size = new System.Drawing.Size(96, 20);
			this.dtpReqReceivedDtFr.TabIndex = 8;
			// 
			// txtCCFNo
			// 
			this.txtCCFNo.Location = new System.Drawing.Point(241, 41);
			this.txtCCFNo.Name = "txtCCFNo";
			this.txtCCFNo.Size = new System.Drawing.Size(130, 20);
			this.txtCCFNo.TabIndex = 1;
			// 
			// cmbDtl
			// 
			this.cmbDtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDtl.FormattingEnabled = true;
			this.cmbDtl.Location = new System.Drawing.Point(241, 13);
			this.cmbDtl.Name = "cmbDtl";
			this.cmbDtl.Size = new System.Drawing.Size(229, 21);
			this.cmbDtl.TabIndex = 7;
			// 
			// lblReqReceivedTo
			// 
			this.lblReqReceivedTo.AutoSize = true;
			this.lblReqReceivedTo.Location = new System.Drawing.Point(343, 71);
			this.lblReqReceivedTo.Name = "lblReqReceivedTo";
			this.lblReqReceivedTo.Size = new System.Drawing.Size(20, 13);
			this.lblReqReceivedTo.TabIndex = 6;
			this.lblReqReceivedTo.Text = "To";
			// 
			// lblConfTestDtTo
			// 
			this.lblConfTestDtTo.AutoSize = true;
			this.lblConfTestDtTo.Location = new System.Drawing.Point(343, 97);
			this.lblConfTestDtTo.Name = "lblConfTestDtTo";
			this.lblConfTestDtTo.Size = new System.Drawing.Size(20, 13);
			this.lblConfTestDtTo.TabIndex = 5;
			this.lblConfTestDtTo.Text = "To";
			// 
			// lblConfTestResult
			// 
			this.lblConfTestResult.AutoSize = true;
			this.lblConfTestResult.Location = new System.Drawing.Point(33, 122);
			this.lblConfTestResult.Name = "lblConfTestResult";
			this.lblConfTestResult.Size = new System.Drawing.Size(122, 13);
			this.lblConfTestResult.TabIndex = 4;
			this.lblConfTestResult.Text = "Confirmatory Test Result";
			// 
			// lblConfTestDt
			// 
			this.lblConfTestDt.AutoSize = true;
			this.lblConfTestDt.Location = new System.Drawing.Point(33, 97);
			this.lblConfTestDt.Name = "lblConfTestDt";
			this.lblConfTestDt.Size = new System.Drawing.Size(115, 13);
			this.lblConfTestDt.TabIndex = 3;
			this.lblConfTestDt.Text = "Confirmatory Test Date";
			// 
			// lblRequestReceivedDt
			// 
			this.lblRequestReceivedDt.AutoSize = true;
			this.lblRequestReceivedDt.Location = new System.Drawing.Point(33, 71);
			this.lblRequestReceivedDt.Name = "lblRequestReceivedDt";
			this.lblRequestReceivedDt.Size = new System.Drawing.Size(122, 13);
			this.lblRequestReceivedDt.TabIndex = 2;
			this.lblRequestReceivedDt.Text = "Request Received Date";
			// 
			// lblCCFNo
			// 
			this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(33, 44);
			this.lblCCFNo.Name = "lblCCFNo";
			this.lblCCFNo.Size = new System.Drawing.Size(44, 13);
			this.lblCCFNo.TabIndex = 1;
			this.lblCCFNo.Text = "CCF No";
			// 
			// lblDtl
			// 
			this.lblDtl.AutoSize = true;
			this.lblDtl.Location = new System.Drawing.Point(33, 16);
			this.lblDtl.Name = "lblDtl";
			this.lblDtl.Size = new System.Drawing.Size(28, 13);
			this.lblDtl.TabIndex = 0;
			this.lblDtl.Text = "DTL";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(12, 172);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// dgResult
			// 
			this.dgResult.AllowUserToAddRows = false;
			this.dgResult.AllowUserToDeleteRows = false;
			this.dgResult.AllowUserToOrderColumns = true;
			this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgResult.Location = new System.Drawing.Point(12, 201);
			this.dgResult.MultiSelect = false;
			this.dgResult.Name = "dgResult";
			this.dgResult.ReadOnly = true;
			this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgResult.Size = new System.Drawing.Size(850, 176);
			this.dgResult.TabIndex = 2;
			// 
			// btnView
			// 
			this.btnView.Location = new System.Drawing.Point(787, 383);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(75, 23);
			this.btnView.TabIndex = 3;
			this.btnView.Text = "View";
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// FrmCDTRReleaseReceivedSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(874, 417);
			this.Controls.Add(this.btnView);
			this.Controls.Add(this.dgResult);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.grpSearch);
			this.Name = "FrmCDTRReleaseReceivedSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Release of CDTR - Search";
			this.Load += new System.EventHandler(this.FrmCdtrRelease_Load);
			this.grpSearch.ResumeLayout(false);
			this.grpSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Accessor Methods
		/// <summary>
		/// Setting this from outside also satisfies the View button's null check without running a
		/// search.
		/// </summary>
		public System.Data.DataTable DtSearchResult
		{
			get {return this.dtSearchResult;}
			set {this.dtSearchResult = value;}
		}
		#endregion

		
		/// <summary>
		/// The column aliases here are the names btnSearch_Click hides or renames and
		/// GetSelectedCfNo reads ("CCF No", facilityNo), so changing an alias breaks those lookups;
		/// fromWS is always false for rows from this query.
		/// </summary>
		protected string SQLQuery = "select concat_ws('-',dtl.facilityName, dtl.facilityNo) 'DTL', dtl.shortBranchCd 'Short Branch CD', a.ccfNo 'CCF No', a.specimenRelDt 'SDTL Specimen Release Date', a.cfmRejectedforConfirmatory 'Specimen Rejected by CDTL', a.cfmSpecimenReceiptDt 'Specimen Date/Time Accepted/Rejected', a.cfmSpecimenConditionSealIntact,  a.cfmDocumentsComplete, a.cfmEquipmntOutofOrder , a.cfmNoReagentGas, a.cfmQtyNotSufficient,  a.cfmSpecimenReceiptRem 'CDTL Remarks' , a.cfmFailureToConfirmReason 'Failed To Confirm', a.cfmTestDt 'Confirmatory Test Done', a.cdtrPickedUpDt 'Confirmatory Test Report Released', a.cdtrPickedUpBy 'Released To', a.cdtrArrivedDt 'SDTL Received Date/Time', a.facilityNo, a.confirmatoryLab, a.cdtrPickedUpby, cfmResult.codeDesc 'Confirmatory Result', concat_ws(',', releasedBy.empLName, concat_ws(' ', releasedBy.empFName, releasedBy.empMName)) as 'Released By', a.cdtrReceivedBy, false as 'fromWS' from dto_initial_screening a left join ref_employee printedBy on (a.cdtrPrintedBy = printedBy.empNo) left join ref_employee releasedBy on (a.cdtrReleasedBy = releasedBy.empNo) left join ref_code cfmResult on (a.cfmTestResult = cfmResult.codeVal and cfmResult.code = 'testResult')  inner join elmenex_dtl b ";

		public FrmCDTRReleaseReceivedSearch()
		{
			InitializeComponent();
			
			// Runs after InitializeComponent so that every control already exists when the layout
			// is applied.
			new FormLayouts().ApplyFormLayout(this);
		}

		private void FrmCdtrRelease_Load(object sender, System.EventArgs e)
		{
			this.InitializeForm();
			this.InitializeFormByServiceType();
		}

		private void InitializeForm()
		{
			// Only codes of type 'testresult' whose disableFlg is 'N' or null are listed, sorted
			// by description, with codeVal as the value; AddFilter treats the first item as no
			// filter.
			ComboboxUtil.populateComboboxBySql("select * from ref_code where (disableFlg='N' or disableFlg is null) and code = 'testresult' order by codeDesc" , this.cmbConfTestResult , "codeVal" , "codeDesc");
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				dtSearchResult = new DataTable();

				// SearchLocal ignores the table passed in and returns the one the DAO builds.
				dtSearchResult = this.SearchLocal(dtSearchResult,  this.GetLocalSearchSqlStringByServiceType());

				// Only the SCR facility type also queries the central server, which receives the
				// local table plus the AddFilter text and returns the table used from then on;
				// when offline, a message is shown and the local rows are still bound.
				if(Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE))
				{
					if (ConnectionUtil.IsConnected())
						dtSearchResult = new CDTRReleaseDAO().SearchCentral(dtSearchResult, this.AddFilter());
					else
						MessageBox.Show("Internet connection problem detected." + Environment.NewLine + "Cannot retrieve CDTR from the central server.", "ElmeNex");
				}

				dgResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
				dgResult.DataSource = dtSearchResult;

				// Each named column must exist in the bound table, because a missing name yields a
				// null column and setting Visible then throws, which ends in the error box below.
				dgResult.Columns["facilityNo"].Visible = false;
				dgResult.Columns["confirmatoryLab"].Visible = false;
				dgResult.Columns["cdtrPickedUpby"].Visible = false;
				dgResult.Columns["Released By"].Visible = false;
				dgResult.Columns["cdtrReceivedBy"].Visible = false;
				dgResult.Columns["Short Branch CD"].Visible = false;

				dgResult.Columns["cfmEquipmntOutofOrder"].HeaderText = "Equipment Out of Order";
				dgResult.Columns["cfmSpecimenConditionSealIntact"].HeaderText = "Seal Intact?";
				dgResult.Columns["cfmNoReagentGas"].HeaderText = "No Reagent/Gas?";
				dgResult.Columns["cfmDocumentsComplete"].HeaderText = "Document Complete?";
				dgResult.Columns["cfmQtyNotSufficient"].HeaderText = "Qty Not Sufficient?";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				// Restores the cursor whether the search succeeded or failed.
				Cursor = Cursors.Arrow;
			}
		}

		#region For Searching
		private DataTable SearchLocal(DataTable dtSearchResult, string query)
		{
			dtSearchResult = new CDTRReleaseDAO().SearchCDTRRelease(query);
			return dtSearchResult;
		}

		/// <summary>
		/// Returns conditions that each start with " and ", for appending to an existing clause, or
		/// an empty string when no criterion is set; for example, CCF No "123" alone gives " and
		/// a.ccfNo = '123'". The DTL conditions compare confirmatoryLab for SCR facilities and
		/// facilityNo otherwise, and both DTL controls can add one.
		/// </summary>
		protected string AddFilter()
		{
			string result = "";

			if(cmbDtl.SelectedIndex > 0)
			{
                result = result + " and a." + (Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE) ? "confirmatoryLab" : "facilityNo") + " = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(cmbDtl.SelectedValue)) + "'";
			}
                
			// Unlike cmbDtl, index 0 counts as a selection here, and the value compared is the
			// second column of the selected item.
			if(((ListControl)mtgDTL).SelectedIndex != -1)
			{
                result = result + " and a." + (Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE) ? "confirmatoryLab" : "facilityNo") + " = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(mtgDTL.SelectedItem.Col2)) + "'";
			}
			
			// Text that is empty or only whitespace adds no condition.
			if(!"".Equals(txtCCFNo.Text.Trim()))
			{
                result = result + " and a.ccfNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtCCFNo.Text) + "'";
			}
				
			if(cmbConfTestResult.SelectedIndex > 0)
			{
				result = result + " and cfmResult.codeVal = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(cmbConfTestResult.SelectedValue))  + "' ";
			}	

			// Applies only when both ends are checked and covers whole days: From and To on the
			// same date match 00:00:00 through 23:59:59 of that date.
			if(dtpReqReceivedDtFr.Checked && dtpReqReceivedDtTo.Checked)
			{	
				result = result + " and a.cfmSpecimenReceiptDt >= '" + DateUtil.setToMySqlDateFormat(dtpReqReceivedDtFr.Value) + " 00:00:00' and a.cfmSpecimenReceiptDt <= '" +
					DateUtil.setToMySqlDateFormat(dtpReqReceivedDtTo.Value) + " 23:59:59'";
			}
			
			if(dtpConfTestDtFr.Checked && dtpConfTestDtTo.Checked)
			{	
				result = result + " and a.cfmTestDt >= '" + DateUtil.setToMySqlDateFormat(dtpConfTestDtFr.Value) + " 00:00:00' and a.cfmTestDt<='" +
					DateUtil.setToMySqlDateFormat(dtpConfTestDtTo.Value) +  " 23:59:59'";
			}
				
			return result;
		}
		#endregion

		/// <summary>
		/// The CF number of the selected row's specimen, from this facility's own record of it:
		/// the list shows the CCF number only.
		/// </summary>
		protected string GetSelectedCfNo()
		{
			// Throws if no row is selected; btnView_Click checks first. Since MultiSelect is off,
			// index 0 is the only selected row.
			DataGridViewRow row = dgResult.SelectedRows[0];
			Globals.dataLayer.Open();
			try
			{
				return Convert.ToString(Globals.dataLayer.CreateCommandText("select cfNo from dto_initial_screening where ccfNo = @ccfNo and facilityNo = @facilityNo",
					new MySql.Data.MySqlClient.MySqlParameter("@ccfNo", row.Cells["CCF No"].Value.ToString()),
					new MySql.Data.MySqlClient.MySqlParameter("@facilityNo", row.Cells["facilityNo"].Value.ToString())).ExecuteScalar());
			}
			finally
			{
				// The connection is closed even when the query throws; a missing record yields an
				// empty string from Convert.ToString.
				Globals.dataLayer.Close();
			}
		}

		private void btnView_Click(object sender, EventArgs e)
		{
			if (this.dtSearchResult != null && dgResult.SelectedRows.Count > 0)
			{
				this.CallViewDetails();
			}
		}
	}
}
