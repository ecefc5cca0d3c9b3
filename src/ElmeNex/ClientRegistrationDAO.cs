/*
 * Holds the client, ID and detail tables of one registration, with the adapters that write them
 * back. loadDataSet fills them, and pulls the client from the central server when the local
 * database lacks it and the server answers. The screen edits the rows through ElmeNexDataRow and
 * ElmeNexIdDataTable. Save writes all three tables in one transaction and returns the new detail's
 * cfNo, which UploadToWS then sends to the server with the client. Save depends on loadDataSet
 * having run, since it reads the first client row.
 */
using System;
using System.Data;
using System.Reflection;
using MySql.Data.MySqlClient;
using ElmeNex.ClientVerificationWS;

namespace ElmeNex
{
    /// <summary>
    /// Registration of a client: the client (elmenex), its IDs (elmenex_id) and a new client
    /// detail (elmenex_dtl) waiting for the consent, and their upload to the central server.
    /// </summary>
    public class ClientRegistrationDAO
    {
        private DataTable dtElmeNex;
        private IDbDataAdapter daElmeNex;
        private DataTable dtElmeNexId;
        private IDbDataAdapter daElmeNexId;
        private DataTable dtElmeNexDtl;
        private IDbDataAdapter daElmeNexDtl;

        /// <summary>
        /// Loads the client (null: a new one) with its IDs. A client found only on the central
        /// server is taken from there.
        /// </summary>
        public void loadDataSet(string clientId)
        {
            MySqlParameter id = new MySqlParameter("@clientId", clientId);
            // A null clientId matches no row, leaving the table empty for a new client.
            dtElmeNex = Globals.dataLayer.CreateDataTable(ref daElmeNex, "select * from elmenex where clientId = @clientId", "ElmeNex",
                "select * from elmenex where 1 = 0", id);
            dtElmeNexId = Globals.dataLayer.CreateDataTable(ref daElmeNexId,
                "select a.idType, b.codeDesc idTypeDesc, a.idNo, a.clientId, a.createdBy, a.createdDt, a.updatedBy, a.updatedDt, a.onlineTag from elmenex_id a " +
                "left join ref_code b on a.idType = b.codeVal where a.clientId = @clientId", "ElmeNexId",
                "select idType, idNo, clientId, createdBy, createdDt, updatedBy, updatedDt, onlineTag from elmenex_id where 1 = 0", new MySqlParameter("@clientId", clientId));
            // Only the empty schema of elmenex_dtl is loaded, because Save always adds a fresh
            // detail row instead of editing an old one.
            dtElmeNexDtl = Globals.dataLayer.CreateDataTable(ref daElmeNexDtl, "select * from elmenex_dtl where 1 = 0", "ElmeNexDtl");

            // The server is asked only for a given clientId missing locally, and only after
            // IsConnected gets an answer.
            if (clientId != null && dtElmeNex.Rows.Count == 0 && ConnectionUtil.IsConnected())
            {
                DownloadClient(clientId);
            }
            // Ensures there is one client row, so ElmeNexDataRow and Save can read Rows[0]. A
            // blank row keeps clientId as DBNull, which Save treats as a new client.
            if (dtElmeNex.Rows.Count == 0)
            {
                dtElmeNex.Rows.Add(dtElmeNex.NewRow());
            }
        }

        /// <summary>The client as the central registry holds it, with its IDs, as new local rows.</summary>
        private void DownloadClient(string clientId)
        {
            ClientVerificationWSService service = new ClientVerificationWSService();
            // Allows 10 seconds (10000 ms) more than the configured check time-out.
            service.Timeout = Properties.Settings.Default.CheckTimeOut + 10000;
            // The query goes as text with the clientId escaped by StringUtil; only the first
            // client returned is used.
            wsElmeNex[] clients = service.searchClients("SELECT * FROM elmenex ElmeNex WHERE ElmeNex.clientId = '" + StringUtil.ReplaceEscapeChars(clientId) + "'");
            // A null answer leaves the tables empty, and loadDataSet then adds a blank row.
            if (clients == null) return;

            DataRow row = dtElmeNex.NewRow();
            // Fills each column from the same-named property of the client, found by reflection. A
            // missing or null property, or one whose "Specified" flag is false, leaves the column
            // DBNull. A ushort is stored as the one-character string of that code: 89 becomes "Y".
            foreach (DataColumn col in dtElmeNex.Columns)
            {
                PropertyInfo p = typeof(wsElmeNex).GetProperty(col.ColumnName);
                PropertyInfo specified = typeof(wsElmeNex).GetProperty(col.ColumnName + "Specified");
                object value = p == null ? null : p.GetValue(clients[0], null);
                if (value == null || (specified != null && !(bool)specified.GetValue(clients[0], null))) continue;
                row[col] = value is ushort ? ((char)(ushort)value).ToString() : value;
            }
            // The downloaded rows are in the Added state, so Save inserts the client and its IDs
            // into the local database.
            dtElmeNex.Rows.Add(row);

            foreach (wsElmeNexId elmeNexId in clients[0].elmeNexIds ?? new wsElmeNexId[0])
            {
                DataRow idRow = dtElmeNexId.NewRow();
                idRow["idType"] = elmeNexId.id.idType;
                idRow["idTypeDesc"] = elmeNexId.idTypeDesc;
                idRow["idNo"] = elmeNexId.idNo;
                dtElmeNexId.Rows.Add(idRow);
            }
        }

        public DataRow ElmeNexDataRow
        {
            get { return dtElmeNex.Rows[0]; }
        }

        public DataTable ElmeNexIdDataTable
        {
            get { return dtElmeNexId; }
        }

