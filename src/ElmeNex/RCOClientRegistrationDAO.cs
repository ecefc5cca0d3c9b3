using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// Registers a subject of the chosen remote collection permit on the RCO laptop: the client in
    /// elmenex_tmp, its consent form (CF) in elmenex_dtl_tmp and its ID in elmenex_id_tmp. The
    /// client and CF numbers are RCO control numbers of the permit (sp_RCOgenCtrlNo2).
    /// </summary>
    public class RCOClientRegistrationDAO
    {
        // Prefixes of the RCO control numbers of a client and of a consent form.
        public const string CTRLNO_CLIENT = "RC";
        public const string CTRLNO_CF = "RF";

        private DataTable dtElmeNex;
        private IDbDataAdapter daElmeNex;
        private DataTable dtElmeNexDtl;
        private IDbDataAdapter daElmeNexDtl;
        private DataTable dtElmeNexId;
        private IDbDataAdapter daElmeNexId;

        public DataTable ElmeNexDataTable
        {
            get { return dtElmeNex; }
        }

        public DataTable ElmeNexDtlDataTable
        {
            get { return dtElmeNexDtl; }
        }

        public DataTable ElmeNexIdDataTable
        {
            get { return dtElmeNexId; }
        }

        public void InitList(ComboBox cmbGender, ComboBox cmbIdType)
        {
            ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = 'GENDER'", cmbGender, "codeval", "codedesc");
            ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = 'idType' order by codedesc", cmbIdType, "codeval", "codedesc");
        }

        /// <summary>
        /// Loads the subject (none for a null id) with its CF under the chosen permit and its ID.
        /// </summary>
        public void LoadDataSet(string clientId)
        {
            Globals.dataLayer.Open();
            try
            {
                dtElmeNex = CreateDataTable(ref daElmeNex, "select * from elmenex_tmp where clientId = ?clientId", "ElmeNex", clientId);
                dtElmeNexDtl = CreateDataTable(ref daElmeNexDtl, "select * from elmenex_dtl_tmp where clientId = ?clientId and permitNo = ?permitNo order by cfNo desc limit 1", "ElmeNexDtl", clientId);
                dtElmeNexId = CreateDataTable(ref daElmeNexId, "select * from elmenex_id_tmp where clientId = ?clientId", "ElmeNexId", clientId);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Saves the subject from the form's controls (named after the columns) and returns its
        /// client id. A new subject gets its client and CF numbers here, with the status "client
        /// registered, for consent".
        /// </summary>
        public string Save(Form frm, string idType, string idNo)
        {
            return Save(delegate(DataRow dr) { FormUtil.PopulateDBFromFormObject(frm, dr); }, idType, idNo);
        }

        /// <summary>
        /// Saves a subject whose values are the columns of the given row (named like those of
        /// elmenex_tmp), as an import of the agency's list does.
        /// </summary>
        public string Save(DataRow subject)
        {
            return Save(delegate(DataRow dr)
            {
                foreach (DataColumn col in subject.Table.Columns)
                    dr[col.ColumnName] = subject[col];
            }, null, null);
        }

        private string Save(Action<DataRow> fill, string idType, string idNo)
        {
            Globals.dataLayer.Open();
            IDbTransaction tran = Globals.dataLayer.BeginTransaction();
            try
            {
                DateTime now = Globals.dataLayer.GetServerDateTime();
                DataRow drElmeNex = NewOrFirstRow(dtElmeNex, now);
                if (drElmeNex.RowState == DataRowState.Detached)
                {
                    drElmeNex["clientId"] = Globals.dataLayer.RunGenCtrlNo2Proc(CTRLNO_CLIENT, Globals.FACILITYNO, Globals.INTERNAL_NO).ControlNumber;
                    drElmeNex["lastTran"] = Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED;
                }
                fill(drElmeNex);
                string clientId = drElmeNex["clientId"].ToString();

                DataRow drDtl = NewOrFirstRow(dtElmeNexDtl, now);
                if (drDtl.RowState == DataRowState.Detached)
                {
                    drDtl["cfNo"] = Globals.dataLayer.RunGenCtrlNo2Proc(CTRLNO_CF, Globals.FACILITYNO, Globals.INTERNAL_NO).ControlNumber;
                    drDtl["facilityNo"] = Globals.FACILITYNO;
                    drDtl["clientId"] = clientId;
                    drDtl["cfDt"] = now;
                    drDtl["permitNo"] = Globals.PFRC_PERMIT_NO;
                    drDtl["tranStat"] = Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED;
                    drDtl["statDt"] = now;
                    drDtl["verificationResult"] = "N";
                    drDtl["tmpExist"] = "N";
                    drDtl["isExist"] = "N";
                }
                fill(drDtl);

                if (!string.IsNullOrEmpty(idType) && !string.IsNullOrEmpty(idNo))
                {
                    DataRow[] ids = dtElmeNexId.Select("idType = '" + StringUtil.ReplaceEscapeChars(idType) + "'");
                    DataRow drId = ids.Length > 0 ? ids[0] : NewRow(dtElmeNexId, now);
                    drId["clientId"] = clientId;
                    drId["idType"] = idType;
                    drId["idNo"] = idNo;
                    drId["updatedBy"] = Globals.USERID;
                    drId["updatedDt"] = now;
                    Add(dtElmeNexId, drId);
                }

                Add(dtElmeNex, drElmeNex);
                Add(dtElmeNexDtl, drDtl);
                Globals.dataLayer.Update(daElmeNex, dtElmeNex);
                Globals.dataLayer.Update(daElmeNexDtl, dtElmeNexDtl);
                Globals.dataLayer.Update(daElmeNexId, dtElmeNexId);
                tran.Commit();
                return clientId;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                dtElmeNex.RejectChanges();
                dtElmeNexDtl.RejectChanges();
                dtElmeNexId.RejectChanges();
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Sends a CF row (elmenex_dtl_tmp) to the central registry with the given online tag;
        /// throws when the central server does not take it.
        /// </summary>
        public void SaveOrUpdateElmeNexDtlWS(string onlineTag, DataRow dr)
        {
            ClientRegistrationWSService.wsElmeNexDtl dtl = new ClientRegistrationWSService.wsElmeNexDtl();
            dtl.id = new ClientRegistrationWSService.wsElmeNexDtlId();
            dtl.id.cfNo = dr["cfNo"].ToString();
            dtl.id.facilityNo = dr["facilityNo"].ToString();
            dtl.clientId = dr["clientId"].ToString();
            dtl.clientLname = dr["clientLname"].ToString();
            dtl.clientFname = dr["clientFname"].ToString();
            dtl.clientMname = dr["clientMname"].ToString();
            dtl.clientGender = dr["clientGender"].ToString();
            dtl.clientBdtXML = XmlConvert.ToString(Convert.ToDateTime(dr["clientBdt"]), "yyyy-MM-dd");
            dtl.adr = dr["adr"].ToString();
            dtl.mobileNo = dr["mobileNo"].ToString();
            dtl.ccfNo = dr["ccfNo"].ToString();
            dtl.cfDtXML = XmlConvert.ToString(Convert.ToDateTime(dr["cfDt"]), "yyyy-MM-dd");
            dtl.tranStat = dr["tranStat"].ToString();
            dtl.statDtXML = XmlConvert.ToString(Convert.ToDateTime(dr["statDt"]), XmlDateTimeSerializationMode.Unspecified);
            dtl.medsTaken = dr["medsTaken"].ToString();
            dtl.permitNoStr = dr["permitNo"].ToString();
            dtl.onlineTag = Convert.ToChar(onlineTag);
            dtl.createdBy = dr["createdBy"].ToString();
            dtl.createdDtXML = XmlConvert.ToString(Convert.ToDateTime(dr["createdDt"]), XmlDateTimeSerializationMode.Unspecified);
            dtl.updatedBy = dr["updatedBy"].ToString();
            dtl.updatedDtXML = XmlConvert.ToString(Convert.ToDateTime(dr["updatedDt"]), XmlDateTimeSerializationMode.Unspecified);

            new ClientRegistrationWSService.ClientRegistrationWSService().saveOrUpdateElmeNexDtl(dtl);
        }

        private static DataRow NewOrFirstRow(DataTable dt, DateTime now)
        {
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : NewRow(dt, now);
            dr["onlineTag"] = Globals.ONLINE_TAG;
            dr["updatedBy"] = Globals.USERID;
            dr["updatedDt"] = now;
            return dr;
        }

        private static DataRow NewRow(DataTable dt, DateTime now)
        {
            DataRow dr = dt.NewRow();
            dr["onlineTag"] = Globals.ONLINE_TAG;
            dr["createdBy"] = Globals.USERID;
            dr["createdDt"] = now;
            return dr;
        }

        private static void Add(DataTable dt, DataRow dr)
        {
            if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);
        }

        /// <summary>
        /// A table of the rows of a query on the client id (and the chosen permit), with an
        /// adapter whose commands write them back by their primary key.
        /// </summary>
        private static DataTable CreateDataTable(ref IDbDataAdapter ida, string sql, string tableName, string clientId)
        {
            MySqlCommand cmd = Globals.dataLayer.CreateCommandText(sql,
                Globals.dataLayer.MakeInputParam("?clientId", MySqlDbType.VarString, 50, clientId ?? ""),
                Globals.dataLayer.MakeInputParam("?permitNo", MySqlDbType.Int32, 0, Globals.PFRC_PERMIT_NO));
            MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
            MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter);
            builder.ConflictOption = ConflictOption.OverwriteChanges;
            DataTable dt = new DataTable(tableName);
            adapter.Fill(dt);
            adapter.FillSchema(dt, SchemaType.Source);
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.UpdateCommand = builder.GetUpdateCommand();
            adapter.DeleteCommand = builder.GetDeleteCommand();
            ida = adapter;
            return dt;
        }
    }
}
