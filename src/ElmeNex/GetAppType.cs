/*
 * Works out which program is running by comparing the upper-cased file name of the launched
 * executable with the executing assembly's name plus ".EXE", returning 2 for RCO.EXE, 1 for
 * ELMENEX.EXE, and 0 when the names differ or match neither.
 */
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
            // Keeps the text after the last directory separator and upper-cases it, so a path
            // ending in \rco.exe becomes "RCO.EXE".
            appName1 = Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).ToUpper();
            appName2 = Assembly.GetExecutingAssembly().GetName().Name + ".EXE";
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
