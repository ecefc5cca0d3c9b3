/*
 * Looks up client records for the search screens and fills the region, province and city pick
 * lists. Search turns a SortedList of criteria into one SQL WHERE clause. When ConnectionUtil
 * reports a connection, the full SELECT is sent to the client verification web service, and the
 * local database is the fallback. Both paths return a DataTable with the same display columns
 * ("Client ID", "Full Name", "IDs" and so on), so callers can bind either one. Search also records
 * in FromWS, IsVerified and IsExist where the rows came from and whether the client counts as
 * verified, so read those properties after Search returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using ElmeNex.ClientVerificationWS;
using ElmeNex.Properties;

using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;

namespace ElmeNex
{
	class ClientSearchDAO
	{
		private bool fromWS;

        /// <summary>
        /// 'Y' or 'N'; Search resets it to 'N', then SearchCentral or SearchLocal sets it.
        /// </summary>
        public char IsVerified
        {
            get { return this.isVerified; }
        }

        /// <summary>
        /// 'Y' or 'N'; SearchCentral sets it to 'Y' when the service returns a non-null array, and
        /// SearchLocal does so only in the APP_TYPE 2 verified case.
        /// </summary>
        public char IsExist
        {
            get { return this.isExist; }
        }

		/// <summary>
		/// True only when the rows in the last Search result came from the web service.
		/// </summary>
		public bool FromWS
		{
			get { return this.fromWS; }
			set { this.fromWS = value; }
		}

		public DataTable LoadForClientConsent(string sqlQuery)
		{
			// The connection is opened before the try, so the finally block always pairs this Open
			// with a Close, even if the query throws.
			Globals.dataLayer.Open();
			try
			{
				DataTable result = new DataTable();
				result.Columns.Add("CCF No");
                result.Columns.Add("Last Name");
				result.Columns.Add("First Name");
				result.Columns.Add("Middle Name");				
				result.Columns.Add("Birth Date");
				result.Columns.Add("Gender");
				result.Columns.Add("Permit No");

                // The table returned by the data layer replaces the one built above, so the result
                // has the query's own columns.
                result = Globals.dataLayer.CreateDataTable(sqlQuery, "ElmeNexDtl");

				return result;
			}
			catch (Exception ex)
			{
				// Wraps the error but keeps the original as the inner exception, so the stack
				// trace is still available.
				throw new Exception(ex.Message, ex);
			}
			finally
			{
				Globals.dataLayer.Close();
			}
		}

        /// <summary>
        /// The gender list shows only codes whose disableFlg is 'N' or null; countries and regions
        /// are sorted by name.
        /// </summary>
        public void InitList(ComboBox cmbGender, ComboBox cmbCountry, ComboBox cmbRegion)
        {
            ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = 'GENDER'", cmbGender, "codeval", "codedesc");
            ComboboxUtil.populateComboboxBySql("SELECT countrycd, countryname FROM ref_country order by countryname", cmbCountry, "countrycd", "countryname");
            ComboboxUtil.populateComboboxBySql("SELECT regioncd, regionname FROM ref_region order by regionname", cmbRegion, "regioncd", "regionname");
        }

        /// <summary>
        /// Fills cmbProv with the provinces of one region, sorted by name; usually called again
        /// when the region selection changes.
        /// </summary>
        public void GetProvinceListByRegCd(string regCd, ComboBox cmbProv)
        {
            Globals.dataLayer.Open();

            ComboboxUtil.populateComboboxBySql("SELECT provcd, provname FROM ref_province WHERE regioncd = '" + StringUtil.ReplaceEscapeChars(regCd) + "' order by provname", cmbProv, "provcd", "provname");


            Globals.dataLayer.Close();
        }

		public void GetMunicipalityListByProvCd(string provCd, ComboBox cmbCity)
		{
			Globals.dataLayer.Open();

			ComboboxUtil.populateComboboxBySql("SELECT municipalitycd, municipalityname FROM ref_municipality WHERE provcd = '" + StringUtil.ReplaceEscapeChars(provCd) + "' order by municipalityname", cmbCity, "municipalitycd", "municipalityname");

			Globals.dataLayer.Close();
		}

        /// <summary>
        /// Each non-null key adds one equality test, joined with AND; the first test gets " WHERE
        /// ". For example, clientLname "CRUZ" and clientGender "M" give " WHERE ElmeNex.clientlname
        /// = 'CRUZ' AND ElmeNex.clientgender = 'M'". With no keys the clause stays empty, so every
        /// row matches.
        /// </summary>
        public DataTable Search(SortedList criteriaList)
        {
            string whereClause = "";
            if (criteriaList["clientLname"] != null)
            {
                whereClause = " WHERE ElmeNex.clientlname = '" + StringUtil.ReplaceEscapeChars(criteriaList["clientLname"].ToString()) + "'";
            }
            if (criteriaList["clientFname"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.clientfname = '" + StringUtil.ReplaceEscapeChars(criteriaList["clientFname"].ToString()) + "'";
            }
            if (criteriaList["clientMname"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.clientmname = '" + StringUtil.ReplaceEscapeChars(criteriaList["clientMname"].ToString()) + "'";
            }
            if (criteriaList["clientBdate"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.clientbdt = '" + StringUtil.ReplaceEscapeChars(criteriaList["clientBdate"].ToString()) + "'";
            }
            if (criteriaList["clientGender"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.clientgender = '" + StringUtil.ReplaceEscapeChars(criteriaList["clientGender"].ToString()) + "'";
            }
            if (criteriaList["bplaceCountry"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.birthplacecountry = '" + StringUtil.ReplaceEscapeChars(criteriaList["bplaceCountry"].ToString()) + "'";
            }
            if (criteriaList["bplaceRegion"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.birthplaceregioncd = '" + StringUtil.ReplaceEscapeChars(criteriaList["bplaceRegion"].ToString()) + "'";
            }
            if (criteriaList["bplaceProv"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.birthplaceprovcd = '" + StringUtil.ReplaceEscapeChars(criteriaList["bplaceProv"].ToString()) + "'";
            }
            if (criteriaList["bplaceCity"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.birthplacecitycd = '" + StringUtil.ReplaceEscapeChars(criteriaList["bplaceCity"].ToString()) + "'";
            }
            if (criteriaList["motherLname"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.mothermaidenlname = '" + StringUtil.ReplaceEscapeChars(criteriaList["motherLname"].ToString()) + "'";
            }
            if (criteriaList["motherFname"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.mothermaidenfname = '" + StringUtil.ReplaceEscapeChars(criteriaList["motherFname"].ToString()) + "'";
            }
            if (criteriaList["motherMname"] != null)
            {
                whereClause += (whereClause == "" ? " WHERE " : " AND ") + "ElmeNex.mothermaidenmname = '" + StringUtil.ReplaceEscapeChars(criteriaList["motherMname"].ToString()) + "'";
            }
            if (criteriaList["clientId"] != null)
            {
                // The "clientId" entry is itself a SortedList of id type to id number; an empty
                // list gives "" and adds no condition.
                string idCriteria = ConstructIDWhereClause((SortedList)criteriaList["clientId"]);
                if (!idCriteria.Equals(""))
                {
                    whereClause += (whereClause == "" ? " WHERE " : " AND ") + idCriteria;
                }
            }

            // The web service receives this whole statement, while the local path gets only
            // whereClause and builds its own SELECT around it.
            string selectSQL = "SELECT ElmeNex.clientid, UPPER(ElmeNex.clientlname) clientlname,  UPPER(ElmeNex.clientfname) clientfname, UPPER(ElmeNex.clientmname) clientmname, ElmeNex.clientbdt,  RefCodeGender.codedesc 'clientGenderDesc', adr, UPPER(ElmeNex.mothermaidenlname) mothermaidenlname,  UPPER(ElmeNex.mothermaidenfname) mothermaidenfname, UPPER(ElmeNex.mothermaidenmname) mothermaidenmname, lasttran, clientphoto,  refBioId FROM elmenex ElmeNex use key (LFBGndx) LEFT JOIN ref_code RefCodeGender ON ElmeNex.clientgender = RefCodeGender.codeval ";
            selectSQL += whereClause;

            DataTable dt = null;
            // The result flags are reset before each search, so values from an earlier call can't
            // leak into this one.
            fromWS = false;
            isVerified = 'N';
            isExist = 'N';

            if (ConnectionUtil.IsConnected())
            {
                dt = SearchCentral(selectSQL, dt);
            }
            else
            {
                if (!fromWS)
                {
                    dt = SearchLocal(whereClause, dt);
                }
            }
            // If the service call threw, fromWS is still false and dt is null, so the local
            // database is searched instead. A service reply with no matches still yields an empty
            // table and sets fromWS, so there is no fallback then.
            if (!fromWS && dt == null)
            {
                dt = SearchLocal(whereClause, dt);
            }

            return dt;
        }

        private DataTable SearchLocal(string whereClause, DataTable dt)
		{
            string selectSQL = "SELECT ElmeNex.clientid 'Client ID', UPPER(CONCAT(ElmeNex.clientlname, ', ', ElmeNex.clientfname, ' ', ElmeNex.clientmname)) 'Full Name', ElmeNex.clientbdt 'Birth Date', RefCodeGender.codedesc 'Gender', adr 'Address', UPPER(CONCAT(ElmeNex.mothermaidenlname, ', ', ElmeNex.mothermaidenfname, ' ', ElmeNex.mothermaidenmname)) 'Mother''s Name', lasttran 'Last Transaction', clientPhoto AS 'Latest Photo', '' AS 'IDs', clientphoto, refBioId FROM elmenex ElmeNex LEFT JOIN ref_code RefCodeGender ON ElmeNex.clientgender = RefCodeGender.codeval AND RefCodeGender.code = 'gender'";
          
			// APP_TYPE 2 reads the _tmp tables. The Replace only works while its search text
			// matches, character for character, the subquery start that ConstructIDWhereClause
			// builds.
			if(Globals.APP_TYPE==2){			
                selectSQL = "SELECT ElmeNex.clientid 'Client ID', UPPER(CONCAT(ElmeNex.clientlname, ', ', ElmeNex.clientfname, ' ', ElmeNex.clientmname)) 'Full Name', ElmeNex.clientbdt 'Birth Date', RefCodeGender.codedesc 'Gender', adr 'Address', UPPER(CONCAT(ElmeNex.mothermaidenlname, ', ', ElmeNex.mothermaidenfname, ' ', ElmeNex.mothermaidenmname)) 'Mother''s Name', lasttran 'Last Transaction', clientPhoto AS 'Latest Photo', '' AS 'IDs', clientphoto, refBioId FROM elmenex_tmp ElmeNex LEFT JOIN ref_code RefCodeGender ON ElmeNex.clientgender = RefCodeGender.codeval AND RefCodeGender.code = 'gender'";
                whereClause = whereClause.Replace("(SELECT ElmeNexId.clientid FROM elmenex_id ElmeNexId", "(SELECT ElmeNexId.clientid FROM elmenex_id_tmp ElmeNexId");

			}

            selectSQL += whereClause;

			Globals.dataLayer.Open();
			dt = Globals.dataLayer.CreateDataTable(selectSQL, "Result");
            isVerified = 'N';
			if(dt!=null)
				{
				if(Globals.APP_TYPE==2){
					if(dt.Rows.Count>0){
						// Only the first row is checked: the client counts as verified and
						// existing when elmenex_dtl_tmp has an isExist='Y' row for it and the
						// third character of its id is 'D' (for example "01D55" gives 'D').
						object obj = Globals.dataLayer.GetSingleValueBySQL("select count(*) from elmenex_dtl_tmp where clientid='"+dt.Rows[0]["Client ID"]+"' and isExist='Y' ");
						if( Convert.ToInt16(obj.ToString()) > 0 && dt.Rows[0]["Client ID"].ToString().Substring(2, 1).Equals("D")){
                            isVerified = 'Y';
                            isExist = 'Y';
						}
						else{
                            isVerified = 'N';
                            isExist = 'N';
						}
					}
				}
			}		

			// Both helpers run before Close because GetClientIds issues more queries on the same
			// open connection.
			InitClientPhoto(dt);
			GetClientIds(dt);
			Globals.dataLayer.Close();

			fromWS = false;

			return dt;
		}

		private DataTable SearchCentral(string selectClauseWS, DataTable dt)
		{
			fromWS = false;
			wsElmeNex[] elmeNexs = null;
			try
			{
				
				ClientVerificationWSService wsClientVerificationWSService = new ClientVerificationWSService();
				// The service timeout is the configured check timeout plus 10000, in milliseconds,
				// so a slow reply gets ten seconds more than the check allows.
				wsClientVerificationWSService.Timeout = Settings.Default.CheckTimeOut + 10000;
				
				elmeNexs = wsClientVerificationWSService.searchClients(selectClauseWS);
                // isVerified becomes 'Y' as soon as the call returns, even with no matches;
                // isExist needs a non-null array.
                isVerified = 'Y';
                if (elmeNexs != null)
                {
                    isExist = 'Y';
                }
				dt = this.CreateDataTableResultFromWebService(elmeNexs);

				fromWS = true;
			}
			catch (Exception ex)
			{
				// The error is shown to the user and logged, then dt is returned unchanged, so
				// Search sees null with fromWS false and falls back to the local search.
				FormUtil.HandleMessageException(ex);
				StringUtil.LogMsg("Error Log:",Constants.log.LOGERROR);
				StringUtil.LogMsg("Error Message:" + ex.Message +
					"\nError Source:" + ex.Source + "\nTrace:" + ex.StackTrace);				
			}

			return dt;
		}

		private void GetClientIds(DataTable dt)
		{
			// {0} takes the ID table name, and the string ends inside an open quote; each client
			// id is appended and the quote is closed for every row.
			string selectSQL2 = "SELECT RefCode.codedesc codedesc, ElmeNexId.idno idno FROM {0} ElmeNexId, ref_code RefCode WHERE ElmeNexId.idtype = RefCode.codeval AND ElmeNexId.clientid = '";
			string selectSQL =String.Format(selectSQL2,"elmenex_id");

			if(Globals.APP_TYPE==2){
				selectSQL = String.Format(selectSQL2,"elmenex_id_tmp");
			}
			if (dt != null)
			{
				foreach (DataRow clientRow in dt.Rows)
				{
					// Runs one query per result row, so a large result means as many extra
					// queries.
					DataTable clientIdRows = Globals.dataLayer.CreateDataTable(selectSQL + clientRow["Client ID"] + "'", "ClientID");

					string str = "";
					foreach (DataRow row in clientIdRows.Rows)
					{
						// Builds text such as "TypeA - 111, TypeB - 222"; a client with no IDs
						// gets an empty string.
						str += (str.Equals("") ? "" : ", ") + row["codedesc"] + " - " + row["idno"];
					}
					clientRow["IDs"] = str;
				}
			}
		}

		private void InitClientPhoto(DataTable dt)
		{
			if (dt != null)
			{
				foreach (DataRow clientRow in dt.Rows)
				{
					// A null photo reads as DBNull, whose ToString() is empty, so only rows that
					// have photo bytes are converted.
					if (clientRow["Latest Photo"] != null && clientRow["Latest Photo"].ToString().Length > 0)
					{
						// "Latest Photo" first holds the raw bytes and is overwritten with the
						// converted image bytes; the clientPhoto column keeps the original.
						clientRow["Latest Photo"] = Converter.ConvertByteArrayToImageByteArr((Byte[])clientRow["clientPhoto"]);
					}
				}
			}
		}

		/// <summary>
		/// Each id type/number pair becomes one (idtype AND idno) test. The tests are joined with
		/// OR inside an IN subquery, so a client matches if any one pair matches. For example,
		/// {"P":"123"} gives "ElmeNex.clientid IN (SELECT ElmeNexId.clientid FROM elmenex_id
		/// ElmeNexId WHERE (ElmeNexId.idtype = 'P' AND ElmeNexId.idno = '123'))".
		/// </summary>
		private string ConstructIDWhereClause(SortedList idList)
		{
			string strReturn = "(SELECT ElmeNexId.clientid FROM elmenex_id ElmeNexId";
			string strWhereClause = "";

			if (idList.Count > 0)
			{
				foreach (string idType in idList.Keys)
				{
					strWhereClause += (strWhereClause == "" ? " WHERE " : " OR ") + "(ElmeNexId.idtype = '" + StringUtil.ReplaceEscapeChars(idType.ToString()) + "' AND ElmeNexId.idno = '" + StringUtil.ReplaceEscapeChars(Convert.ToString(idList[idType])) + "')";
				}
				strReturn = "ElmeNex.clientid IN " + strReturn + strWhereClause + ")";
			}
			else
			{
				strReturn = "";
			}

			return strReturn;
		}

		/// <summary>
		/// Builds the same display columns and order as the local SELECT, so callers see one shape.
		/// A null array gives an empty table with every column typed as string.
		/// </summary>
		public DataTable CreateDataTableResultFromWebService(wsElmeNex[] elmeNexs)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Client ID");
			dt.Columns.Add("Full Name");
			dt.Columns.Add("Birth Date");
			dt.Columns.Add("Gender");
			dt.Columns.Add("Address");
			dt.Columns.Add("Mother's Name");
			dt.Columns.Add("Last Transaction");
            dt.Columns.Add("Latest Photo");
			dt.Columns.Add("IDs");
			dt.Columns.Add("refBioId");

			if (elmeNexs != null)
			{
				// The photo column becomes byte[] while the table is still empty; every other
				// column stays a string.
				dt.Columns["Latest Photo"].DataType = System.Type.GetType("System.Byte[]");

				foreach (wsElmeNex elmeNex in elmeNexs)
				{					
					DataRow row = dt.NewRow();
					row[0] = elmeNex.clientId;
					row[1] = elmeNex.clientFullName;
					// The birth date is turned into text here as month/day/year, for example
					// "03/07/1990".
					row[2] = elmeNex.clientBdt.ToString("MM/dd/yyyy");
					row[3] = elmeNex.clientGenderDesc;
					row[4] = elmeNex.adr;
					row[5] = elmeNex.motherFullName;
					row[6] = elmeNex.lastTran;
					row[7] = Converter.ConvertByteArrayToImageByteArr(elmeNex.clientPhoto);
					
					
					string strIds = "";
					if (elmeNex.elmeNexIds != null)
					{
						foreach (wsElmeNexId elmeNexId in elmeNex.elmeNexIds)
						{
							strIds += (strIds.Equals("") ? "" : ", ");
							strIds = strIds + elmeNexId.idTypeDesc + " - " + elmeNexId.idNo;
						}
					}
					row[8] = strIds;
					// A missing refBioId is stored as an empty string rather than null.
					row[9] = (elmeNex.refBioId == null ? "" : elmeNex.refBioId);
					dt.Rows.Add(row);
				}
			}

			return dt;
		}

		/// <summary>
		/// Loads the image file, scales it to 75 by 75 pixels and returns it encoded as BMP bytes.
		/// </summary>
		private byte[] GetImage(string fileName)
		{
			Image img = Image.FromFile(fileName);
			Bitmap bmp = new Bitmap(img, new Size(75, 75));
			MemoryStream ms = new MemoryStream();
			bmp.Save(ms, ImageFormat.Bmp);
			return ms.ToArray();
		}

        private char isVerified = 'N';
        private char isExist = 'N';
    }
}