        /// <summary>
        /// Writes the client, its IDs and a new detail row in status "Client Registered:For
        /// Consent" from the form; a new client and the detail get their numbers from
        /// sp_genCtrlNo2. Returns the detail's cfNo.
        /// </summary>
        public string Save(FrmClientRegistration frm)
        {
            DataRow client = dtElmeNex.Rows[0];
            // Clearing drops a detail row left by an earlier failed save, so each save inserts
            // exactly one new detail.
            dtElmeNexDtl.Rows.Clear();
            DataRow dtl = dtElmeNexDtl.NewRow();

            Globals.dataLayer.Open();
            IDbTransaction tran = Globals.dataLayer.BeginTransaction();
            try
            {
                DateTime now = Globals.dataLayer.GetServerDateTime();
                object clientId = client["clientId"];
                // The form fills both rows first; the IDs, status and audit fields set below
                // overwrite what it put there.
                FormUtil.PopulateDBFromFormObject(frm, client);
                FormUtil.PopulateDBFromFormObject(frm, dtl);
                // A DBNull clientId marks a new client. It gets a number from sp_genCtrlNo2 with
                // the prefix of the two-digit year, "D" and the facility number: year digits 24
                // and facility 001 give "24D001". Only a new client gets creator stamps.
                if (clientId == DBNull.Value)
                {
                    clientId = Globals.dataLayer.RunGenCtrlNo2Proc("clientId", now.ToString("yy") + "D" + Globals.FACILITYNO).ControlNumber;
                    client["createdBy"] = Globals.USERID;
                    client["createdDt"] = now;
                }
                client["clientId"] = clientId;
                client["adr"] = frm.Address;
                client["lastTran"] = Constants.LAST_TRANS[Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED];
                client["onlineTag"] = "N";
                client["updatedBy"] = Globals.USERID;
                client["updatedDt"] = now;

                // Detail numbers are drawn per day, with the server date as yyMMdd for prefix.
                dtl["cfNo"] = Globals.dataLayer.RunGenCtrlNo2Proc("cfNo", now.ToString("yyMMdd")).ControlNumber;
                dtl["facilityNo"] = Globals.FACILITYNO;
                dtl["clientId"] = clientId;
                dtl["adr"] = client["adr"];
                dtl["cfDt"] = now;
                dtl["verificationDt"] = now;
                // The Boolean is stored as its text, "True" or "False".
                dtl["verificationResult"] = frm.IsVerified.ToString();
                dtl["tranStat"] = Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED;
                dtl["statDt"] = now;
                dtl["onlineTag"] = "N";
                dtl["createdBy"] = Globals.USERID;
                dtl["createdDt"] = now;
                dtl["updatedBy"] = Globals.USERID;
                dtl["updatedDt"] = now;

                // New ID rows get creator stamps. New and changed rows get the clientId (needed
                // for a new client), the "N" upload tag and update stamps. Unchanged and deleted
                // rows skip these steps.
                foreach (DataRow row in dtElmeNexId.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row["createdBy"] = Globals.USERID;
                        row["createdDt"] = now;
                    }
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    row["clientId"] = clientId;
                    row["onlineTag"] = "N";
                    row["updatedBy"] = Globals.USERID;
                    row["updatedDt"] = now;
                }

                // Writes the client first, then the IDs, then the detail, all in one transaction,
                // so the IDs and detail carry the clientId just assigned.
                dtElmeNexDtl.Rows.Add(dtl);
                Globals.dataLayer.Update(daElmeNex, dtElmeNex);
                Globals.dataLayer.Update(daElmeNexId, dtElmeNexId);
                Globals.dataLayer.Update(daElmeNexDtl, dtElmeNexDtl);
                tran.Commit();
                // The cfNo is returned from inside the try block; the finally block still closes
                // the data layer.
                return dtl["cfNo"].ToString();
            }
            catch (Exception)
            {
                tran.Rollback();
                throw;
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Sends the client with its IDs and the detail cfNo to the central server (through
        /// UploadDrgTxnDAO, as the screening does) and marks them uploaded. False when the server
        /// does not answer: the rows then wait for the offline upload.
        /// </summary>
        public bool UploadToWS(string cfNo, string clientId)
        {
            // Checked before the data layer is opened, so an unreachable server costs only the
            // five-second check.
            if (!ConnectionUtil.IsConnected()) return false;

            Globals.dataLayer.Open();
            try
            {
                UploadDrgTxnDAO upload = new UploadDrgTxnDAO();
                // If either upload fails, it returns false before tagging anything, so the rows
                // stay "N" for the offline upload.
                if (!upload.Populate_elmenex(cfNo, clientId) || !upload.Populate_elmenex_dtl(cfNo, clientId)) return false;

                DateTime now = Globals.dataLayer.GetServerDateTime();
                // All three tables are marked uploaded with the same server time, in that order.
                Globals.dataLayer.CreateCommandText("update elmenex set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = @now where clientId = @clientId",
                    new MySqlParameter("@userId", Globals.USERID), new MySqlParameter("@now", now), new MySqlParameter("@clientId", clientId)).ExecuteNonQuery();
                Globals.dataLayer.CreateCommandText("update elmenex_id set onlineTag = 'Y' where clientId = @clientId",
                    new MySqlParameter("@clientId", clientId)).ExecuteNonQuery();
                Globals.dataLayer.CreateCommandText("update elmenex_dtl set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = @now where cfNo = @cfNo and facilityNo = @facilityNo",
                    new MySqlParameter("@userId", Globals.USERID), new MySqlParameter("@now", now), new MySqlParameter("@cfNo", cfNo),
                    new MySqlParameter("@facilityNo", Globals.FACILITYNO)).ExecuteNonQuery();
                return true;
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }
    }
}
