/*
 * Wraps one MySqlConnection held by each DataLayer instance and runs SQL text, stored procedures
 * and adapter fills over it. Callers set the connection string once and open the connection before
 * running commands. The CreateDataTable and CreateDataSet overloads return rows. The overloads
 * that take a ref IDbDataAdapter also hand back an adapter whose insert, update and delete
 * commands come from MySqlCommandBuilder, with their WHERE clauses rewritten to match on primary
 * key columns alone. That adapter is later passed to one of the Update methods to write changes
 * back. Parameter helpers build the MySqlParameter lists used by the control-number stored
 * procedures.
 */
using System; 
using System.Text ;  
using System.Data ;  
using MySql.Data.MySqlClient;  
using System.Web;

/// <summary>
/// Holds no state but the connection, so every command, adapter and transaction made by one
/// instance shares that connection and its open or closed state.
/// </summary>
public class DataLayer
{


    #region Fields

    /// <summary>
    /// Null until SetConnectionString or the MyConnection setter supplies one; Open,
    /// CreateDataReader and BeginTransaction read it without a null check.
    /// </summary>
    private MySqlConnection myConnection;  
    #endregion
    #region Properties  
    public MySqlConnection MyConnection 
    {  
        get 
        {
            return this.myConnection; 
        } 
        set
        {
            this.myConnection = value;
        }
    } 
    #endregion
    #region Methods  
    /// <summary>
    /// Creates the connection only when none exists, so a second call with a different string is
    /// ignored and the first connection stays in use.
    /// </summary>
    public void SetConnectionString(string pconnStr)
    {
        if (myConnection == null)
        {
            myConnection = new MySqlConnection(pconnStr);
        }
    }
 
    /// <summary>
    /// Opens only from the Closed state; an already open connection is left as is, and a null
    /// connection makes the State read throw.
    /// </summary>
    public void Open() {  
        try {  
            if (this.myConnection.State == ConnectionState.Closed) { 
                this.myConnection.Open();  
            }  
        } catch (Exception ex) {  
            throw ex;  
        }  
    } 
 
    /// <summary>
    /// Does nothing when no connection was set or when it is not in the Open state, so calling it
    /// twice is harmless.
    /// </summary>
    public void Close() { 
        if (this.myConnection != null) 
        {  
            try { 
                if (this.myConnection.State == ConnectionState.Open) { 
                    this.myConnection.Close(); 
                }  
            } catch (Exception ex) 
            {  
                throw ex;  
            }  
        }  
    }

    //Method to generate the Data relations on the fly  
    public DataRelation MakeDataRelation(String pstrRelName, DataColumn[] pdcolParent, DataColumn[] pdcolChild) {  
        DataRelation drelSO = new DataRelation(pstrRelName, pdcolParent, pdcolChild);  
        return drelSO;  
    }

    public DataRelation MakeDataRelation(String pstrRelName, DataColumn[] pdcolParent, DataColumn[] pdcolChild, bool pbolCreateConstraint) {  
        DataRelation drelSO = new DataRelation(pstrRelName, pdcolParent, pdcolChild, pbolCreateConstraint);  
        return drelSO;  
    }

    public DataRelation MakeDataRelation(String pstrRelName, DataColumn pdcolParent, DataColumn pdcolChild) {  
        DataRelation drelSO = new DataRelation(pstrRelName, pdcolParent, pdcolChild);  
        return drelSO;  
    }

    public DataRelation MakeDataRelation(String pstrRelName, DataColumn pdcolParent, DataColumn pdcolChild, bool pbolCreateConstraint) {  
        DataRelation drelSO = new DataRelation(pstrRelName, pdcolParent, pdcolChild, pbolCreateConstraint);  
        return drelSO;  
    }

