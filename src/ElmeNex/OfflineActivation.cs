using System.Data;

namespace ElmeNex
{
    /// <summary>
    /// Checks whether this PC is activated for work without the central server (ref_param
    /// OFFLINE, see ConnectionUtil.IsOfflineAllowed).
    /// </summary>
    public class OfflineActivation
    {
        /// <summary>
        /// True when offline work is not activated here, so the caller stops with "verification is
        /// not possible"; false lets it go on without the central server.
        /// </summary>
        public bool ValidateOffLineActivation()
        {
            if (Globals.dataLayer.MyConnection.State != ConnectionState.Closed)
                return !ConnectionUtil.IsOfflineAllowed();

            Globals.dataLayer.Open();
            try
            {
                return !ConnectionUtil.IsOfflineAllowed();
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }
    }
}
