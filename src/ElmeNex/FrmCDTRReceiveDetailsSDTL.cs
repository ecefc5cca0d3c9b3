using System;
using System.Data;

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
            dtpCdtrArrivedDt.Enabled = !isReceived;
            btnSave.Enabled = !isReceived;
        }

        protected override void SaveDetails()
        {
            // A CDTR listed from the central server first brings the lab's receipt and result of
            // the specimen into the SDTL's own row.
            if (fromWS)
            {
                Globals.dataLayer.Open();
                try
                {
                    SpecimenReceiptDAO specimenReceiptDAO = new SpecimenReceiptDAO();
                    specimenReceiptDAO.LoadDataSet(CcfNo, CfNo, FacilityNo);
                    DataTable dt = specimenReceiptDAO.DtoInitialScreeningDataTable;
                    DataRow dr = null;
                    specimenReceiptDAO.PopulateDtoInitialScreeningFromWS(CcfNo, CfNo, FacilityNo, ref dt, ref dr);
                    specimenReceiptDAO.Update();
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
