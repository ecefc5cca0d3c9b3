/*
 * Runs the login dialog. A user name and password are checked against a local profile database. On
 * a mismatch or a missing profile, it pulls the profile from a central service, and on a first run
 * it downloads facility start-up data. Control starts at the Log In button or at Enter in the
 * password box, then goes to LogIn, which acts on the integer code CheckCredentials returns and
 * calls itself again after a download or profile refresh. State is shared through Globals:
 * dataLayer is opened and closed around each database step, and the facility, accreditation, user
 * and employee fields filled here are read by the rest of the program. frmLogin_Load must run
 * first because it creates Globals.dataLayer. A successful login sets the local clock from server
 * time and closes the form, and a third failed attempt exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using ElmeNex;
using ElmeNex.dao;

namespace ElmeNex
{
	///<summary>
	/// Summary description for frmLogin.
	///</summary>
	public class FrmLogin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 call that sets the machine's local clock from a SystemTime passed by reference;
		/// SetServerDateTime uses it.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError=true)]
		public static extern int SetLocalTime(ref SystemTime lpSystemTime);
		/// <summary>
		/// Marshalled by reference as eight consecutive 16-bit fields, so the field order here must
		/// not change.
		/// </summary>
		public struct SystemTime
		{
			public short wYear;
			public short wMonth;
			public short wDayOfWeek;
			public short wDay;
			public short wHour;
			public short wMinute;
			public short wSecond;
			public short wMilliseconds;
		}
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPassword;
		private System.Windows.Forms.Button btnLogIn;
		/// <summary>
		/// Hidden until CheckCredentials asks for an accreditation number, and hidden again after a
		/// start-up download completes.
		/// </summary>
		private System.Windows.Forms.TextBox txtAccreNo;
		private System.Windows.Forms.Label lblAccreNo;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Failed-attempt counter: the click handler adds one after each unsuccessful attempt, and
		/// CheckCredentials subtracts one when it only prompts for the accreditation number, so
		/// that prompt does not count.
		/// </summary>
		private int NumOfTries;
		private string UserName=string.Empty;
		private string UserPass=string.Empty;
		private string FacilityNo=string.Empty;
		private string EmpNo=string.Empty;
		private string RefBioId="";
		/// <summary>
		/// Set true at each click and cleared by CheckProfileFromCentral. While true, a local
		/// profile mismatch triggers one central refresh instead of an error; after that, a
		/// repeated mismatch throws, which stops the LogIn recursion.
		/// </summary>
		private bool notDownloaded=false;
		private string AccreStatus=string.Empty;
		/// <summary>
		/// Set only by LogIn on code -1 and read in the click handler's finally block.
		/// </summary>
		private bool bSuccess;

		public FrmLogin()
		{
			
			InitializeComponent();
		}

		#region Logon Methods
		/// <summary>
		/// Runs one login attempt. An exception is shown and logged, and it also counts as a
		/// failure because bSuccess stays unset.
		/// </summary>
		private void btnLogIn_Click(object sender, System.EventArgs e)
		{
            notDownloaded = true;
            try
            {
                StringUtil.LogMsg("=========LOGIN PROCESS STARTS", 0);
                this.LogIn();
                StringUtil.LogMsg("=========LOGIN PROCESS ENDS", 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " : " + ex.Source, "Error Message");
                StringUtil.LogMsg("=====Error:" + ex.Message);
                StringUtil.LogMsg("=====Error Source:" + ex.Source);
                StringUtil.LogMsg("=====Error Stack Trace:" + ex.StackTrace);
                StringUtil.LogMsg("=====Error Inner Trace:" + ex.InnerException.StackTrace);
            }
            finally
            {
                if (bSuccess)
                {
                    // The clock is synchronised before closing, so later code runs on server time.
                    SetServerDateTime();
                    this.Close();
                }
                else
                {
                    try
                    {
                        NumOfTries += 1;
                        // Counts of 1 and 2 pass and the third failure makes 3 > 2, which exits.
                        // An attempt that ended in the accreditation prompt nets zero (minus one,
                        // then plus one).
                        if (NumOfTries > 2)
                        {
                            MessageBox.Show("3 Consecutive Invalid Log On!", "System Exit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message + Environment.NewLine + ex.Source, ex.ToString());
                        StringUtil.LogMsg("=====Error:" + ex.Message);
                        StringUtil.LogMsg("=====Error Source:" + ex.Source);
                        StringUtil.LogMsg("=====Error Stack Trace:" + ex.StackTrace);
                        StringUtil.LogMsg("=====Error Inner Source:" + ex.InnerException.Source);

                    }

                }
            }
			
		}

		/// <summary>
		/// The designer labels this button Close; it ends the whole application, not just the form.
		/// </summary>
		private void btnPassword_Click(object sender, System.EventArgs e)
		{
			
			Application.Exit();
		}

		private void txtPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the password box behaves like clicking Log In.
			if(e.KeyChar == '\r') 
			{
                btnLogIn_Click(sender, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Handles a first run. The typed credentials and accreditation number go to StartUpDAO. A
		/// null RefFacility means no match, and a non-null facility type other than "D" exits the
		/// application. After the user confirms, the facility data is downloaded into the local
		/// database. Returning true makes LogIn try again against the filled database; returning
		/// false leaves the user on the form to retype.
		/// </summary>
		private bool CheckStartup()
		{
			StartUpDAO startUpDAO;
			try
			{
				StringUtil.LogMsg("===>Start WS StatupUpDAO", 0);


				startUpDAO = new StartUpDAO(this.txtUserName.Text, this.txtPassword.Text, this.txtAccreNo.Text);


				StringUtil.LogMsg("===>End WS StatupUpDAO", 0);
				if (startUpDAO.RefFacility != null)
				{

					if (startUpDAO.RefFacility.facilityType != null)
					{
						// A null facility type passes; only a non-null value other than "D" is
						// rejected.
						if (!("D").Equals(startUpDAO.RefFacility.facilityType))
						{
							MessageBox.Show("Login ID not allowed.");
							Application.Exit();
							return false;
						}
					}


					if (MessageBox.Show("   Is this the correct facility details?" + Environment.NewLine + " " + Environment.NewLine + "FACILITY NAME\t\t: " + startUpDAO.RefFacility.facilityName + Environment.NewLine + "FACILITY NO\t\t: " + startUpDAO.RefFacility.facilityNo + Environment.NewLine + "ACCREDITATION NO\t: " + startUpDAO.RefFacility.accreNo + Environment.NewLine + "SHORT BRANCH NAME\t: " + startUpDAO.RefFacility.shortBranchCd + Environment.NewLine + "DATE APPROVED\t\t: " + startUpDAO.RefFacility.issueDt.ToShortDateString() + Environment.NewLine + "ADDRESS\t\t\t: " + startUpDAO.RefFacility.adr + Environment.NewLine, "Login Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.Cursor = Cursors.WaitCursor;
						StringUtil.LogMsg("===>START WS DOWNLOAD", 0);
						StringUtil.LogMsg("===>START startUpDAO.WSFacility.updateStartUpStat", 1);
						// The server status is set to 1 before the download and 2 after it. If
						// DownloadStartupData throws, the status stays at 1 and the catch closes
						// the data layer.
						startUpDAO.WSFacility.updateStartUpStat(startUpDAO.RefFacility.facilityNo, 1);
						StringUtil.LogMsg("===>END startUpDAO.WSFacility.updateStartUpStat", 2);

						Globals.dataLayer.Open();
						StringUtil.LogMsg("===>START startUpDAO.DownloadStartupData", 1);
						startUpDAO.DownloadStartupData();
						StringUtil.LogMsg("===>END startUpDAO.DownloadStartupData", 2);
						Globals.dataLayer.Close();

						StringUtil.LogMsg("===>START startUpDAO.WSFacility.updateStartUpStat", 1);
						startUpDAO.WSFacility.updateStartUpStat(startUpDAO.RefFacility.facilityNo, 2);
						StringUtil.LogMsg("===>END startUpDAO.WSFacility.updateStartUpStat", 2);
						
						this.lblAccreNo.Visible = false;
						this.txtAccreNo.Visible = false;
						this.Cursor = Cursors.Arrow;
						MessageBox.Show("Database initialization done.");
					}
					else
					{
						// Answering No returns false, so LogIn shows nothing further and the user
						// can enter different details.
						MessageBox.Show("Enter a different login and accreditation no, " + Environment.NewLine + "if this is not the correct facility details.", "Login Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
					return true;
				}

				MessageBox.Show("Invalid login details!", "Login Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			catch(Exception e)
			{
				// Restores the cursor and closes the data layer the download may have opened, then
				// rethrows with the original exception as inner.
				this.Cursor = Cursors.Arrow;
				Globals.dataLayer.Close();
				StringUtil.LogMsg("CheckStartup():" + Environment.NewLine + e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace, 1);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Copies the server's date and time field by field into a SystemTime and passes it to
		/// SetLocalTime. Milliseconds stay 0. Any exception is logged and swallowed, so a clock
		/// failure does not stop a successful login from closing the form.
		/// </summary>
		private void SetServerDateTime()
		{
			try
			{
				SystemTime st = new SystemTime();

				DateTime sysDateTime = DateTime.Now;
				DateTime currDateTime = DateUtil.GetServerDateTime() ;


				// Each field is formatted to text and parsed back as a short, for example month 7
				// becomes "7" and then 7.
				st.wYear = Int16.Parse(currDateTime.Year.ToString());
				st.wMonth = Int16.Parse(currDateTime.Month.ToString());
				st.wDay = Int16.Parse(currDateTime.Day.ToString());

				// Maps the day name to 0 for Sunday through 6 for Saturday; all seven names are
				// covered.
				switch(currDateTime.DayOfWeek.ToString() )
				{
					case "Monday" : st.wDayOfWeek = 1;
						break;

					case "Tuesday" : st.wDayOfWeek = 2;
						break;

					case "Wednesday" : st.wDayOfWeek = 3;
						break;

					case "Thursday" : st.wDayOfWeek = 4;
						break;

					case "Friday" : st.wDayOfWeek = 5;
						break;

					case "Saturday" : st.wDayOfWeek = 6;
						break;

					case "Sunday" : st.wDayOfWeek = 0;
						break;
				}

				st.wHour = Int16.Parse(currDateTime.Hour.ToString());
				st.wMinute = Int16.Parse(currDateTime.Minute.ToString());
				st.wSecond = Int16.Parse(currDateTime.Second.ToString());

				SetLocalTime(ref st);
			}
			catch(Exception ex)
			{
				StringUtil.LogException(ex);				
			}
		}


		/// <summary>
		/// Returns a code that LogIn acts on: -1 success, 1 run start-up download, 2 invalid, 3
		/// empty fields, and -2 for the accreditation prompt, which LogIn ignores. Values from
		/// CheckProfileFromCentral (2 or 4) are passed through. Unexpected errors are logged and
		/// rethrown.
		/// </summary>
		private int CheckCredentials()
		{
			DataTable dtLogin = null;
			DataTable dt = null;

			string SQL = "select a.service, a.facilityNo, a.accreNo, a.accreStatus  from acr_application a, ref_facility b where a.appNo=b.appNo";
			StringUtil.LogMsg("===> START Credentials", 1);
			// Runs before the empty-field check, so Globals facility fields and FacilityNo are
			// loaded even when 3 is returned.
			GetCurrentFacilityInfo(SQL);

			if(txtPassword.Text.Trim() =="" || txtUserName.Text.Trim() =="")
			{
				return 3;
			}

			try
			{
				GetUserLocalProfile(ref dtLogin, txtUserName.Text);
				if(dtLogin != null)
				{
					//old profile
					if(dtLogin.Rows.Count == 1)
					{
						// Applies to a row with an empty OwnerUserId whose InactiveEmployment date
						// is set and not in the future.
						if ((dtLogin.Rows[0]["OwnerUserId"].ToString() == "" && (!Convert.IsDBNull(dtLogin.Rows[0]["InactiveEmployment"])) && Convert.ToDateTime(dtLogin.Rows[0]["InactiveEmployment"])  <= DateTime.Now))
						{
							// Each failed check below follows the same pattern. On the first pass
							// in a click, the profile is refreshed from central and its code is
							// returned (4 retries the login). On a later pass, the specific error
							// is thrown.
							if (notDownloaded)
							{
								int retval = CheckProfileFromCentral(dtLogin.Rows[0]["accreNo"].ToString(), false);
								return retval;

							}
							else
							{
								throw new Exception("Login not allowed.\nEmployment in this facility is already inactive.");
							}

						}
						// The password is compared trimmed on the typed side only, as plain text
						// against the stored column.
						if (txtPassword.Text.Trim() != dtLogin.Rows[0]["UserPasswd"].ToString() )
						{
							if (notDownloaded)
							{
								int retval = CheckProfileFromCentral(dtLogin.Rows[0]["accreNo"].ToString(), false);
								return retval;
                            
							}
							else
							{
								throw new Exception("Invalid user name and/or password!");
							}

						}

						// Any value other than "Y" in enabled counts as disabled.
						if (!"Y".Equals(dtLogin.Rows[0]["enabled"].ToString()))
						{
							if (notDownloaded)
							{
								int retval = CheckProfileFromCentral(dtLogin.Rows[0]["accreNo"].ToString(), false);
								return retval;

							}
							else
							{
								throw new Exception("Login not allowed!\nUser ID is (disabled).");
							}

						}

						// InactiveUserId blocks login only when it is non-empty and the date is
						// not in the future.
						if (!string.IsNullOrEmpty(dtLogin.Rows[0]["InactiveUserId"].ToString()) && Convert.ToDateTime(dtLogin.Rows[0]["InactiveUserId"]) <= DateTime.Now)
						{
							if (notDownloaded)
							{
								int retval = CheckProfileFromCentral(dtLogin.Rows[0]["accreNo"].ToString(), false);
								return retval;

							}
							else
							{
								throw new Exception("Login not allowed!\nUser ID is (inactive).");
							}

						}
						try {
							// Even a fully valid local login refreshes the profile from central.
							// Its return code is not used, but its exceptions end the attempt and
							// it clears notDownloaded.
							CheckProfileFromCentral(dtLogin.Rows[0]["accreNo"].ToString(), false);
						}
						catch (Exception cp)
						{
							throw cp;

						}
					

						UserName = dtLogin.Rows[0]["UserID"].ToString() ;
						UserPass = dtLogin.Rows[0]["UserPasswd"].ToString() ;
						// Columns 6 to 8 are empFname, empMname and empLname in both
						// GetUserLocalProfile queries, so reordering either select list changes
						// the displayed name.
						Globals.USERNAME = dtLogin.Rows[0][6].ToString() + " " + dtLogin.Rows[0][7].ToString() + " " + dtLogin.Rows[0][8].ToString();

						// Rows without a designation are shown as owner / O.I.C.
						Globals.EMPDESIGNATION = dtLogin.Rows[0]["empDesignation"].ToString() == "" ? "OWNER / O.I.C." : dtLogin.Rows[0]["empDesignation"].ToString();
						Globals.EMPDESIGNATIONDESC = dtLogin.Rows[0]["codeDesc"].ToString() == "" ? "OWNER / O.I.C." : dtLogin.Rows[0]["codeDesc"].ToString();
						Globals.USER_REFBIOID = dtLogin.Rows[0]["refBioId"].ToString() == "" ? "" : dtLogin.Rows[0]["refBioId"].ToString();

						// FacilityNo comes from GetCurrentFacilityInfo; it stays empty when that
						// query found no rows.
						if (FacilityNo == string.Empty)
						{
							throw new Exception("Account entered has no Facility No.");
						}
						EmpNo = dtLogin.Rows[0]["EmpNo"].ToString() ;

						Globals.USERID = UserName.Trim() ;
						Globals.EMPNO = EmpNo.Trim();
					
						Globals.dataLayer.Open();
						StringUtil.LogMsg("===> START TEST", 1);
						// Any exception from the online status check counts as a connection
						// problem. The stored ref_facility status is then used instead, and any
						// value other than "APPR" is treated as suspended.
						bool accreStatus = true ;
						bool connstat = true;
						try
						{
							accreStatus = ConnectionUtil.CheckAccreStatus(FacilityNo);
						}
						catch
						{
							connstat = false;
						}
						if(!connstat)
						{
							FormUtil.IDTOMISMsg("There is an internet connection problem! " + Environment.NewLine + "IDTOMIS Application will proceed and " + Environment.NewLine + "will try to connect from time to time. " + Environment.NewLine + Environment.NewLine + "Note: Slow in saving will be experienced. " + Environment.NewLine + "Please check your internet connection.");
							String accrestat =	Globals.dataLayer.GetSingleValueBySQL("select accreStatus from ref_facility where facilityNo='"+StringUtil.ReplaceEscapeChars(FacilityNo)+"'").ToString() ;
							if(accrestat != "APPR")
							{
								accreStatus = false;
							}
						}
						if(!accreStatus)
						{
							FormUtil.IDTOMISMsg("Sorry, your facility is suspended!" + Environment.NewLine + "You are not allowed to use the system.");
							Globals.dataLayer.Close();
							// Clears the user ID before exiting so no logged-in user remains in
							// Globals.
							Globals.USERID = null;
							Application.Exit();
							return 2;
						}
						Globals.dataLayer.Close();
						return -1; //successful login
					}
					else
					{
						//check login if it is active	
						dt = Globals.dataLayer.CreateDataTable("select * from ref_facility" );
					
						// No local facility yet: once an accreditation number is typed, code 1
						// sends LogIn to the start-up download.
						if(dt.Rows.Count == 0)
						{

							if(this.txtAccreNo.Text == "")
							{
								// Cancels the failure increment in the click handler, because this
								// path only asks for more input.
								NumOfTries --;
								MessageBox.Show("Please enter accreditation number for further verification.");
								this.lblAccreNo.Visible = true;
								this.txtAccreNo.Visible = true;
								return -2;
							}
							else
							{
								return 1; //check startup
							}
						}
						else
						{
							if(this.txtAccreNo.Text == "")
							{
								NumOfTries --;
								MessageBox.Show("Please enter accreditation number for further verification.");
								this.lblAccreNo.Visible = true;
								this.txtAccreNo.Visible = true;
								return -2;
							}
							else
							{
								// A facility exists locally but the user does not. The typed
								// number must equal the stored ACCRENO before the profile is
								// fetched as a new one; otherwise control falls to code 2.
								if (Globals.ACCRENO.Equals((this.txtAccreNo.Text)))
								{
									int retval = CheckProfileFromCentral(this.txtAccreNo.Text, true);
									return retval;
								}
							}
							
						}
					}
				}
				// Reached when no profile table came back, or when a typed accreditation number
				// did not match.
				return 2; //Invalid login
			}
			catch(MySql.Data.MySqlClient.MySqlException msql) {
				StringUtil.LogMsg("CheckCredentials():" + Environment.NewLine + msql.Source + Environment.NewLine + msql.Message + Environment.NewLine + msql.StackTrace, 1);
				throw new Exception("Access denied. DB Configuration error.", msql);
			}
			catch(Exception e) 
			{
				StringUtil.LogMsg("CheckCredentials():" + Environment.NewLine + e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace, 1);
				throw new Exception(e.Message, e);
			}
		}		
		
		/// <summary>
		/// Loads the user's row as an employee by joining users, employee, facility, application
		/// and code tables. The inner join to ref_code means a designation with no code row yields
		/// no result. If nothing matches, a second query treats the user as a facility owner, with
		/// fixed OWNER designation, null InactiveEmployment and empty refBioId. Both queries return
		/// the same column names for CheckCredentials.
		/// </summary>
		private void GetUserLocalProfile(ref DataTable dtLogin, string UserName)
		{
			string sql = "select a.UserID, a.UserPasswd, a.EmpNo, a.enabled, a.inactiveDt 'InactiveUserId', " +
				
				" if(d.userId is null, e.service , d.service " +
				" ) as 'service',b.empFname, b.empMname, b.empLname, b.refBioId, c.empDesignation, r.codeDesc, " +
				
				" if(d.userId is null, e.facilityNo , d.facilityNo" +
				") as 'FacilityNo', c.inactiveDt 'InactiveEmployment', " +
				
				" if(d.userId is null, e.accreNo , d.accreNo " +
				") as 'accreno', d.userID as 'OwnerUserId' " +
				" from sna_users a INNER JOIN ref_employee b ON a.empNo=b.empNo INNER JOIN " +
				" acr_employee c ON a.empNo=c.empNo INNER JOIN ref_facility d ON c.appno=d.appno INNER JOIN " +
				" acr_application e ON e.appno=c.appno INNER JOIN ref_code r ON r.codeVal=c.empDesignation   " +
				
				" WHERE a.userid='" + StringUtil.ReplaceEscapeChars(UserName.Trim()) + "' ";
			string strCmd = sql;
			strCmd = string.Format(strCmd,"INNER JOIN ref_employee b ON a.empNo=b.empNo INNER JOIN " +
				" acr_employee c ON a.empNo=c.empNo INNER JOIN ref_facility d ON c.appno=d.appno INNER JOIN " +
				" acr_application e ON e.appno=c.appno ");

            // Replaces whatever table the caller passed in; the caller reads the result through
            // the ref parameter.
            dtLogin = Globals.dataLayer.CreateDataTable(strCmd);
            if (dtLogin.Rows.Count == 0)
            {
                strCmd = "select a.UserID, a.UserPasswd, a.EmpNo, a.enabled, a.inactiveDt 'InactiveUserId', " +
                    " if(d.userId is null, e.service , d.service " +
                    ") as 'service',d.ownerFname empFname, " +
                    " d.ownerMname empMname, d.ownerLname empLname, 'OWNER' empDesignation, " +
                    "'OWNER' codeDesc, d.facilityNo as 'FacilityNo', " +
                    " null 'InactiveEmployment', " +
                    " d.accreNo as 'accreno', d.userID as 'OwnerUserId'," +
                    " '' as refBioId from sna_users a INNER JOIN " +
                    "ref_facility d ON a.userid=d.userid " +
                    "INNER JOIN acr_application e ON e.appno=d.appno " +
                    "WHERE a.userid='" + StringUtil.ReplaceEscapeChars(UserName.Trim()) + "' ";
                dtLogin = Globals.dataLayer.CreateDataTable(strCmd);
            }
		}

        /// <summary>
        /// Asks the central service for the user's profile and saves it locally. It returns 4
        /// (retry login) when the service returns a facility, even if saving failed after its
        /// message was shown. It returns 2 when no facility comes back, on a service error, or when
        /// offline. Other errors are logged and rethrown.
        /// </summary>
        private int CheckProfileFromCentral(string accreNo, bool notExisting)
        {			
			// Cleared first so a later mismatch in the same click throws instead of refreshing
			// again.
			notDownloaded = false;
			int ret_value = 4;
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Globals.dataLayer.Open();

				if (ConnectionUtil.IsConnected())
				{
					try
					{
						UserProfileDAO userProfileDAO = new UserProfileDAO(this.txtUserName.Text, this.txtPassword.Text, Globals.ACCRENO, notExisting, Globals.FACILITYNO);
						if (userProfileDAO.WSRefFacility != null)
						{
							try
							{

								userProfileDAO.SaveOrUpdateLocalProfile(this.txtUserName.Text);
							}
							catch (Exception ex)
							{
								FormUtil.HandleMessageException(ex);
							}

						}
						else
						{
							return 2;
						}
					}
					catch (Exception ex)
					{
						FormUtil.HandleMessageException(ex);
						// Errors mentioning accreditation or suspension exit the application; the
						// method still returns 2.
						if (ex.Message.Contains("Accre") || ex.Message.Contains("Suspend"))
						{
							Application.Exit();
						}
						return 2;
					}
				}
				else
				{
					FormUtil.IDTOMISMsg("User's profile verification and update not possible!" + Environment.NewLine + "Cannot connect to central server." + Environment.NewLine + "Please check your internet connection.");
					return 2;
				}
			}
			catch(Exception ex1)
			{
				StringUtil.LogException(ex1);
				throw ex1;
			}
			finally
			{
				// Runs on the early returns too, so the data layer is always closed and the cursor
				// restored.
				Globals.dataLayer.Close();
				this.Cursor = Cursors.Default;
			}
			return ret_value;
		}

        /// <summary>
        /// Login
        /// </summary>
        private void LogIn()
        {
            try
            {
                // LogIn calls itself for codes 1 (after a successful download) and 4, so each pass
                // sees the updated local data. Codes without a case, such as -2, leave the form
                // waiting for input.
                switch (CheckCredentials())
                {
                    case -1: //successful
                        bSuccess = true;
                        // The application type is resolved only after a successful check.
                        Globals.APP_TYPE = GetAppType.AppTypeID();
                        break;
                    case 0:  //go to login
                        LogIn();
                        break;
                    case 1: //check startup
                        // The start-up download needs the central server; offline, only a warning
                        // is shown.
                        if (ConnectionUtil.IsConnected())
                        {
                            if (CheckStartup())
                            {
                                LogIn();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Cannot connect to IDTOMIS server. Internet is not connected.", "Login Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 2: //Invalid login
                        MessageBox.Show("Invalid login!", "Login Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 3: //Ids are mandatory
                        MessageBox.Show("User name and password are mandatory!", "Login Mesage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 4: //login again
                        // notDownloaded is already false here, so a repeated mismatch on this pass
                        // throws rather than recursing again.
                        LogIn();
                        break;
                }
            }
            catch (Exception e)
            {
                StringUtil.LogMsg("LogIn():" + Environment.NewLine + e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace, 1);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Gets facility info
        /// </summary>
        /// <param name="SQL"></param>
        private void GetCurrentFacilityInfo(string SQL)
        {
            // Reads only the first row; with no rows, Globals and FacilityNo keep their earlier
            // values. The data layer is closed in finally even when the query throws.
            Globals.dataLayer.Open();
            try
            {
                DataTable dt = Globals.dataLayer.CreateDataTable(SQL);
                if (dt.Rows.Count > 0) 
                {
                    Globals.FACILITYTYPE = dt.Rows[0]["service"].ToString();
                    Globals.FACILITYNO = dt.Rows[0]["facilityNo"].ToString().Trim();
                    Globals.ACCRENO = dt.Rows[0]["accreNo"].ToString().Trim();
                    this.FacilityNo=Globals.FACILITYNO;
                    AccreStatus = dt.Rows[0]["accreStatus"].ToString().Trim();
                }
            }
            catch(Exception e)
            {
                StringUtil.LogMsg("GetCurrentFacilityInfo(string SQL):" + Environment.NewLine + e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace, 1);
                throw new Exception(e.Message, e);
            }
            finally 
            {
                Globals.dataLayer.Close();
            }
        }
        #endregion

        #region Events
		/// <summary>
		/// Loads on the start
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmLogin_Load(object sender, System.EventArgs e)
		{
            // Must run before any login step because it creates both data layers from the
            // "connstring" app setting and checks the database schema.
            lblVersion.Text = "Version :" + Application.ProductVersion + " (Release)";
            Globals.dataLayer = new DataLayer();
            Globals.dataLayer.SetConnectionString(System.Configuration.ConfigurationSettings.AppSettings["connstring"]);
            Globals.dataLayer01 = new DataLayer();
            Globals.dataLayer01.SetConnectionString(System.Configuration.ConfigurationSettings.AppSettings["connstring"]);

            DBChanges dbChanges = new DBChanges();
            StringUtil.LogMsg(lblVersion.Text);
            try
            {
                Globals.dataLayer.Open();
                string result = dbChanges.Start();
                // A non-empty result from DBChanges.Start names something missing; the application
                // exits after reporting it.
                if (result != "")
                {
                    FormUtil.IDTOMISMsg(string.Format("{0} is missing. Please report this error", result));
                    Globals.dataLayer.Close();
                    Application.Exit();
                }
                else
                {
                    Globals.dataLayer.Close();
                }
            }
            catch (Exception ex)
            {

                FormUtil.IDTOMISMsg(string.Format("Application cannot continue! Please report the following error:\n{0}", ex.Message));
                Globals.dataLayer.Close();
                Application.Exit();
            }
		}

        /// <summary>
        /// Closes the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Not again on ApplicationExitCall: the exit is under way, and a second Application.Exit would re-enter it.
            if (e.CloseReason == CloseReason.UserClosing && Globals.FACILITYNO == null && Globals.USERID == null)
            {
                // Exits only when the user closes the form before any facility number or user ID
                // has been set. After a successful login, USERID is set, so this.Close() leaves
                // the application running.
                Application.Exit();
            }
        }
        #endregion

        #region Codes from designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPassword = new System.Windows.Forms.Button();
            this.btnLogIn = new System.Windows.Forms.Button();
            this.txtAccreNo = new System.Windows.Forms.TextBox();
            this.lblAccreNo = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(158, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Enter User Name And Password (Case Sensitive)";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(261, 210);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(137, 21);
            this.txtPassword.TabIndex = 11;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(261, 183);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(137, 21);
            this.txtUserName.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(198, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(192, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "User Name:";
            // 
            // btnPassword
            // 
            this.btnPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPassword.Location = new System.Drawing.Point(297, 289);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(75, 23);
            this.btnPassword.TabIndex = 13;
            this.btnPassword.Text = "&Close";
            this.btnPassword.UseVisualStyleBackColor = true;
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnLogIn
            // 
            this.btnLogIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogIn.Location = new System.Drawing.Point(216, 289);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new System.Drawing.Size(75, 23);
            this.btnLogIn.TabIndex = 12;
            this.btnLogIn.Text = "&Log In";
            this.btnLogIn.UseVisualStyleBackColor = true;
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // txtAccreNo
            // 
            this.txtAccreNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccreNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccreNo.Location = new System.Drawing.Point(245, 242);
            this.txtAccreNo.MaxLength = 30;
            this.txtAccreNo.Name = "txtAccreNo";
            this.txtAccreNo.Size = new System.Drawing.Size(194, 20);
            this.txtAccreNo.TabIndex = 14;
            this.txtAccreNo.Visible = false;
            // 
            // lblAccreNo
            // 
            this.lblAccreNo.AutoSize = true;
            this.lblAccreNo.BackColor = System.Drawing.Color.Transparent;
            this.lblAccreNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccreNo.ForeColor = System.Drawing.Color.LightCoral;
            this.lblAccreNo.Location = new System.Drawing.Point(149, 245);
            this.lblAccreNo.Name = "lblAccreNo";
            this.lblAccreNo.Size = new System.Drawing.Size(90, 13);
            this.lblAccreNo.TabIndex = 15;
            this.lblAccreNo.Text = "Accreditation No:";
            this.lblAccreNo.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 7F);
            this.lblVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVersion.Location = new System.Drawing.Point(3, 396);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(44, 13);
            this.lblVersion.TabIndex = 16;
            this.lblVersion.Text = "Version:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(580, 411);
            this.ControlBox = false;
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAccreNo);
            this.Controls.Add(this.txtAccreNo);
            this.Controls.Add(this.btnPassword);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LOGIN";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
