/*
 * Calls the central server process through the program's own web-service proxies and helpers. The
 * tests check three things: the server time, a SOAP fault for an unknown service, and the
 * updater's version check. That check is driven by a row inserted into the central app_file table
 * and removed afterwards.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using Xunit;

namespace ElmeNex.Tests
{
    public class CentralServerTests : IClassFixture<Central>
    {
        private readonly Central central;

        public CentralServerTests(Central central)
        {
            this.central = central;
        }

        [Fact]
        public void TheProgramReadsTheServerTimeFromTheCentralServer()
        {
            Assert.True(ConnectionUtil.IsConnected());
            // The server time must be exactly 14 digits, and DateUtil must turn it into a time
            // within a minute of local time.
            Assert.Matches("^[0-9]{14}$", new ElmeNex.UtilityWS.UtilityWSService().getServerTime());
            Assert.InRange(DateUtil.GetServerDateTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void AnUnknownWebMethodComesBackAsASoapFault()
        {
            ElmeNex.FacilityWS.FacilityWSService facilityWS = new ElmeNex.FacilityWS.FacilityWSService();
            // Only the service name in the URL changes, so the fault message names the unknown
            // service and the method.
            facilityWS.Url = facilityWS.Url.Replace("FacilityWS", "NoSuchWS");
            SoapException fault = Assert.Throws<SoapException>(() => facilityWS.getAccreStatus("F1"));
            Assert.Contains("NoSuchWS.getAccreStatus", fault.Message);
        }

        [Fact]
        public void TheUpdaterLetsTheProgramGoOnUnlessTheServerNamesANewerVersion()
        {
            string dir = Directory.GetCurrentDirectory();
            ElmeNex.Synchronizer.DTOUpdaterService updater = new ElmeNex.Synchronizer.DTOUpdaterService();
            // With app_file empty, the updater downloads with result 1 and the update check gives
            // -1, which lets the program go on.
            Assert.Equal(1, updater.DownloadUpdater());
            Assert.Equal(-1, updater.StartUpdateProcess());

            // The DTO line names version 1.00.0002, so StartUpdateProcess returns 0 and shows the
            // new-version message.
            central.CentralScalar("insert into app_file (appType, content) values (0, 'DTO1.00.0002\nRCO1.00.0001\nUPD1.00.0001\nSYN1.00.0001\n')");
            try
            {
                // The update check runs from the test binaries' folder; the finally block restores
                // the directory and empties app_file so other tests see no newer version.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                using (Dialogs dialogs = new Dialogs())
                {
                    Assert.Equal(0, updater.StartUpdateProcess());
                    Assert.Contains("A new version of the program is available!", dialogs.Messages[0]);
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(dir);
                central.CentralScalar("delete from app_file");
            }
        }
    }
}
