/*
 * Specializes the CDTR details form for the confirmatory lab. The base form loads the row and
 * passes it to InitializeFormByServiceType, which locks or unlocks the release fields depending on
 * whether a pickup date is already stored. SaveDetails hands the whole form to
 * CDTRReleaseDAO.SaveCDTL, which reads the keys and entered values back through the base class
 * accessors.
 */
using System;
using System.Data;

namespace ElmeNex
{
    /// <summary>
    /// Confirmatory-lab variant of the CDTR details: the logged-in user releases the CDTR once,
    /// to whom picks it up.
    /// </summary>
    internal class FrmCDTRReleaseDetailsCDTL : FrmCDTRReleaseReceivedDetails
    {
        public FrmCDTRReleaseDetailsCDTL(string ccfNo, string cfNo, string facilityNo, bool fromWS)
            : base(ccfNo, cfNo, facilityNo, fromWS)
        {
            this.Text = "Release of CDTR";
            this.lblCdtrPickedUpBy.Tag = "txtCdtrPickedUpBy";
        }

        protected override void InitializeFormByServiceType(DataRow dr)
        {
            // A non-null cdtrPickedUpDt means the CDTR is already released, so the form becomes
            // view-only: the pickup fields lock and Save is disabled.
            bool isReleased = !DBNull.Value.Equals(dr["cdtrPickedUpDt"]);
            if (!isReleased)
            {
                txtReleasedBy.Text = Globals.USERNAME;
            }
            txtCdtrPickedUpBy.ReadOnly = isReleased;
            dtpCdtrPickedUpDt.Enabled = !isReleased;
            dtpCdtrArrivedDt.Enabled = false;
            dtpCdtrArrivedDt.Visible = !DBNull.Value.Equals(dr["cdtrArrivedDt"]);
            btnSave.Enabled = !isReleased;
        }

        protected override void SaveDetails()
        {
            new CDTRReleaseDAO().SaveCDTL(this);
        }
    }
}
