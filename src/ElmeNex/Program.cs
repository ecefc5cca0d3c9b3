using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

namespace ElmeNex
{
    static class Program
    {
        /// <summary>
        /// The main window, FrmMenu, shows the login itself when it loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            KeepAppSettings();
            Application.EnableVisualStyles();
            FrmMenu menu = new FrmMenu();
            try
            {
                Application.Run(menu);
            }
            catch (ObjectDisposedException) when (menu.IsDisposed)
            {
                // Under Mono an Application.Exit while the main window loads (the login closed
                // without a user) disposes it before Run has shown it; the program ends here.
            }
        }

        /// <summary>
        /// Under Mono the first web-service proxy hands the process's configuration over to
        /// System.Web's, which holds none of the program's appSettings; the program's own
        /// configuration is put back once that hand-over has happened.
        /// </summary>
        internal static void KeepAppSettings()
        {
            FieldInfo manager = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo settings = typeof(ConfigurationSettings).GetField("config", BindingFlags.NonPublic | BindingFlags.Static);
            if (manager == null || settings == null) return;
            ConfigurationManager.GetSection("appSettings");
            object ownManager = manager.GetValue(null);
            object ownSettings = settings.GetValue(null);
            System.Web.Configuration.WebConfigurationManager.GetSection("system.web/webServices");
            manager.SetValue(null, ownManager);
            settings.SetValue(null, ownSettings);
        }
    }
}