    //This function when passed the appropriate values returns an instance of MySqlParameter class  
    public MySqlParameter MakeInputParam(string vstrParamName, MySqlDbType vDBType, int vintSize, Object vobjValue) {  
        // The value is bound through MakeParam's five-argument form, which skips a null vobjValue
        // and so leaves the parameter's Value unset.
        return MakeParam(vstrParamName, vDBType, vintSize, System.Data.ParameterDirection.Input, vobjValue);  
    }

    public MySqlParameter MakeOutputParam(string vstrParamName, MySqlDbType vDBType, int vintSize) {  
        // Goes through the four-argument MakeParam, so no value is ever assigned to an output
        // parameter.
        return MakeParam(vstrParamName, vDBType, vintSize, System.Data.ParameterDirection.Output);  
    }

    private MySqlParameter MakeParam(string vstrParamName, MySqlDbType vDBType, int vintSize, System.Data.ParameterDirection vParmDirection) {  
        MySqlParameter parm;  
        // A size of 0 or less picks the constructor without a size; the Int32 outputs of the
        // control-number procedures pass 0 for this reason.
        if (vintSize > 0) { 
            parm = new MySqlParameter(vstrParamName, vDBType, vintSize);  
        } else { 
            parm = new MySqlParameter(vstrParamName, vDBType);  
        } 
        parm.Direction = vParmDirection;  
        return parm;  
    } 

    private MySqlParameter MakeParam(string vstrParamName, MySqlDbType vDBType, int vintSize, System.Data.ParameterDirection vParmDirection, Object vobjValue) {  
        MySqlParameter parm;  
        if (vintSize > 0) { 
            parm = new MySqlParameter(vstrParamName, vDBType, vintSize);  
        } else { 
            parm = new MySqlParameter(vstrParamName, vDBType);  
        } 
        parm.Direction = vParmDirection;  
        // A value is copied only when the direction is not Output and the value is not null, so
        // Input and InputOutput parameters both receive it.
        if (!(vParmDirection == System.Data.ParameterDirection.Output) && (!(vobjValue == null)))
        {
            parm.Value = vobjValue;
        } 
        return parm;  
    }

    //Create Command object for stored procedure 
    public MySqlCommand CreateCommandProc(string pstrProcName, params MySqlParameter[] parms) {  
        MySqlCommand cmd;  
        cmd = new MySqlCommand(pstrProcName);  
        try { 
            cmd.CommandType = System.Data.CommandType.StoredProcedure;  
            // Null only when a caller passes null explicitly; calling with no parameters gives an
            // empty array, and the loop then adds nothing.
            if ((parms != null)) { 
                foreach (MySqlParameter parm in parms) { 
                    cmd.Parameters.Add(parm);  
                } 
            } 
        } catch (Exception ex) { 
            cmd = null;  
            throw ex;  
        } 
        return cmd;  
    }

    //Create Command object for SQL command text 
    public MySqlCommand CreateCommandText(string pstrSql, params MySqlParameter[] parms) {  
        MySqlCommand cmd;  
        cmd = new MySqlCommand(pstrSql); 
        try { 
            // Attaches the shared connection; ExecuteNonQuery and ExecuteScalar on this command
            // need it already open, while an adapter Fill opens and closes a closed connection by
            // itself.
            cmd.Connection = this.myConnection;  
            cmd.CommandType = System.Data.CommandType.Text;  
            if ((parms != null)) { 
                foreach (MySqlParameter parm in parms) { 
                    cmd.Parameters.Add(parm);  
                }  
            }  
        } catch (Exception ex) {  
            cmd = null;  
            throw ex;  
        }
        return cmd; 
    }

