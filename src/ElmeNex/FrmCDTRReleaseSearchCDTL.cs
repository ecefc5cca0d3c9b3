/*
 * Sets up the release search for a confirmatory lab: both facility lists show only facilities
 * whose initial screenings name the current facility as confirmatory lab, searches return only
 * rows with confirmatory testing done and a result present, and choosing a row opens its details
 * form in place of this one.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace ElmeNex
{
	internal class FrmCDTRReleaseSearchCDTL : FrmCDTRReleaseReceivedSearch
	{
		protected override void InitializeFormByServiceType()
		{
			this.Text = "Log Release of CDTR & Specimen";
		
			//dti clients
			ComboboxUtil.populateComboboxBySql("select distinct a.facilityNo, a.facilityName, a.shortBranchCd, b.confirmatoryLab from ref_facility a " 
											+ "inner join dto_initial_screening b on a.facilityNo = b.facilityNo and b.confirmatoryLab = '" + EscapeSqlValue(Globals.FACILITYNO) + "' "
											+ "order by a.facilityName", cmbDtl, "facilityNo", "facilityName");			

			// Same facility set as the first list, shown in a multi-column combo with number and
			// name columns.
			ComboboxUtil.populateMultiComboBySql("select distinct a.facilityName,  a.facilityNo from ref_facility a "
												+ "inner join dto_initial_screening b on a.facilityNo = b.facilityNo and b.confirmatoryLab = '" + EscapeSqlValue(Globals.FACILITYNO) + "' order by a.facilityName", 
												mtgDTL, "facilityNo", "facilityName", new string[]{"facilityNo", "facilityName"});	
			
			lblRequestReceivedDt.Text = "Request Received Date";
		}

		protected override string GetLocalSearchSqlStringByServiceType()
		{			
			// AddFilter's text lands between the where conditions and the group by, so its clauses
			// must begin with a connector such as and; grouping by ccfNo gives one row per CCF.
			return SQLQuery 
				+ " left join ref_facility dtl on (a.facilityNo = dtl.facilityNo) " 
				+ " where a.facilityNo = b.facilityNo and a.cfNo = b.cfNo and b.tranStat = '" + Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE + "' and a.cfmTestResult is not null"
				+ AddFilter()
				+ " group by a.ccfNo";
		}
		

		protected override void CallViewDetails()
		{
			DataRow selectedResultRow = DtSearchResult.Rows[dgResult.SelectedRows[0].Index];
			DataGridViewRow row = dgResult.Rows[dgResult.SelectedRows[0].Index];

			// Needs at least one selected grid row; values come from the first selected row's
			// named cells.
			FrmCDTRReleaseReceivedDetails frmViewDetails = new FrmCDTRReleaseDetailsCDTL(
				row.Cells["CCF No"].Value.ToString(),
				GetSelectedCfNo(),
				row.Cells["facilityNo"].Value.ToString(),
				System.Convert.ToBoolean(row.Cells["fromWS"].Value)
			);

			frmViewDetails.MdiParent = MdiParent;
			frmViewDetails.Show();
			this.Close();
		}

		private static string EscapeSqlValue(string value)
		{
			if (value == null)
				return null;
			// Backslashes are doubled, then each quote is doubled, so O'Neil becomes O''Neil; null
			// is returned unchanged.
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		public FrmCDTRReleaseSearchCDTL()
        {
        }
	}
}
