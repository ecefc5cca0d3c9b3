/*
 * Checks a utility web service for newer builds of the programs and fetches the updater.
 * GetVersionDescriptor downloads a four-line descriptor into the file vdesc, and
 * ReadVersionDescriptor reads those lines into the DTO, RCO, updater and synchronizer version
 * fields. CheckProgram and DownloadUpdater compare those fields with the local executables through
 * CheckVersion. The version fields are filled only by ReadVersionDescriptor, so it must succeed
 * before any comparison. StartUpdateProcess only tells the user an upgrade exists; DownloadUpdater
 * fetches the updater archive and unpacks it with extractor.exe.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Timers;


namespace ElmeNex.Synchronizer
{
     class DTOUpdaterService 
    {
        const string UPDName = "RunUpdater.exe";

        System.Timers.Timer timer;

        string DTOVersion;
        string RCOVersion;
        string UPDVersion;
        string SynchronizerVersion;
        string ServiceName;
        bool CanStop = true;
        bool CanPauseAndContinue = true;
        bool CanHandleSessionChangeEvent = true;
        bool AutoLog = true;

     
        /// <summary>
        /// These flags are this class's own fields; the class has no base type, so setting them
        /// only stores the values.
        /// </summary>
        public DTOUpdaterService( )
       {
            this.ServiceName = "DTOUpdater";
            this.CanStop = true;
            this.CanPauseAndContinue = true;
            this.CanHandleSessionChangeEvent = true;
            this.AutoLog = true;
        }

        /// <summary>
        /// Returns 0 only when the connection is up, the descriptor was fetched and read, and at
        /// least one local program is older, after showing the upgrade message. Otherwise it
        /// returns -1.
        /// </summary>
        public int StartUpdateProcess()
        {
            if (ConnectionUtil.IsConnected() && GetVersionDescriptor() == 0  )
            {
                if (ConnectionUtil.IsConnected() && CheckProgram() == 0)
                {
                    FormUtil.IDTOMISMsg("A new version of the program is available!\nPlease upgrade your program manually or call your \nCHD or IDTOMIS Helpdesk to get the new version.");
                    return 0;
                }
            }
            return -1;
        }

        int GetVersionDescriptor()
        {
            ElmeNex.UtilityWS.UtilityWSService service = new ElmeNex.UtilityWS.UtilityWSService();
            try
            {
                 
                // The timeout comes from the CheckTimeOut application setting.
                service.Timeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
                byte[] contents = service.downloadFile(0, true);
                int ctr;
                // The loop makes the first request's result irrelevant: downloadFile runs once
                // before the loop and again on each pass until it returns non-null, so it is
                // called two to four times.
                for (ctr = 0; ctr < 3; ctr++)
                {
                    contents = service.downloadFile(0, true);
                    if (contents != null)
                        break;
                }
                if (contents == null)
                    return -1;
                // Overwrites vdesc in the current directory with the downloaded bytes.
                FileStream fs = new FileStream(".\\" + "vdesc" , FileMode.Create, FileAccess.Write, FileShare.None);
                BinaryWriter wrtr = new BinaryWriter(fs);
                int i;
                for (i = 0; i < contents.Length; i++)
                {
                    wrtr.Write(contents[i]);
                }
                wrtr.Close();
                return ReadVersionDescriptor();
            }
            catch (Exception ex)
            {
                StringUtil.LogMsg("Error:" + ex.Message + "\nSource:" + ex.Source + "\nStack Trace:" + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when either ElmeNex.exe or RCO.exe exists and is older than its descriptor
        /// line, minus that line's first three characters.
        /// </summary>
        int CheckProgram()
        {
            int rtn = -1;

            if (File.Exists("ElmeNex.exe"))
            {
                if (CheckVersion("ElmeNex.exe", DTOVersion.Substring(3)) == 0)
                {
                    rtn = 0;
                }
            }
            if (File.Exists("RCO.exe"))
            {
                if (CheckVersion("RCO.exe", RCOVersion.Substring(3)) == 0)
                {
                    rtn = 0;
                }
            }
            return rtn;
        }

        int DownloadProgram(string appName)
        {
            ElmeNex.UtilityWS.UtilityWSService service = new ElmeNex.UtilityWS.UtilityWSService();
            // Maps "ElmeNex" to 1 and "RCO" to 2; any other name, including RunUpdater.exe, maps
            // to 3.
            int appType = (appName == "ElmeNex") ? 1 : (appName == "RCO") ? 2 : 3;
            try
            {
                byte[] contents = service.downloadFile(appType, true);
                // Retries at most three times, and only while the result is null.
                for (int ctr = 0; contents == null && ctr < 3; ctr++)
                    contents = service.downloadFile(appType, true);
                if (contents == null)
                    return -1;
                // The archive is named from the first three characters, so "RCO" writes
                // RCOUpdate.zip and "RunUpdater.exe" writes RunUpdate.zip, the file
                // DownloadUpdater then looks for.
                FileStream fs = new FileStream(appName.Substring(0, 3) + "Update.zip", FileMode.Create, FileAccess.Write, FileShare.None);
                BinaryWriter wrtr = new BinaryWriter(fs);
                for (int i = 0; i < contents.Length; i++)
                {
                    wrtr.Write(contents[i]);
                }
                wrtr.Close();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
                return -1;
            }
            return 0;
        }

        int ReadVersionDescriptor()
        {
             
            try
            {
                // Cleared first, so a missing vdesc leaves every version as "" while the method
                // still returns 0. Lines beyond the end of the file come back null.
                DTOVersion = "";
                RCOVersion = "";
                UPDVersion = "";
                SynchronizerVersion = "";
                if (File.Exists("vdesc"))
                {
                    using (FileStream fs = new FileStream(".\\" + "vdesc", FileMode.Open))
                    {
                        using (StreamReader rdr = new StreamReader(fs))
                        {
                            DTOVersion = rdr.ReadLine();
                            RCOVersion = rdr.ReadLine();
                            UPDVersion = rdr.ReadLine();
                            SynchronizerVersion = rdr.ReadLine();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StringUtil.LogException(ex);
                return -1;
            }

             
            return 0;
        }

        public static int CheckVersion(string appName, string newVersion)
        {

            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(appName);

            if (fvi.ProductVersion == "1.0.0.0")
            {
                return 0;
            }
            else if (Convert.ToInt16(fvi.ProductVersion.Substring(5, 4)) < Convert.ToInt16(newVersion.Substring(5, 4)))
            {
                return 0;
            }
            

            return -1;

        }

        /// <summary>
        /// Returns -1 when RunUpdater.exe is absent or the downloaded archive or extractor.exe is
        /// missing. It returns 1 otherwise, including when the descriptor cannot be fetched or no
        /// update is needed.
        /// </summary>
        public Int32 DownloadUpdater()
        {
            int r = 1;
            if (GetVersionDescriptor() == 0)
            {
                if (File.Exists(UPDName))
                {
                    if (ReadVersionDescriptor() == 0 && CheckVersion(UPDName, UPDVersion.Substring(3)) == 0 && DownloadProgram(UPDName) == 0)
                    {
                        // The wait cursor is shown during extraction and reset to the default
                        // afterwards.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        if (File.Exists("RunUpdate.zip"))
                        {
                            if (File.Exists("extractor.exe"))
                            {
                                Process extract = new Process();
                                extract.StartInfo.FileName = "extractor.exe";
                                extract.StartInfo.Arguments = "RunUpdate.zip .";
                                extract.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                extract.Start();
                                extract.Refresh();
                                // Polls in a tight loop until the extractor exits, so the calling
                                // thread is blocked for the whole extraction.
                                while (!extract.HasExited)
                                    extract.Refresh();
                                extract.Close();
                            }
                            else
                                r = -1;
                        }
                        else
                            r = -1;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
                else  
                        r = -1;              
            }
            return r;
        }
    }
}
