/*
 * Lists, searches and exports remote collection permits and their client records in a MySQL
 * database. A base SELECT over dto_remote_coll_permit is built once in the constructor; the load
 * and search methods run it, and Search first adds WHERE conditions made from a criteria table.
 * Export writes an encrypted header of '@'-joined fields to a StreamWriter, then encrypted
 * mysqldump output of three copy tables. SQLDumpTable runs mysql or mysqldump as a child process,
 * using the credentials in the "connstring" app setting. Lookups by ClientId and the
 * transaction-wrapped temp copy go through Globals.dataLayer.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using MySql.Data.MySqlClient;

/// <summary>
/// String values are placed into SQL text through EscapeSql, not through parameters.
/// </summary>
public class RCOExtractDAO
{
        /// <summary>
        /// Backing field for RCOExtractDAODataTable; nothing in this class fills it.
        /// </summary>
        private DataTable dtRCOExtractDAO;

        #region "SQL common"
        /// <summary>
        /// The base query is built once and only read afterwards, so Search and
        /// LoadRCOExtractDAODataTable can each reuse it through ToString.
        /// </summary>
        private StringBuilder sbSQL = new StringBuilder();

        public RCOExtractDAO()
        {
            sbSQL.Append("select applNo as 'App No', applDateSubmitted as 'Date Submitted', agencyName as 'Client',");
            // Valid Until is the start collection date plus 15 days, so a start on day 1 of a
            // month is valid until day 16.
            sbSQL.Append("remoteCollDt as 'Start Collection Date', date_add(remoteCollDt, INTERVAL 15 DAY)");
            sbSQL.Append(" as 'Valid Until', applStat as 'Status',");
            // This counts the detail rows for each permit in elmenex_dtl_tmp. A permit with no
            // rows shows 0.
            sbSQL.Append("approvalDt as 'Date Approved', (select count(ClientId) from elmenex_dtl_tmp where permitNo=dto_remote_coll_permit.permitNo)");
            sbSQL.Append(" as 'Total Patients', permitNo as 'PermitNo', internalNo");
            // The trailing space keeps the table name apart from any clause Search appends.
            sbSQL.Append(" from dto_remote_coll_permit ");
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its quoted SQL literal.
        /// For example, O'Brien becomes O''Brien and a\b becomes a\\b. A null value gives an empty
        /// string, because Convert.ToString returns "" for null.
        /// </summary>
        private static string EscapeSql(object value)
        {
            string text = Convert.ToString(value);
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region "Export File"

        public void RCOGenHeader(StreamWriter sWriter, String fileName, String applNo, String dateSubmitted, String clients, String permitNo, String validUntil,
                                 String totalClients, String totalUnviClients, String totalVerifiedClients)
        {
            sWriter.WriteLine(RCOEncryption.Encrypt("/*"));
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("/*");
            strBuilder.Append(fileName + "@");
            strBuilder.Append(applNo + "@");
            strBuilder.Append(dateSubmitted + "@");
            strBuilder.Append(clients + "@");
            strBuilder.Append(permitNo + "@");
            strBuilder.Append(validUntil + "@");
            strBuilder.Append(totalClients + "@");
            strBuilder.Append(totalUnviClients + "@");
            strBuilder.Append(totalVerifiedClients);
            sWriter.WriteLine(RCOEncryption.Encrypt(strBuilder.ToString()));
            sWriter.WriteLine(RCOEncryption.Encrypt("*/"));
        }



        private string ConvertBlob(byte[] blob)
        {
            StringBuilder value = new StringBuilder(blob.Length + 2);

            value.Append("0x");
            return System.Text.Encoding.ASCII.GetString(blob);
        }


        /// <summary>
        /// Dumps the three _copy tables in a fixed order, each as one encrypted line, so a reader
        /// sees client, detail and ID data in that sequence.
        /// </summary>
        public void RCOGenClient(StreamWriter sWriter)
        {
            String sqlDump = SQLDumpTable("elmenex_tmp_copy", false);
            sWriter.WriteLine(RCOEncryption.Encrypt(@sqlDump));

            sqlDump = SQLDumpTable("elmenex_dtl_tmp_copy", false);
            sWriter.WriteLine(RCOEncryption.Encrypt(@sqlDump));

            sqlDump = SQLDumpTable("elmenex_id_tmp_copy", false);
            sWriter.WriteLine(RCOEncryption.Encrypt(@sqlDump));
        }
        #endregion

        #region "Import File"
        /// <summary>
        /// Returns the tool's standard output as text. For a restore, strTbl is a file path for
        /// mysql to source, not a table name. An IOException shows a message and gives an empty
        /// string; any other exception, such as a missing executable, propagates to the caller.
        /// </summary>
        public String SQLDumpTable(string strTbl, bool isRestore)
        {
            String @out;
            String arg;
            string exePath = isRestore ? "mysql" : "mysqldump";

            try
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                // The database, its user and host are those of the program's connection string.
                MySqlConnectionStringBuilder conn = new MySqlConnectionStringBuilder(ConfigurationSettings.AppSettings["connstring"]);

                if (isRestore)
                {
                    // mysql reads the dump file itself (source); no shell is there to redirect it.
                    arg = string.Format("-u {0} -p{1} -h{2} -P{3} {4} -e \"source {5}\"", conn.UserID, conn.Password, conn.Server, conn.Port, conn.Database, strTbl);
                }
                else
                {
                    // --hex-blob writes binary columns as hex literals, so the dump stays plain
                    // text and survives being read as UTF-8 and then encrypted.
                    arg = string.Format("-u {0} -p{1} -h{2} -P{3} --hex-blob {4} {5}", conn.UserID, conn.Password, conn.Server, conn.Port, conn.Database, strTbl);
                }

                processInfo.FileName = exePath;
                processInfo.RedirectStandardInput = false;
                processInfo.RedirectStandardOutput = true;
                processInfo.StandardOutputEncoding = Encoding.UTF8;
                processInfo.Arguments = arg;
                processInfo.UseShellExecute = false;
                Process p = System.Diagnostics.Process.Start(processInfo);
                // Output is read to the end before waiting for exit; waiting first could hang once
                // the output pipe buffer fills.
                @out = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            catch (IOException)
            {
                System.Windows.Forms.MessageBox.Show("Disk full or other IO error , unable to backup!");
                return String.Empty;
            }


            return @out;

        }

        /// <summary>
        /// Reads the live elmenex_tmp table, not the _copy table that export dumps.
        /// </summary>
        public DataTable RCOGetClient(String ClientId)
        {
            string sqlCommand = "select * from elmenex_tmp where ClientId='" + EscapeSql(ClientId) + "'";
            DataTable table = Globals.dataLayer.CreateDataTable(@sqlCommand);
            return table;
        }

        public DataTable RCOGetClientDtl(String ClientId)
        {
            string sqlCommand = "select * from elmenex_dtl_tmp where ClientId='" + EscapeSql(ClientId) + "'";
            DataTable table = Globals.dataLayer.CreateDataTable(@sqlCommand);
            return table;
            
        }

        public DataTable RCOGetClientDtlID(String ClientId)
        {
            string sqlCommand = "select * from elmenex_id_tmp where ClientId='" + EscapeSql(ClientId) + "'";
            DataTable table = Globals.dataLayer.CreateDataTable(@sqlCommand);
            return table;
        }
        #endregion

        #region "Properties"
        public DataTable RCOExtractDAODataTable
        {
            get { return this.dtRCOExtractDAO; }
            set { this.dtRCOExtractDAO = value; }
        }
        #endregion

        #region "SELECT METHODS"

        /// <summary>
        /// Runs the base query with no filter, returning every permit.
        /// </summary>
        public DataTable LoadRCOExtractDAODataTable()
        {
            DataTable dtAppList = Globals.dataLayer.CreateDataTable(sbSQL.ToString());
            return dtAppList;
        }

        #endregion

        /// <summary>
        /// Fills the combo box with each agency name that has a permit for the current facility,
        /// sorted, and uses the name as both display text and value.
        /// </summary>
        public void InitList(ComboBox cmbagencyName)
        {
            ComboboxUtil.populateComboboxBySql("select distinct agencyName, agencyName from dto_remote_coll_permit where FacilityNo = '" + EscapeSql(Globals.FACILITYNO) + "' order by agencyName", cmbagencyName, "agencyName", "agencyName");
        }

        /// <summary>
        /// Only the keys applNo, permitNo, applDt and agencyName are read, and null values are
        /// skipped. The first condition gets " WHERE " and each later one gets " AND ". For
        /// example, applNo "A1" with agencyName "X" gives " WHERE applNo = 'A1' AND agencyName =
        /// 'X'". An empty table returns every permit.
        /// </summary>
        public DataTable Search(Hashtable criteriaList)
        {
            string conStr = string.Empty;
            if (criteriaList[("applNo")] != null)
            {
                conStr += conStr == string.Empty ? " WHERE " : " AND ";
                conStr = conStr + "applNo = '" + EscapeSql(criteriaList[("applNo")]) + "'";
            }

            if (criteriaList[("permitNo")] != null)
            {
                conStr += conStr == string.Empty ? " WHERE " : " AND ";
                conStr = conStr + "permitNo = '" + EscapeSql(criteriaList[("permitNo")]) + "'";
            }

            if (criteriaList[("applDt")] != null)
            {
                conStr += conStr == string.Empty ? " WHERE " : " AND ";
                conStr = conStr + "applDateSubmitted = '" + EscapeSql(criteriaList[("applDt")]) + "'";
            }

            if (criteriaList[("agencyName")] != null)
            {
                conStr += conStr == string.Empty ? " WHERE " : " AND ";
                conStr = conStr + "agencyName = '" + EscapeSql(criteriaList[("agencyName")]) + "'";
            }

            string sqlCommand = sbSQL.ToString();
            sqlCommand += conStr;
            DataTable dtTable = Globals.dataLayer.CreateDataTable(sqlCommand);

            if (conStr == string.Empty)
            {
                dtTable = Globals.dataLayer.CreateDataTable(sbSQL.ToString());
            }

            return dtTable;
        }

        /// <summary>
        /// Runs ClientTmpCopy inside one transaction on an open connection. On any exception it
        /// rolls back and rethrows. The connection is closed in finally whether the call commits or
        /// fails.
        /// </summary>
        public void RCOTempCopy(String PermitNo)
        {
            Globals.dataLayer.Open();
            IDbTransaction DBTran = Globals.dataLayer.BeginTransaction();

            try
            {
                Globals.dataLayer.ClientTmpCopy(PermitNo);
                DBTran.Commit();
            }
            catch (Exception exp)
            {
                DBTran.Rollback();
                throw exp;
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        public DataSet RCOGetClientDS(string clientId)
        {
            MessageBox.Show("RCOGetClientDS...");
            return new DataSet();
        }

        public void RCOUpdClient(string clientId)
        {
            MessageBox.Show("RCOUpdClient...");
        }

}
