/*
 * Reads the appSettings section: ShowAppConfig prints each key and its value to the console, and
 * CheckAppConfig opens the executable's configuration and marks appSettings to be reread from disk
 * on its next access.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;
using System.Collections;


class DNSChecking
{
    public void ShowAppConfig()
    {
        NameValueCollection appConfig = ConfigurationManager.AppSettings;
        IEnumerator appKeys = appConfig.Keys.GetEnumerator();
        int i = 0;

        Console.WriteLine("App settings.");

        // The enumerator only drives the loop; i keeps pace with it to index Keys.
        while (appKeys.MoveNext())
        {
            string appKey = appConfig.Keys[i];
            Console.WriteLine("Name: {0} Value: {1}", appKey, appConfig[appKey]);
            i++;
        }
    }

    public void CheckAppConfig()
    {
         Configuration configuration =
            ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
         ConfigurationManager.RefreshSection("appSettings");

    }
}
