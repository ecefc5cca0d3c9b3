/*
 * Screening-lab specialisation of the CDTR search: its overrides fill the lab pickers with the
 * confirmatory labs this facility sent specimens to, build the local search query, and open the
 * SDTL details form for the chosen row.
 */
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Screening-lab variant of the CDTR search: the CDTRs of this facility's specimens, those
    /// received here from the local rows and those still to be received from the central server.
    /// </summary>
    internal class FrmCDTRReceiveSearchSDTL : FrmCDTRReleaseReceivedSearch
    {
        protected override void InitializeFormByServiceType()
        {
            this.Text = "Receipt of CDTR";

            // the confirmatory labs this facility sent requests to
            string sql = "select distinct a.facilityName, a.facilityNo from ref_facility a "
                + "inner join dto_initial_screening b on a.facilityNo = b.confirmatoryLab and b.facilityNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Globals.FACILITYNO) + "' order by a.facilityName";
            ComboboxUtil.populateComboboxBySql(sql, cmbDtl, "facilityNo", "facilityName");
            ComboboxUtil.populateMultiComboBySql(sql, mtgDTL, "facilityNo", "facilityName", new string[] { "facilityNo", "facilityName" });

            lblRequestReceivedDt.Text = "Specimen Received Date";
        }

        protected override string GetLocalSearchSqlStringByServiceType()
        {
            // Only this facility's specimens with cdtrArrivedDt set, those already received here,
            // come from the local rows, and grouping by ccfNo gives one row per CCF.
            return SQLQuery
                + " on (a.ccfNo = b.ccfNo and a.facilityNo = b.facilityNo) left join ref_facility dtl on (a.confirmatoryLab = dtl.facilityNo) "
                + " where a.facilityNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Globals.FACILITYNO) + "' and a.cdtrArrivedDt is not null"
                + AddFilter()
                + " group by a.ccfNo";
        }

        protected override void CallViewDetails()
        {
            // The fromWS cell tells the details form whether to pull the central record before
            // saving.
            DataGridViewRow row = dgResult.SelectedRows[0];

            FrmCDTRReleaseReceivedDetails frmViewDetails = new FrmCDTRReceiveDetailsSDTL(
                row.Cells["CCF No"].Value.ToString(),
                GetSelectedCfNo(),
                row.Cells["facilityNo"].Value.ToString(),
                Convert.ToBoolean(row.Cells["fromWS"].Value)
            );

            frmViewDetails.MdiParent = MdiParent;
            frmViewDetails.Show();
            // The search form closes once the details form is shown.
            this.Close();
        }
    }
}
