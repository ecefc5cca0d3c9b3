/*
 * Drives the login window, the main menu's access rules, the schema check and the reference
 * synchronizers, and checks the results in Globals, the local database and the central server.
 * LogIn clears Globals.USERID, types the credentials into FrmLogin and clicks log in, clicking
 * again with the accreditation number when one is given. It reads the window's private bSuccess
 * flag into loggedIn and returns every message box text, each answered Yes through Dialogs.
 * FirstStart empties the local facility, application, user and employee tables first so the login
 * takes the first-start path. Menu reruns FrmMenu's private ApplyUserAccess for the current
 * Globals.APP_TYPE and reports whether one menu item stays available.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ElmeNex.dao;
using ElmeNex.Synchronizer;
using Xunit;

namespace ElmeNex.Tests
{
    public class LoginTests : IClassFixture<Central>
    {
        /// <summary>
        /// The xUnit class fixture, one instance shared by every test in this class; Scalar runs
        /// SQL on the local database and CentralScalar on the central server, so tests build on the
        /// rows earlier tests left.
        /// </summary>
        private readonly Central central;
        /// <summary>Whether the last LogIn was taken as successful by the login window.</summary>
        private bool loggedIn;

        public LoginTests(Central central)
        {
            this.central = central;
        }

        /// <summary>
        /// Logs in through the login window as a user does (the accreditation number typed when
        /// the window asks for it), every message answered Yes; gives the messages shown.
        /// </summary>
        private List<string> LogIn(string user, string password, string accreNo = null)
        {
            // Cleared first so the Null checks on USERID after a refused login see this login's
            // outcome and not the user of an earlier test.
            Globals.USERID = null;
            // Dialogs' timer starts before the window is shown, so every message box raised inside
            // PerformClick, including the first start's facility confirmation, is closed with Yes
            // and its text recorded in order.
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmLogin login = new FrmLogin())
            {
                // Show creates the controls; Find searches nested containers, and [0] throws if a
                // name is not on the form.
                login.Show();
                login.Controls.Find("txtUserName", true)[0].Text = user;
                login.Controls.Find("txtPassword", true)[0].Text = password;
                Button btnLogIn = (Button)login.Controls.Find("btnLogIn", true)[0];
                btnLogIn.PerformClick();
                // The first click makes the window ask for the accreditation number on a first
                // start; the second click submits it. Later starts pass no number and click once.
                if (accreNo != null)
                {
                    login.Controls.Find("txtAccreNo", true)[0].Text = accreNo;
                    btnLogIn.PerformClick();
                }
                login.Hide();
                // bSuccess is private, so reflection reads it; refused logins are checked through
                // loggedIn as well as through a null USERID.
                loggedIn = (bool)typeof(FrmLogin).GetField("bSuccess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login);
                // The login code path leaves the local connection closed; reopening it lets the
                // test's Scalar queries run.
                Globals.dataLayer.Open();
                // The list outlives the using block; disposing Dialogs only stops the timer.
                return dialogs.Messages;
            }
        }

        /// <summary>A first start on a local database without facility, users and employees.</summary>
        private List<string> FirstStart(string user, string password, string accreNo)
        {
            // Without these rows the login finds no local facility or profile and downloads them
            // again, so each FirstStart repeats a true first start.
            central.Scalar("delete from ref_facility; delete from acr_application; delete from sna_users; delete from ref_employee; delete from acr_employee");
            return LogIn(user, password, accreNo);
        }

        [Fact]
        public void AFirstStartDownloadsTheFacilityDataAndLogsInToTheDtoMenu()
        {
            // messages[1] is the second box shown, the facility confirmation that Dialogs answered
            // Yes.
            List<string> messages = FirstStart("scrowner", "scrowner1", "SCR-2026-0001");

            Assert.Contains("Is this the correct facility details?", messages[1]);
            Assert.Contains("Database initialization done.", messages);
            Assert.Equal("scrowner", Globals.USERID);
            Assert.Equal("Maria Luna Reyes", Globals.USERNAME);
            Assert.Equal("OWNER / O.I.C.", Globals.EMPDESIGNATIONDESC);
            Assert.Equal(2, central.CentralScalar("select startupStat from ref_facility where facilityNo = 'F00000000001'"));
            Assert.Equal("A0001", central.Scalar("select appNo from acr_application where service = 'SCR'"));
            Assert.Equal(2L, central.Scalar("select count(*) from sna_users where facilityNo = 'F00000000001' and enabled = 'Y'"));
            Assert.Equal(2L, central.Scalar("select count(*) from acr_employee a join ref_employee b on a.empNo = b.empNo"));
            // The whole code table is copied: the local row count equals the central one.
            Assert.Equal(central.CentralScalar("select count(*) from ref_code"), central.Scalar("select count(*) from ref_code"));
            Assert.Equal("CLB", central.Scalar("select service from ref_facility where facilityNo = 'F00000000002'"));
            Assert.Equal("QUEZON CITY", central.Scalar("select municipalityname from ref_municipality where provcd = 'MM2'"));
            Assert.Equal(1L, central.Scalar("select count(*) from ref_country where countryCd = 'PH'"));
            Assert.NotNull(central.Scalar("select courierName from ref_courier where courierCd = 'CR01'"));

            Assert.Equal("SCR", Globals.FACILITYTYPE);
            // APP_TYPE picks the program the menu acts for: 1 here, 2 as RCO in the next test.
            Globals.APP_TYPE = 1; // as ElmeNex.exe
            using (FrmMenu menu = new FrmMenu())
            {
                // An SCR owner gets the DTL and reports menus; the CDTL and RCO menus stay hidden.
                Assert.True(Menu(menu, "fileDTL") && Menu(menu, "rEPORTSToolStripMenuItem"));
                Assert.False(Menu(menu, "fileCDTL") || Menu(menu, "fileRCO"));
            }
        }

        [Fact]
        public void TheConfirmatoryLabUserSeesTheCdtlMenuAndTheRcoProgramTheRcoMenu()
        {
            FirstStart("clbowner", "clbowner1", "CLB-2026-0002");
            Assert.Equal("clbowner", Globals.USERID);
            Globals.APP_TYPE = 1; // as ElmeNex.exe
            using (FrmMenu menu = new FrmMenu())
            {
                Assert.True(Menu(menu, "fileCDTL"));
                Assert.False(Menu(menu, "fileDTL") || Menu(menu, "rEPORTSToolStripMenuItem") || Menu(menu, "fileRCO"));
            }
            // Same CLB user, other program: only the RCO menu shows.
            Globals.APP_TYPE = 2; // as RCO.exe
            using (FrmMenu menu = new FrmMenu())
            {
                Assert.True(Menu(menu, "fileRCO"));
                Assert.False(Menu(menu, "fileDTL") || Menu(menu, "fileCDTL"));
            }
        }

        /// <summary>Whether the main window's ApplyUserAccess leaves the named menu shown.</summary>
        private static bool Menu(FrmMenu menu, string name)
        {
            // Rerun on every call so the answer follows the current APP_TYPE and user; Available
            // gives the item's own visibility, which holds even though the menu form is never
            // shown.
            typeof(FrmMenu).GetMethod("ApplyUserAccess", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
            return ((ToolStripMenuItem)typeof(FrmMenu).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu)).Available;
        }

        [Fact]
        public void ALaterStartLogsInFromTheLocalProfileAndTakesTheCentralChanges()
        {
            FirstStart("scrowner", "scrowner1", "SCR-2026-0001");

            // Empty list: a later start with a local profile shows no message and needs no
            // accreditation number.
            Assert.Empty(LogIn("scrstaff", "scrstaff1"));
            Assert.Equal("scrstaff", Globals.USERID);
            Assert.Equal("Pedro Garcia Ramos", Globals.USERNAME);
            Assert.Equal("ANALYST", Globals.EMPDESIGNATIONDESC);

            // Central changes only; the next login must fetch them, which the local password and
            // the name with middle name 'G.' then prove.
            central.CentralScalar("update sna_users set userPasswd = 'scrstaff2' where userId = 'scrstaff'; update ref_employee set empMname = 'G.' where empNo = 'E0002'");
            Assert.Empty(LogIn("scrstaff", "scrstaff2"));
            Assert.Equal("Pedro G. Ramos", Globals.USERNAME);
            Assert.Equal("scrstaff2", central.Scalar("select userPasswd from sna_users where userId = 'scrstaff' and enabled = 'Y'"));
        }

        [Fact]
        public void EmptyFieldsAWrongPasswordAndAnUnknownAccreditationNumberAreRefused()
        {
            // Empty fields stop the login with exactly one message, before any database lookup.
            Assert.Equal(new[] { "User name and password are mandatory!" }, LogIn("", ""));

            List<string> messages = FirstStart("scrowner", "scrowner1", "SCR-2026-9999");
            Assert.Equal("Invalid login details!", messages[messages.Count - 1]);
            Assert.Null(Globals.USERID);
            // A refused first start stores no facility locally.
            Assert.Equal(0L, central.Scalar("select count(*) from ref_facility"));

            FirstStart("scrowner", "scrowner1", "SCR-2026-0001");
            Assert.Equal(new[] { "Invalid login!" }, LogIn("scrowner", "wrong"));
            Assert.Null(Globals.USERID);

            // A facility the central server has suspended: the login ends there, as a refused one.
            central.CentralScalar("update ref_facility set accreStatus = 'SUSP' where facilityNo = 'F00000000001'");
            // The finally restores 'APPR' even when the login throws, so later tests sharing the
            // central server are not refused too.
            try
            {
                messages = LogIn("scrowner", "scrowner1");
            }
            finally
            {
                central.CentralScalar("update ref_facility set accreStatus = 'APPR' where facilityNo = 'F00000000001'");
            }
            Assert.Contains("Sorry, your facility is suspended!", messages[0]);
            Assert.False(loggedIn);
            Assert.Null(Globals.USERID);
        }

        [Fact]
        public void TheSchemaCheckNamesAMissingTable()
        {
            // Start returns "" when every expected table is there; after the rename it names the
            // missing one.
            Assert.Equal("", new DBChanges().Start());
            central.Scalar("rename table dto_settings to dto_settings_old");
            try
            {
                Assert.Equal("dto_settings", new DBChanges().Start());
            }
            finally
            {
                // Renamed back in finally so other tests keep the table.
                central.Scalar("rename table dto_settings_old to dto_settings");
            }
        }

        [Fact]
        public void SynchronizingRefDataBringsTheCentralChanges()
        {
            // The doubled quote is SQL's escape for an apostrophe.
            central.CentralScalar("update ref_code set codeDesc = 'Driver''s License (Non-Pro)' where codeVal = 'DLN'; insert into ref_courier (courierCd, courierName) values ('CR09', 'NORTH LINE COURIER')");
            new RefSynchronizer().Synchronize();
            // Reopened because the synchronizer leaves the local connection closed.
            Globals.dataLayer.Open();
            Assert.Equal("Driver's License (Non-Pro)", central.Scalar("select codeDesc from ref_code where codeVal = 'DLN'"));
            Assert.Equal("NORTH LINE COURIER", central.Scalar("select courierName from ref_courier where courierCd = 'CR09'"));

            // With the rows deleted locally, SaveOrUpdateAll with one key must fetch each row back
            // from the central server.
            central.Scalar("delete from ref_facility where facilityNo = 'F00000000002'; delete from ref_courier where courierCd = 'CR02'");
            new RefFacilitySynchronizer().SaveOrUpdateAll("F00000000002");
            new RefCourierSynchronizer().SaveOrUpdateAll("CR02");
            Assert.Equal("Metro Confirmatory Laboratory", central.Scalar("select facilityName from ref_facility where facilityNo = 'F00000000002'"));
            Assert.Equal("ISLAND EXPRESS LOGISTICS", central.Scalar("select courierName from ref_courier where courierCd = 'CR02'"));
        }
    }
}
