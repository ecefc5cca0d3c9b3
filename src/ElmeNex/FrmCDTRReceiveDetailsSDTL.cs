using System;
using System.Data;
using ElmeNex.InitialScreeningWS;
using ElmeNex.Synchronizer;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// Screening-lab variant of the CDTR details: the SDTL records when the CDTR arrived.
    /// </summary>
    internal class FrmCDTRReceiveDetailsSDTL : FrmCDTRReleaseReceivedDetails
    {
        public FrmCDTRReceiveDetailsSDTL(string ccfNo, string cfNo, string facilityNo, bool fromWS)
            : base(ccfNo, cfNo, facilityNo, fromWS)
        {
            this.Text = "Receipt of CDTR";
        }

        protected override void InitializeFormByServiceType(DataRow dr)
        {
            bool isReceived = !DBNull.Value.Equals(dr["cdtrArrivedDt"]);
            txtCdtrPickedUpBy.ReadOnly = true;
            dtpCdtrPickedUpDt.Enabled = false;
            dtpCdtrPickedUpDt.Visible = !DBNull.Value.Equals(dr["cdtrPickedUpDt"]);
            dtpCdtrArrivedDt.Enabled = !isReceived;
            btnSave.Enabled = !isReceived;
        }

        protected override void SaveDetails()
        {
            // A CDTR listed from the central server first brings the central record of the
            // specimen (the lab's receipt, result and release of the CDTR) into the SDTL's own row,
            // and the client's status with it.
            if (fromWS)
            {
                Globals.dataLayer.Open();
                try
                {
                    BaseSyncronizer.SaveOrUpdate("dto_initial_screening", new ScreeningWSService().searchInitialScreening("select * from dto_initial_screening where ccfNo = '"
                        + MySqlHelper.EscapeString(CcfNo) + "' and cfNo = '" + MySqlHelper.EscapeString(CfNo) + "' and facilityNo = '" + MySqlHelper.EscapeString(FacilityNo) + "'")[0]);
                    new ElmeNexDtlSynchronizer().SaveOrUpdateAll(CfNo, FacilityNo);
                    new DtoTestResultSyncronizer().SaveOrUpdateAllCFM(CcfNo, FacilityNo);
                }
                finally
                {
                    Globals.dataLayer.Close();
                }
            }
            new CDTRReleaseDAO().SaveSDTL(this);
        }
    }
}