    //Executes non-query command   
    public int ExecCommandText(string pstrSQL) {  
        int inRes;  
        try {
            MySqlCommand cmdCommandText = this.CreateCommandText(pstrSQL);
            cmdCommandText.CommandTimeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            inRes = cmdCommandText.ExecuteNonQuery();
        }
        catch (Exception ex) {
            inRes = -1;  
            throw ex;
        }
        return inRes;
    }
    //Method to execute sql and return a single value  
    public object GetSingleValueBySQL(string pstrSQL)
    {
        try
        {
            MySqlCommand cmdCommandText = this.CreateCommandText(pstrSQL);
            // ExecuteScalar yields the first column of the first row, null when there are no rows
            // and DBNull when that value is NULL; no timeout is set here.
            return  cmdCommandText.ExecuteScalar();
        }
        catch (Exception sqx)
        {
            // Wraps the failure in a new Exception with the same message and keeps the original as
            // InnerException.
            throw new Exception(sqx.Message, sqx);
        }
    }

    /// <summary>
    /// Returns the builder's INSERT statement of each row, with the row's values in place of the
    /// parameters, each ended by ';'.
    /// </summary>
    public string GetInsertCommandSQL(string pstrSQL)
    {
        string strBuilder;
        StringBuilder sb = new StringBuilder();

        try
        {
            DataTable dt = this.CreateDataTable(pstrSQL);

            MySqlCommand myDataCommand = new MySqlCommand(pstrSQL, this.myConnection);
            MySqlDataAdapter myDataAdapter = new MySqlDataAdapter(myDataCommand);
            MySqlCommandBuilder mycb = new MySqlCommandBuilder(myDataAdapter);

            foreach (DataRow dr in dt.Rows)
            {
                // Restarts at 1 for each row so that @p1 maps to the first column of every row.
                int intCtr = 1;

                MySqlCommand sqlCmd = mycb.GetInsertCommand();

                foreach (DataColumn col in dt.Columns)
                {

                    // The builder numbers its parameters @p1, @p2, ... in column order; a computed
                    // or aliased column has none, so the numbers no longer match.
                    sqlCmd.Parameters[string.Format("@p{0}", intCtr)].Value = dr[col.ColumnName];

                    intCtr += 1;
                }
                // Each @pN match is replaced by its parameter's value as a literal; \d+ takes all
                // digits, so @p10 is read whole, never as @p1 followed by 0. E.g. a row with a = 5
                // and b = DBNull turns @p1 into '5' and @p2 into NULL.
                sb.Append(System.Text.RegularExpressions.Regex.Replace(sqlCmd.CommandText, @"@p\d+", m => ToSqlLiteral(sqlCmd.Parameters[m.Value].Value))).Append(";");
            }

     }
   catch (Exception ex)
   {
    strBuilder = string.Empty;
      throw ex;
   }
strBuilder = sb.ToString();
        return strBuilder;
    }

