/*
 * Declares a device manager class whose only member is a constructor.
 */
using Microsoft.Win32;
using System.Security.Permissions;
using System.Management;
using System.Windows.Forms;

namespace ElmeNex
{
    class RCODeviceManager
    {
        /// <summary>
        /// Only chains to the object base constructor; no state is set.
        /// </summary>
        public RCODeviceManager(): base()
	    {
	    }

        #region Documents Scanner

        #endregion
	}
}
