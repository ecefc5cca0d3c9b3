/*
 * Builds and runs the listing, search and lookup queries for remote-collection permits, and copies
 * permits fetched from a web service into the local dto_remote_coll_permit table. The constructor
 * reads the validity-day count from ref_param into Globals.PARAMCD_PFRC_VALID_UNTIL and builds one
 * listing query in sbSQL. LoadRemoteCollPermitDataTable, OpenPFRCDataTable and Search all reuse
 * that query. For a download, OpenPFRCDataTable runs first so that IsRecordAlreadyExists can look
 * up application numbers in a keyed snapshot. Permits not yet stored are then added through
 * InsertWebSvcToLocalDbase, and the batch is reported back to the service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ElmeNex.RemoteCollectionWS;
using MySql.Data.MySqlClient;


public class PermitRemoteCollDAO 
{
    /// <summary>
    /// Filled and read only through RemoteCollPermitDataTable; no other member of this class
    /// assigns it.
    /// </summary>
    private DataTable dtRemoteCollPermit;
    /// <summary>
    /// Snapshot of the listing query, keyed on "App No"; it stays null until OpenPFRCDataTable
    /// runs.
    /// </summary>
    private DataTable dtLocalPFRC;
    /// <summary>
    /// Built once in the constructor; Search works on a copy of its text and never changes the
    /// builder.
    /// </summary>
    private StringBuilder sbSQL = new StringBuilder();

    public PermitRemoteCollDAO()
    {
        string strGetCount = "select paramVal from ref_param where paramCd = 'pfrcValidUntil'";

        // The connection is opened and closed here only when it was closed, so a connection the
        // caller already opened stays open.
        if (Globals.dataLayer.MyConnection.State == ConnectionState.Closed)
        {
            Globals.dataLayer.Open();
            Globals.PARAMCD_PFRC_VALID_UNTIL = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(strGetCount));
            Globals.dataLayer.Close();
        }
        else
        {
            Globals.PARAMCD_PFRC_VALID_UNTIL = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(strGetCount));
        }

        sbSQL.Append("select a.applNo as 'App No', a.applDateSubmitted as 'Date Submitted', a.agencyName as 'Client', ");
        sbSQL.Append("a.remoteCollDt as 'Start Collection Date', ");
        // Valid Until re-reads the parameter inside SQL each run, while permitPriority below uses
        // the number captured when this object was constructed.
        sbSQL.Append("DATE_ADD(a.remoteCollDt, INTERVAL (select paramVal from ref_param where paramCd = 'pfrcValidUntil') DAY) as 'Valid Until', ");
        sbSQL.Append("b.codeDesc as 'Status', ");
        sbSQL.Append("a.approvalDt as 'Date Approved', a.permitNo as 'PermitNo', ");
        sbSQL.Append("(select count(dcd.clientId) from elmenex_dtl_tmp dcd where dcd.permitNo=a.permitNo) as 'Total Patient', a.internalNo, ");

        // permitPriority compares remaining days, N minus days since remoteCollDt, against N. With
        // N = 30: a start 5 days ahead gives 35 > 30 so 2; started 10 days ago gives 20 so 1;
        // started 30 days ago gives 0 so 0; started 31 days ago gives -1 so 3.
        sbSQL.Append("if (" + Globals.PARAMCD_PFRC_VALID_UNTIL.ToString() + " - DATEDIFF(DATE_FORMAT(NOW(), '%Y-%m-%d'),a.remoteCollDt) > " + 
            Globals.PARAMCD_PFRC_VALID_UNTIL.ToString() + ", 2, ");

        sbSQL.Append("  if (" + Globals.PARAMCD_PFRC_VALID_UNTIL.ToString() + " - DATEDIFF(DATE_FORMAT(NOW(), '%Y-%m-%d'),a.remoteCollDt) < 0, 3, ");
        sbSQL.Append("      if (" + Globals.PARAMCD_PFRC_VALID_UNTIL.ToString() + " - DATEDIFF(DATE_FORMAT(NOW(), '%Y-%m-%d'),a.remoteCollDt) = 0, 0, 1))) as 'permitPriority' ");

        sbSQL.Append("from dto_remote_coll_permit a ");
        sbSQL.Append("left join ref_code b on a.applStat=b.codeVal ");
        // Column 11 is permitPriority, so rows come in the order 0, 1, 2, 3, then by agency.
        // Search relies on this being the first "order by" in the text.
        sbSQL.Append("order by 11, a.agencyName");

    }

    /// <summary>
    /// Null becomes an empty string, so a null criterion matches ''. The escaped text is meant to
    /// sit inside single-quoted SQL literals.
    /// </summary>
    private static string EscapeSqlValue(object value)
    {
        return value == null ? string.Empty : MySqlHelper.EscapeString(value.ToString());
    }

    /// <summary>
    /// Returns every column of the rows matching the application number, with no filter on status.
    /// </summary>
    public DataTable GetApprovedPFRCByApplNo(string strApplNo)
    {
        string stSQL = "select * from dto_remote_coll_permit WHERE applNo = '" + EscapeSqlValue(strApplNo) + "'";
        
        return Globals.dataLayer.CreateDataTable(stSQL, "ApprovedPFRC");
    }

    public DataTable RemoteCollPermitDataTable
    {
        set { dtRemoteCollPermit = value; }
        get { return dtRemoteCollPermit; }
    }

    public DataTable LoadRemoteCollPermitDataTable()
    {
        // Returns a new table on each call without storing it in any field.
        return (Globals.dataLayer.CreateDataTable(sbSQL.ToString()));
    }

    public void OpenPFRCDataTable()
    {
        dtLocalPFRC = Globals.dataLayer.CreateDataTable(sbSQL.ToString());
        // The key lets Rows.Find in IsRecordAlreadyExists work; a duplicate "App No" in the result
        // would make setting the key throw.
        dtLocalPFRC.PrimaryKey = new DataColumn[] { dtLocalPFRC.Columns["App No"] };
    }

    public void LoadApprovedPFRCFromWebService(string facilityNo)
    {
        DataTable dtApprovedPFRC = new DataTable();
        // The service is called before the connectivity check; a null result means nothing is
        // loaded or reported.
        wsDtoRemoteCollPermit[] objRemoteCollPermit = WebServiceUtil.RemoteCollectionWS(facilityNo);

        try
        {
            if (objRemoteCollPermit != null && ConnectionUtil.IsConnected())
            {
                // The snapshot is taken once, and inserts made in the loop do not update it, so an
                // application number repeated in one response is not seen as existing the second
                // time.
                OpenPFRCDataTable();
                // Create a list to store all approved PFRC that has been downloaded
                // to be used by WebServiceUtil.UpdatePFRC
                List<string> listApproved = new List<string>();

                for (int i = 0; i < objRemoteCollPermit.Length; i++)
                {
                    // If record already exists ignore insert
                    if (IsRecordAlreadyExists(objRemoteCollPermit[i].applNo))
                    {
                        // Report it again if it was never marked as downloaded
                        if (objRemoteCollPermit[i].downloadedBy == null &&
                            objRemoteCollPermit[i].downloadedDt == DateTime.MinValue)
                        {
                            listApproved.Add(objRemoteCollPermit[i].applNo);
                        }
                    }
                    else // Perform insert, and update webservice
                    {
                        InsertWebSvcToLocalDbase(objRemoteCollPermit[i]);
                        listApproved.Add(objRemoteCollPermit[i].applNo);
                    }
                } // End of for loop

                // Check if there is new data and as well as any updates
                if (listApproved.Count > 0)
                {
                    // Runs only when something was inserted or was still unmarked; the current
                    // user id goes with the list.
                    WebServiceUtil.UpdatePFRC(facilityNo, Globals.USERID, listApproved.ToArray());
                }
            }
        }
        catch (Exception exc)
        {
            throw exc;
        }
    }

    /// <summary>
    /// Opens the connection itself and closes it in finally, so it closes even a connection the
    /// caller had open. The loop in LoadApprovedPFRCFromWebService opens and closes it once per
    /// permit.
    /// </summary>
    public void InsertWebSvcToLocalDbase(wsDtoRemoteCollPermit objRemoteCollPermit)
    {
        IDbDataAdapter dtAdapter = null;
        DataTable dtTable = null;

        Globals.dataLayer.Open();

        try
        {
            // All rows are selected to obtain the column schema and an adapter whose commands
            // Update uses to write the new row.
            dtTable = Globals.dataLayer.CreateDataTable(ref dtAdapter, "select * from dto_remote_coll_permit", "RefPFRCTemplates");

            DataRow dtRow = dtTable.NewRow();
            dtRow["applNo"] = objRemoteCollPermit.applNo;
            dtRow["facilityNo"] = objRemoteCollPermit.facilityNo;
            dtRow["adr"] = objRemoteCollPermit.adr;
            dtRow["adrBrgyCd"] = objRemoteCollPermit.adrBrgyCd;
            dtRow["adrCityCd"] = objRemoteCollPermit.adrCityCd;
            dtRow["adrProvCd"] = objRemoteCollPermit.adrProvCd;
            dtRow["adrRegCd"] = objRemoteCollPermit.adrRegCd;
            dtRow["adrSt"] = objRemoteCollPermit.adrSt;
            dtRow["adrZipCd"] = objRemoteCollPermit.adrZipCd;
            dtRow["agencyName"] = objRemoteCollPermit.agencyName;
            dtRow["remoteCollDt"] = objRemoteCollPermit.remoteCollDt;
            dtRow["applStat"] = objRemoteCollPermit.applStat;
            dtRow["approvalDt"] = objRemoteCollPermit.approvalDt;
            dtRow["applDt"] = objRemoteCollPermit.applDt;
            dtRow["permitNo"] = objRemoteCollPermit.permitNo;
            dtRow["applStatRem"] = objRemoteCollPermit.applStatRem;
            dtRow["approvedBy"] = objRemoteCollPermit.approvedBy;
            dtRow["payRefNo"] = objRemoteCollPermit.payRefNo;
            dtRow["payRem"] = objRemoteCollPermit.payRem;
            dtRow["permitFeePaid"] = objRemoteCollPermit.permitFeePaid;
            dtRow["applSubmitted"] = objRemoteCollPermit.applSubmitted;
            dtRow["applDateSubmitted"] = objRemoteCollPermit.applDateSubmitted;
            dtRow["reqdDocsSubmitted"] = objRemoteCollPermit.reqdDocsSubmitted;
            dtRow["emailAddress"] = objRemoteCollPermit.emailAddress;
            dtRow["remoteCollReason"] = objRemoteCollPermit.remoteCollReason;
            dtRow["internalNo"] = objRemoteCollPermit.internalNo;
            // The creator and updater are the local user, while createdDt and updatedDt keep the
            // service record's values.
            dtRow["createdBy"] = Globals.USERID;
            dtRow["updatedBy"] = Globals.USERID;
            dtRow["createdDt"] = objRemoteCollPermit.createdDt;
            dtRow["updatedDt"] = objRemoteCollPermit.updatedDt;
                        
            dtTable.Rows.Add(dtRow);
            
            // Only the single row added above is in Added state, so only that row is written.
            Globals.dataLayer.Update(dtAdapter, dtTable);
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message, exc);
        }
        finally
        {
            Globals.dataLayer.Close();
        }
    }

    /// <summary>
    /// Needs OpenPFRCDataTable to have run first; the lookup is against the "App No" key.
    /// </summary>
    public bool IsRecordAlreadyExists(string appNo)
    {
        DataRow result = dtLocalPFRC.Rows.Find(appNo);

        if (result != null)
        {
            return true;
        }

        return false;
    }

    private DataTable CreateDataTableResultFromWebService(wsDtoRemoteCollPermit[] dtoRemoteCollPermit)
    {
        DataTable dtResult = new DataTable();
        dtResult.Columns.Add("AppNo");
        dtResult.Columns.Add("Date Submitted");
        dtResult.Columns.Add("Client");
        dtResult.Columns.Add("Start Collection Date");
        dtResult.Columns.Add("Valid Until");
        dtResult.Columns.Add("Status");
        dtResult.Columns.Add("Date Approved");
        dtResult.Columns.Add("PermitNo");

        // With AppNo as the key, a repeated applNo in the array makes Rows.Add throw.
        dtResult.PrimaryKey = new DataColumn[] { dtResult.Columns["AppNo"] };

        for (int i = 0; i < dtoRemoteCollPermit.Length; i++)
        {
            DataRow newRow = dtResult.NewRow();
            newRow[0] = dtoRemoteCollPermit[i].applNo;
            newRow[1] = dtoRemoteCollPermit[i].applSubmitted;
            newRow[2] = dtoRemoteCollPermit[i].approvedBy;
            newRow[3] = dtoRemoteCollPermit[i].createdDtSpecified;
            newRow[4] = dtoRemoteCollPermit[i].permitFeeDtReceived;
            newRow[5] = dtoRemoteCollPermit[i].applStat;
            newRow[6] = dtoRemoteCollPermit[i].approvalRem;
            newRow[7] = dtoRemoteCollPermit[i].permitNo;
            dtResult.Rows.Add(newRow);
        } // End of for loop

        return dtResult;
    }
    #region PFRC Combobox
    public void InitList(ComboBox cmbagencyName)
    {
        // Distinct agency names serve as both display text and value.
        ComboboxUtil.populateComboboxBySql("select distinct agencyName, agencyName from dto_remote_coll_permit order by agencyName", cmbagencyName, "agencyName", "agencyName");
    }
    #endregion

    /// <summary>
    /// Recognises only the keys applNo, permitNo, applDt and agencyName; each non-null key adds an
    /// " AND ..." clause, and other keys are ignored.
    /// </summary>
    public DataTable Search(Hashtable criteriaList)
    {
        string strCriteria = string.Empty;
        string strSQL;

        //If Criteria List Not Empty Do The Process

        if (criteriaList["applNo"] != null)
        {
            strCriteria = strCriteria + " AND applNo = '" + EscapeSqlValue(criteriaList["applNo"]) + "' ";
        }
        if (criteriaList["permitNo"] != null)
        {
            strCriteria = strCriteria + " AND permitNo = '" + EscapeSqlValue(criteriaList["permitNo"]) + "' ";
        }
        if (criteriaList["applDt"] != null)
        {
            // applDt is compared by exact equality with applDateSubmitted, so its text must match
            // the stored value's format.
            strCriteria = strCriteria + " AND applDateSubmitted = '" + EscapeSqlValue(criteriaList["applDt"]) + "' ";
        }

        if (criteriaList["agencyName"] != null)
        {
            strCriteria = strCriteria + " AND agencyName = '" + EscapeSqlValue(criteriaList["agencyName"]) + "' ";
        }
        
        //Build The Search Condition And Execute
        strSQL = sbSQL.ToString();

        // The WHERE clause must go before the ORDER BY, or the SQL is invalid.
        int indexInsert = sbSQL.ToString().IndexOf("order by");

        if (strCriteria != "")
        {
            // Substring(4) drops the leading " AND"; for example " AND applNo = 'X' " becomes "
            // applNo = 'X' ", giving "where  applNo = 'X' order by ...".
            strSQL = strSQL.Insert(indexInsert, "where " + strCriteria.Substring(4));
        }
        DataTable dtResult = Globals.dataLayer.CreateDataTable(strSQL);

        //Return The Result
        if (strCriteria == string.Empty)
        {
            // With no criteria, the unmodified listing query supplies the result.
            dtResult = Globals.dataLayer.CreateDataTable(sbSQL.ToString());
        }
        return dtResult;

    }

    /// <summary>
    /// Returns true only when the table has no rows; it opens and closes the connection on every
    /// call.
    /// </summary>
    public bool IsThereNoAPFRC()
    {
        bool bState = false;
        try
        {
            Globals.dataLayer.Open();
            if (Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("select count(*) from dto_remote_coll_permit")) < 1)
            {
                bState = true;
            }

            return bState;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message, exc);
        }
        finally
        {
            Globals.dataLayer.Close();
        }
    }

    
}
