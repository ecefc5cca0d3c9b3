using System;

using System.Reflection;
using System.Windows.Forms;

namespace ElmeNex
{
    public class GetAppType
    {
        public static byte AppTypeID()
        {
            byte val = 0;
            String appName1, appName2;
            appName1 = Application.ExecutablePath.ToString().Substring(Application.ExecutablePath.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).ToString().ToUpper();
            appName2 = Assembly.GetExecutingAssembly().GetName().Name.ToString() + ".exe".ToUpper();
            if (appName1 == appName2.ToUpper())
            {
                if (appName1 == "RCO.EXE")
                     val = 2;
                else if (appName1.ToUpper() == "ELMENEX.EXE")
                     val = 1;

            }
            return val;
        }
        
    }
}
