/*
 * Shows a list of drug test types in a grid with an added checkbox column and, on OK, appends a
 * row for each checked type to the parent specimen collection form's DrugTestPerformedDataTable.
 * The load handler gets the list from SpecimenCollectionDAO, passing it the parent's current
 * table, and binds it to the grid. The OK handler copies cfNo, facilityNo and ccfNo from the
 * parent's SpecimenCollDataRow, plus user, time and online tracking values, into each new row. The
 * parent must expose both DrugTestPerformedDataTable and SpecimenCollDataRow before this form
 * loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
	public class FrmDrugTestPerformed : System.Windows.Forms.Form
	{
        private System.Data.DataTable dtDrugTestPerformed;
        /// <summary>
        /// Parent form whose DrugTestPerformedDataTable receives the new rows and whose
        /// SpecimenCollDataRow supplies the keys copied into them.
        /// </summary>
        private FrmSpecimenCollDtl parentForm;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private DataGridView dgDrugTestPerformed;

        public FrmDrugTestPerformed(FrmSpecimenCollDtl parentForm)
		{
            InitializeComponent();

            FormLayouts formLayout = new FormLayouts();
            formLayout.ApplyFormLayout(this);

            this.parentForm = parentForm;
		}

        private void FrmDrugTestPerformed_Load(object sender, EventArgs e)
        {
            // The returned table must hold the test type code in column 0 and its description in
            // column 1, because the grid setup below and btnOK_Click both read cells by position.
            this.dtDrugTestPerformed = new SpecimenCollectionDAO().GetDrugTestPerformedMasterListDataTable(parentForm.DrugTestPerformedDataTable);

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = this.dtDrugTestPerformed;

            this.dgDrugTestPerformed.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            this.dgDrugTestPerformed.DataSource = bindingSource;
            // Column 0 holds the test type code; it is hidden from the user but btnOK_Click still
            // reads it.
            this.dgDrugTestPerformed.Columns[0].Visible = false;
            this.dgDrugTestPerformed.Columns[1].HeaderText = "Drug Type";
            this.dgDrugTestPerformed.Columns[1].Width = 330;
            // The checkbox column is added after binding, so it lands at index 2, which
            // btnOK_Click reads. It is unbound, so the ticks exist only in the grid and not in
            // dtDrugTestPerformed.
            DataGridViewCheckBoxColumn chkDrugType = new DataGridViewCheckBoxColumn();
            this.dgDrugTestPerformed.Columns.Add(chkDrugType);
        }

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            //Get testType from first dgDrugTestPerformed
            DataGridViewCheckBoxCell chkDrugTestPerformed;
            DataGridViewCell drugTestType;
            DataGridViewCell drugTestTypeDesc;
            DataRow dataRow;

            foreach (DataGridViewRow row in this.dgDrugTestPerformed.Rows)
            {
                chkDrugTestPerformed = (DataGridViewCheckBoxCell)this.dgDrugTestPerformed[2, row.Index];
                // A checkbox cell that was never clicked has a null Value, so null is treated as
                // unchecked before the cast to bool.
                if (chkDrugTestPerformed.Value != null && (bool)chkDrugTestPerformed.Value)
                {
                    drugTestType = this.dgDrugTestPerformed[0, row.Index];
                    drugTestTypeDesc = this.dgDrugTestPerformed[1, row.Index];

                    dataRow = this.parentForm.DrugTestPerformedDataTable.NewRow();

                    //Set values in dataRow including createdBy, updatedBy, createdDt, updatedDt, onlineTag.
                    dataRow["testType"] = drugTestType.Value;
                    dataRow["testTypeDesc"] = drugTestTypeDesc.Value;

                    //Populate cfNo and facilityNo
                    string cfNo = this.parentForm.SpecimenCollDataRow["cfNo"].ToString();
                    string facilityNo = this.parentForm.SpecimenCollDataRow["facilityNo"].ToString();
                    string ccfNo = this.parentForm.SpecimenCollDataRow["ccfNo"].ToString();

                    dataRow["cfNo"] = cfNo;
                    dataRow["facilityNo"] = facilityNo;
                    dataRow["ccfNo"] = ccfNo;

                    //Populate tracking fields
                    dataRow["createdBy"] = Globals.USERID;
                    dataRow["updatedBy"] = Globals.USERID;
                    // GetServerDateTime is called separately for createdDt and updatedDt, so the
                    // two values may differ slightly.
                    dataRow["createdDt"] = Globals.dataLayer.GetServerDateTime();
                    dataRow["updatedDt"] = Globals.dataLayer.GetServerDateTime();
                    dataRow["onlineTag"] = Globals.ONLINE_TAG;

                    // Rows are only appended to the parent's table; none are removed or updated
                    // here.
                    this.parentForm.DrugTestPerformedDataTable.Rows.Add(dataRow);
                }
            }

            // The parent sees the added rows through the shared table it owns.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel adds nothing to the parent table, so any ticked rows are discarded.
            this.Visible = false;
            this.Dispose();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on explicit disposal, not when the finalizer runs.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dgDrugTestPerformed = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgDrugTestPerformed)).BeginInit();
            this.SuspendLayout();

            this.btnCancel.Location = new System.Drawing.Point(93, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
 
            this.btnOK.Location = new System.Drawing.Point(12, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            
            this.dgDrugTestPerformed.AllowUserToAddRows = false;
            this.dgDrugTestPerformed.AllowUserToDeleteRows = false;
            this.dgDrugTestPerformed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDrugTestPerformed.Location = new System.Drawing.Point(12, 12);
            this.dgDrugTestPerformed.Name = "dgDrugTestPerformed";
            this.dgDrugTestPerformed.Size = new System.Drawing.Size(488, 162);
            this.dgDrugTestPerformed.TabIndex = 4;
           
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 215);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgDrugTestPerformed);
            this.Name = "FrmDrugTestPerformed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drugs to be Tested";
            this.Load += new System.EventHandler(this.FrmDrugTestPerformed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgDrugTestPerformed)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