    /// <summary>A value as a MySQL literal: NULL, a hex string for bytes, 1/0 for a flag, else a quoted text.</summary>
    private static string ToSqlLiteral(object value)
    {
        // Checks run in this order: DBNull becomes NULL. A plain null is not DBNull;
        // Convert.ToString turns it into an empty string, so it comes out as ''.
        if (Convert.IsDBNull(value)) return "NULL";
        // Hex without the dashes BitConverter inserts, e.g. bytes 0x0A, 0xFF give X'0AFF'.
        if (value is byte[]) return "X'" + BitConverter.ToString((byte[])value).Replace("-", "") + "'";
        if (value is bool) return (bool)value ? "1" : "0";
        // The date text comes from DateUtil.setToMySqlDateTimeFormat and is wrapped in quotes.
        if (value is DateTime) return "'" + DateUtil.setToMySqlDateTimeFormat((DateTime)value) + "'";
        // Invariant culture keeps 1.5 as 1.5 whatever the machine's locale; numbers are therefore
        // emitted as quoted text such as '5', escaped by MySqlHelper.EscapeString.
        return "'" + MySqlHelper.EscapeString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)) + "'";
    }

    //Methods for query Statements
    public DataTable CreateDataTable(string pstrSQL) 
    {
        DataTable dtbl = new DataTable();
        try 
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter(pstrSQL, this.myConnection);
            adapter.SelectCommand.CommandTimeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            adapter.Fill(dtbl);
        } 
        catch (Exception ex)
        {  
            dtbl = null;  
            throw ex; 
        } 
        return dtbl; 
    }

    //Methods for query Statements
    public DataTable CreateDataTable(string pstrSQL, string tableName) 
    {
        DataTable dtbl = new DataTable(tableName);
        try 
        {
            dtbl.Clear();
            MySqlDataAdapter adapter = new MySqlDataAdapter(pstrSQL, this.myConnection);
            adapter.SelectCommand.CommandTimeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            adapter.Fill(dtbl);
            
        } 
        catch (Exception ex)
        {  
            dtbl = null;  
            throw ex; 
        } 
        return dtbl; 
    }

    //Create datatable
    public DataTable CreateDataTable(ref IDbDataAdapter ida, string pStrSQL, string myTableName) 
    {
        MySqlDataAdapter dataAdapter = new MySqlDataAdapter();
        MySqlCommandBuilder myCommandBuilder = new MySqlCommandBuilder(dataAdapter);
        DataTable dtbl = new DataTable(myTableName);
        try 
        {
            dataAdapter.SelectCommand = new MySqlCommand(pStrSQL, this.myConnection);
            dataAdapter.SelectCommand.CommandTimeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            dataAdapter.Fill(dtbl);
            dataAdapter.FillSchema(dtbl, System.Data.SchemaType.Source);

            dataAdapter.InsertCommand = myCommandBuilder.GetInsertCommand();
            dataAdapter.UpdateCommand = myCommandBuilder.GetUpdateCommand();
            dataAdapter.DeleteCommand = myCommandBuilder.GetDeleteCommand();

            dataAdapter.UpdateCommand.CommandText = GenerateUpdateWhereClause(dataAdapter.UpdateCommand.CommandText, dtbl.PrimaryKey);
            dataAdapter.DeleteCommand.CommandText = GenerateDeleteWhereClause(dataAdapter.DeleteCommand.CommandText, dtbl.PrimaryKey);
            ida = dataAdapter;
        } 
        catch (Exception ex) 
        {
            dtbl = null;  
            ida = null; 
            throw ex;
        }
        return dtbl; 
    }

    //Create datatable
    public DataTable CreateDataTable(ref IDbDataAdapter ida, string pStrSQL, string myTableName, string strSQLTableUpdate) 
    {
        MySqlDataAdapter dataAdapter = new MySqlDataAdapter();
        MySqlDataAdapter dataAdapterUpdTable = new MySqlDataAdapter();
        MySqlCommandBuilder myCommandBuilder = new MySqlCommandBuilder(dataAdapterUpdTable);
        DataTable dtbl = new DataTable(myTableName);
        try 
        {
            dataAdapter.SelectCommand = new MySqlCommand(pStrSQL, this.myConnection);
            dataAdapter.SelectCommand.CommandTimeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            dataAdapter.Fill(dtbl);

            dataAdapterUpdTable.SelectCommand = new MySqlCommand(strSQLTableUpdate, this.myConnection);
            DataTable dtblUpdTable = new DataTable();
            // This table is filled only so FillSchema can supply the primary key for the WHERE
            // rewrite; its rows are not returned.
            dataAdapterUpdTable.Fill(dtblUpdTable);

            dataAdapterUpdTable.FillSchema(dtblUpdTable, System.Data.SchemaType.Source);
        
            dataAdapterUpdTable.InsertCommand = myCommandBuilder.GetInsertCommand();
            dataAdapterUpdTable.UpdateCommand = myCommandBuilder.GetUpdateCommand();
            dataAdapterUpdTable.DeleteCommand = myCommandBuilder.GetDeleteCommand();

            dataAdapterUpdTable.UpdateCommand.CommandText = GenerateUpdateWhereClause(dataAdapterUpdTable.UpdateCommand.CommandText, dtblUpdTable.PrimaryKey);
            dataAdapterUpdTable.DeleteCommand.CommandText = GenerateDeleteWhereClause(dataAdapterUpdTable.DeleteCommand.CommandText, dtblUpdTable.PrimaryKey);

            ida = dataAdapterUpdTable;
        } 
        catch (Exception ex) 
        {
            dtbl = null;  
            ida = null; 
            throw ex;
        }
        return dtbl; 
    }

    /// <summary>
    /// The rows of a SELECT whose values are bound as parameters (@name).
    /// </summary>
    public DataTable CreateDataTable(string pstrSQL, params MySqlParameter[] parms)
    {
        DataTable dtbl = new DataTable();
        new MySqlDataAdapter(CreateCommandText(pstrSQL, parms)).Fill(dtbl);
        return dtbl;
    }

    /// <summary>
    /// As the overload above with strSQLTableUpdate, for a SELECT whose values are bound as
    /// parameters: strSQLTableUpdate only names the columns written back (e.g. "... where 1 = 0").
    /// </summary>
    public DataTable CreateDataTable(ref IDbDataAdapter ida, string pStrSQL, string myTableName, string strSQLTableUpdate, params MySqlParameter[] parms)
    {
        // Only the adapter produced here is kept; the table this call fills is discarded, so a
        // strSQLTableUpdate that returns no rows still supplies the columns and key.
        CreateDataTable(ref ida, strSQLTableUpdate, myTableName);
        DataTable dtbl = new DataTable(myTableName);
        new MySqlDataAdapter(CreateCommandText(pStrSQL, parms)).Fill(dtbl);
        return dtbl;
    }

    //Create dataset 
    public DataSet CreateDataSet(string pstrSQL) 
    {
        DataSet dset = new DataSet();
        try 
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter(pstrSQL, this.myConnection);
            adapter.Fill(dset);
        } 
        catch (Exception ex) 
        { 
            dset = null; 
            throw ex; 
        } 
        return dset; 
    }

    //Create dataset 
    public DataSet CreateDataSet(string pstrSQL, string tableName) 
    {
        DataSet dset = new DataSet();
        try 
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter(pstrSQL, this.myConnection);
            adapter.Fill(dset, tableName);
        } 
        catch (Exception ex) 
        {

            dset = null;
            // Logs the message, source and stack trace through StringUtil.LogMsg before
            // rethrowing; the other fill methods do not log.
            StringUtil.LogMsg("Error Message:" + ex.Message  + "\nSource:" + ex.Source + "\nStack Trace:" + ex.StackTrace);
            throw ex; 
        } 

        return dset; 

    }
    //Create a datareader	
    public MySqlDataReader CreateDataReader(string pstrSQL)
    {
        MySqlCommand cmd = new MySqlCommand(pstrSQL, this.myConnection);
        MySqlDataReader dr;
        try 
        {
            dr = cmd.ExecuteReader();
        } 
        catch (Exception ex) 
        {
            dr = null;
            throw ex;
        }

        return dr;
    }


    //Create dataset
    public DataSet CreateDataSet(ref IDbDataAdapter ida, string pstrSQL, string tableName)
    {
        DataSet dset = new DataSet();

        //Create Adapters 
        MySqlDataAdapter dataAdapter;
        MySqlCommandBuilder myCommandBuilder;

        dataAdapter = new MySqlDataAdapter(pstrSQL, this.myConnection);
        myCommandBuilder = new MySqlCommandBuilder(dataAdapter);
     
        try
        {
            dataAdapter.Fill(dset, tableName);
            dataAdapter.FillSchema(dset.Tables[tableName], System.Data.SchemaType.Source);
            
            dataAdapter.InsertCommand = myCommandBuilder.GetInsertCommand();
            dataAdapter.UpdateCommand = myCommandBuilder.GetUpdateCommand();
            dataAdapter.DeleteCommand = myCommandBuilder.GetDeleteCommand();


            dataAdapter.UpdateCommand.CommandText = this.GenerateUpdateWhereClause(dataAdapter.UpdateCommand.CommandText, dset.Tables[tableName].PrimaryKey);

            dataAdapter.DeleteCommand.CommandText = this.GenerateDeleteWhereClause(dataAdapter.DeleteCommand.CommandText, dset.Tables[tableName].PrimaryKey);

            ida = dataAdapter;
        }
        catch (Exception ex)
        {
            dset = null;
            ida = null;
            throw ex;
        }

        return dset;
    }


    private string  GenerateUpdateWhereClause(string pstrSQL, DataColumn [] pcolPK)
    {
        int intStartIndex;
        int intEndIndex;
        string strPlaceHolder = "";

        // The -1 drops the character before WHERE, and the Trim removes any leftover spaces; text
        // with no WHERE makes the length -2, and Substring throws.
        string strRetValue = pstrSQL.Substring(0,pstrSQL.IndexOf("WHERE")-1).Trim() + " WHERE ";

        foreach (DataColumn col in pcolPK)
        {
            //ADD PK COLUMN NAMES TO WHERE LISTING
            intStartIndex = pstrSQL.IndexOf("`" + col.ColumnName + "`");
            // Net start is the quoted name's position plus its length, so the "@" search begins
            // at the last character of the name, e.g. name at 20 with length 4 gives 23.
            intStartIndex = intStartIndex + col.ColumnName.Length;

            //FIND THE PLACE HOLDER
            intEndIndex = pstrSQL.IndexOf("@",intStartIndex);

            // A comma after the placeholder means the column sits inside the SET list; without one
            // it is the last entry, and its placeholder ends at the following " W" of WHERE.
            if (pstrSQL.IndexOf(",",intEndIndex)>0)
            {
                strPlaceHolder = pstrSQL.Substring(intEndIndex,pstrSQL.IndexOf(",",intEndIndex)-intEndIndex); 
            }
            else
            {
                strPlaceHolder = pstrSQL.Substring(intEndIndex,pstrSQL.IndexOf(" W",intEndIndex)-intEndIndex); 
            }

            strRetValue = strRetValue + "`" + col.ColumnName + "` = " + strPlaceHolder.Trim();

            // Names are compared instead of positions, so " AND " is left out only after the last
            // key column; with two keys, e.g. `a` = @p1 AND `b` = @p2.
            strRetValue = strRetValue + ((pcolPK[pcolPK.Length-1].ColumnName == col.ColumnName)? "" : " AND ");

        }

    return strRetValue;

    }

    private string GenerateDeleteWhereClause(string pstrSQL, DataColumn[] pcolPK)
    {
        int intStartIndex;
        int intEndIndex;
        string strPlaceHolder = "";

        string strRetValue = pstrSQL.Substring(0, pstrSQL.IndexOf("WHERE") - 1).Trim() + " WHERE ";

        foreach (DataColumn col in pcolPK)
        {
            //ADD PK COLUMN NAMES TO WHERE LISTING
            intStartIndex = pstrSQL.IndexOf("`" + col.ColumnName + "`");
            intStartIndex = intStartIndex + col.ColumnName.Length;

            //FIND THE PLACE HOLDER
            intEndIndex = pstrSQL.IndexOf("@", intStartIndex);

             strPlaceHolder = pstrSQL.Substring(intEndIndex, pstrSQL.IndexOf(")", intEndIndex) - intEndIndex);


            strRetValue = strRetValue + "`" + col.ColumnName + "` = " + strPlaceHolder.Trim();

            // As in the UPDATE rewrite, " AND " is left out only after the last key column.
            strRetValue = strRetValue + ((pcolPK[pcolPK.Length - 1].ColumnName == col.ColumnName) ? "" : " AND ");

        }

        return strRetValue;

    }

    /// <summary>
    /// The proc issues a control number and a sequence number; a non-zero ?v_error from the proc is
    /// thrown as an error.
    /// </summary>
    public ControlResult RunGenCtrlNo2Proc(string paramVal, string refVal)
    {
        ControlResult ctrlNoResult = null;
        try
        {
            string strProcName = "sp_genCtrlNo2";

            string strSQL = strProcName;
            MySqlParameter[] parms = new MySqlParameter[5];
            parms[0] = this.MakeInputParam("?v_paramVal", MySqlDbType.VarString, 35, paramVal);
            parms[1] = this.MakeOutputParam("?v_ctrlNo", MySqlDbType.VarString, 25);
            parms[2] = this.MakeOutputParam("?v_seqNo", MySqlDbType.Int32, 0);
            parms[3] = this.MakeOutputParam("?v_error", MySqlDbType.Int32, 0);
            parms[4] = this.MakeInputParam("?v_ref", MySqlDbType.VarString, 30, refVal);

            MySqlCommand cmdSQL = this.CreateCommandProc(strSQL, parms);
            // CreateProc leaves Connection unset, so the shared connection is attached here; it
            // must already be open for ExecuteNonQuery.
            cmdSQL.Connection = this.myConnection;
            cmdSQL.ExecuteNonQuery();
            // Compared as text: a NULL ?v_error becomes an empty string through Convert.ToString
            // and so is also thrown as an error.
            if (!"0".Equals(Convert.ToString(cmdSQL.Parameters["?v_error"].Value)))
            {
                throw new Exception(strProcName + " returned error " + cmdSQL.Parameters["?v_error"].Value);
            }
            ctrlNoResult = new ControlResult();

             // The direct cast throws InvalidCastException if the procedure leaves ?v_ctrlNo NULL;
             // the sequence number goes through Convert and becomes an empty string instead.
             ctrlNoResult.ControlNumber = (string)cmdSQL.Parameters["?v_ctrlNo"].Value;
             ctrlNoResult.SequenceNumber = Convert.ToString(cmdSQL.Parameters["?v_seqNo"].Value);
             
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return ctrlNoResult;

    }

    /// <summary>
    /// Same flow as the two-argument overload, but it calls a different procedure, widens ?v_ctrlNo
    /// to 33 and adds ?v_internalNo as a sixth input.
    /// </summary>
    public ControlResult RunGenCtrlNo2Proc(string paramVal, string refVal, string internalNo) 
    {
        ControlResult ctrlNoResult = null;
        try
        {
            string strProcName = "sp_RCOgenCtrlNo2";

            string strSQL = strProcName;
            MySqlParameter[] parms = new MySqlParameter[6];
            parms[0] = this.MakeInputParam("?v_paramVal", MySqlDbType.VarString, 35, paramVal);
            parms[1] = this.MakeOutputParam("?v_ctrlNo", MySqlDbType.VarString, 33);
            parms[2] = this.MakeOutputParam("?v_seqNo", MySqlDbType.Int32, 0);
            parms[3] = this.MakeOutputParam("?v_error", MySqlDbType.Int32, 0);
            parms[4] = this.MakeInputParam("?v_ref", MySqlDbType.VarString, 30, refVal);
            parms[5] = this.MakeInputParam("?v_internalNo", MySqlDbType.VarString, 33, internalNo);

            MySqlCommand cmdSQL = this.CreateCommandProc(strSQL, parms);
            cmdSQL.Connection = this.myConnection;
            cmdSQL.ExecuteNonQuery();
            if (!"0".Equals(Convert.ToString(cmdSQL.Parameters["?v_error"].Value)))
            {
                throw new Exception(strProcName + " returned error " + cmdSQL.Parameters["?v_error"].Value);
            }
            ctrlNoResult = new ControlResult();

            ctrlNoResult.ControlNumber = (string)cmdSQL.Parameters["?v_ctrlNo"].Value;
            ctrlNoResult.SequenceNumber = Convert.ToString(cmdSQL.Parameters["?v_seqNo"].Value);

        }
        catch (Exception ex)
        {
            throw ex;
        }

        return ctrlNoResult;

    }

    /// <summary>
    /// ida must be a MySqlDataAdapter, or the cast throws InvalidCastException; a new
    /// MySqlCommandBuilder is attached to it before Update writes the table's pending changes.
    /// </summary>
    public void UpdateUsingCommandBuilder(IDbDataAdapter ida, DataTable dt)
    {

        MySqlDataAdapter dAdapter = new MySqlDataAdapter();
        try
        {
            dAdapter = (MySqlDataAdapter)ida;

            MySqlCommandBuilder mcb = new MySqlCommandBuilder(dAdapter);
            dAdapter.Update(dt);

        }
        catch (Exception ex)
        {
            throw ex;
        }

    }

    /// <summary>
    /// Copies the three write commands into a fresh adapter, so ida can be any IDbDataAdapter whose
    /// commands are MySqlCommand; Update needs no SelectCommand.
    /// </summary>
    public void UpdateByCommand(IDbDataAdapter ida, DataTable dt)
    {

        MySqlDataAdapter dAdapter = new MySqlDataAdapter();
        try
        {

            dAdapter.UpdateCommand = (MySqlCommand)ida.UpdateCommand;
            dAdapter.DeleteCommand = (MySqlCommand)ida.DeleteCommand;
            dAdapter.InsertCommand = (MySqlCommand)ida.InsertCommand;
            dAdapter.Update(dt);

        }
        catch (Exception ex)
        {
            throw ex;
        }

    }

    public void Update(IDbDataAdapter ida, DataTable dt)
    {

        MySqlDataAdapter dAdapter = new MySqlDataAdapter();
        try
        {
            dAdapter = (MySqlDataAdapter) ida;
            dAdapter.Update(dt);

        }
        catch (Exception ex)
        {
            // Wraps the failure in a new Exception with the same message and keeps the original as
            // InnerException.
            throw new Exception (ex.Message,ex);
        }

    }

    public void Update(IDbDataAdapter ida, DataSet ds)
    {
        try
        {
            // Calls Update through the interface without a cast, so no MySql-specific adapter is
            // required.
            ida.Update(ds);
        }
        catch(Exception ex)
        {
            throw ex;
                }
    }
    /// <summary>
    /// Method to update changes safely
    /// </summary>
    public void Update(IDbDataAdapter ida, DataTable dt, DataRowState dataState)
    {
        try 
        {
            MySqlDataAdapter dAdapter = (MySqlDataAdapter)ida;
            DataTable changedData = dt.GetChanges(dataState);
            if(changedData != null) 
            {
                dAdapter.Update(changedData);
            }
        } 
        catch (Exception ex) 
        {
            throw ex;
        }
    }
    public IDbTransaction BeginTransaction()
    {
        // Starts a transaction on the shared connection, which must already be open.
        return this.myConnection.BeginTransaction();
    }
    public DateTime GetServerDateTime()
    {
        // Reads the clock of the machine running this code; the database is not queried.
        return DateTime.Now;
    }
    #endregion

    /// <summary>
    /// Returns true whenever the procedure call completes; any failure propagates as an exception,
    /// so false is never returned.
    /// </summary>
    public bool ClientTmpCopy (string paramVal)
    {
        bool isCopied = false;
        try
        {
            string strProcName = "sp_FENVATIAClientTmpCopy";

            string strSQL = strProcName;
            MySqlParameter[] parms = new MySqlParameter[1];
            // The single input is sized 10, and CreateCommandProc leaves the connection to be set
            // on the next lines.
            parms[0] = this.MakeInputParam("?v_paramVal", MySqlDbType.VarString, 10, paramVal);
         
            MySqlCommand cmdSQL = this.CreateCommandProc(strSQL, parms);
            cmdSQL.Connection = this.myConnection;
            cmdSQL.ExecuteNonQuery();
           

            isCopied = true;
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return isCopied;
    }

}
