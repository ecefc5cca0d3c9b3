/*
 * Refreshes the local dto_positive_result rows for one client from a web service.
 * DownloadPositiveResult first resolves the input to a client ID. It skips the refresh when local
 * rows were updated less than six hours ago by server time. Otherwise it deletes that client's
 * rows and reinserts the service's results in multi-row INSERT batches, all on one connection that
 * is closed in finally.
 */
using System;
using System.Data;
using ElmeNex.DtoPositiveResultWS;

/// <summary>
/// DAO class for table dto_positive_result
/// </summary>
public class DtoPositiveResultDAO
{
    /// <summary>
    /// Download positive results
    /// </summary>
    public void DownloadPositiveResult(String clientId)
    {
        try
        {
            Globals.dataLayer.Open();
            Int32 val = 0;
            Int32 ctr = 0;

            // A null or empty input counts as length 0 and is rejected below; a 21-character value
            // is used as the client ID directly.
            Int32 t = String.IsNullOrEmpty(clientId) ? 0: clientId.Length;
    

            if(t!=21)
            {
                if(t<21 && t>0)
                {
                    String sql ="";
                    // A 12-character value is treated as a CF number and replaced by the clientId
                    // stored with it in elmenex_dtl; if no row is found, an exception is thrown.
                    if(t == 12) //CFNO - 12 digits
                    {
                        sql = "SELECT clientId FROM elmenex_dtl WHERE cfNo = '" + StringUtil.ReplaceEscapeChars(clientId) + "'";
                    }

                    DataTable dtTmp = Globals.dataLayer.CreateDataTable(sql, "ElmeNexDtl");
                    if((dtTmp==null) || (dtTmp.Rows.Count ==0))
                    {
                        throw new Exception("elmenex_dtl.cfNo doesn't exit!");
                    }

                    DataRow dr = dtTmp.Rows[0];
                    clientId = dr["clientId"].ToString();

                }else
                {
                    throw new Exception("Invalid clientId or cfNo!");
                }
            }

            DtoPositiveResultWSService service = new DtoPositiveResultWSService();
            wsDtoPositiveResult[] wsResults = service.getDtoPositiveResultList(clientId); 
            
            String updateCheckSQL = "";
            // Looks for any row for this client whose updatedDt lies within six hours of the
            // server time; one such row means the stored data is recent, and the web results are
            // not written.
            updateCheckSQL = "SELECT clientId FROM dto_positive_result WHERE clientId = '" + StringUtil.ReplaceEscapeChars(clientId) +
                "' AND HOUR(TIMEDIFF('" + DateUtil.setToMySqlDateTimeFormat(Globals.dataLayer.GetServerDateTime()) + "',updatedDt)) < 6";

            DataTable dtPositiveResults = Globals.dataLayer.CreateDataTable(updateCheckSQL, "DtoPositiveResult");

            if (dtPositiveResults.Rows.Count == 0) {
                // Existing rows are removed before inserting, even when the service returned null;
                // in that case the client is left with no rows.
                Globals.dataLayer.ExecCommandText("DELETE FROM dto_positive_result WHERE clientId = '" + StringUtil.ReplaceEscapeChars(clientId) + "'");

                if (wsResults != null)
                {
                    try
                    {
                        String subSql = "";
                        String sql = "INSERT INTO dto_positive_result (clientId, ccfNo, facilityNo, facilityName," +
                                    "drugType, testDt, cfmTestDt, createdBy, createdDt, updatedBy, updatedDt) VALUES";

                        foreach (wsDtoPositiveResult wsDtoPositiveResult in wsResults)
                        {
                            // val counts the rows in the current batch. At 0 a new batch starts
                            // with an empty value list; otherwise a comma separates the tuples.
                            subSql = (val == 0) ? "" : subSql + ",";
                            subSql += System.Environment.NewLine;
                            subSql = subSql + "('" + EscapeValue(wsDtoPositiveResult.id.clientId) + "','" + EscapeValue(wsDtoPositiveResult.id.ccfNo) + "','" +
                                      EscapeValue(wsDtoPositiveResult.id.facilityNo) + "','" + EscapeValue(wsDtoPositiveResult.facilityName) + "','" +
                                      EscapeValue(wsDtoPositiveResult.drugType) + "','" + EscapeValue(wsDtoPositiveResult.strTestDt) + "','" +
                                      EscapeValue(wsDtoPositiveResult.strCfmTestDt) + "','" + EscapeValue(wsDtoPositiveResult.createdBy) + "','" +
                                      EscapeValue(wsDtoPositiveResult.strCreatedDt) + "','" + EscapeValue(Globals.USERID) + "',NOW())";
                            val++;

                            // A batch runs after 10 rows or at the last array element, so 23
                            // results give INSERTs of 10, 10 and 3 rows.
                            if (val == 10 || ctr == wsResults.GetUpperBound(0))
                            {
                                Globals.dataLayer.ExecCommandText(sql + subSql);
                                val = 0;
                            }

                            ctr++;
                        }
                    }
                    catch (Exception exc)
                    {
                        throw exc;
                    }
                }
            }
        }
        catch (Exception exc)
        {
            throw exc;
        }
        finally
        {
            Globals.dataLayer.Close();
        }

       
    }

    private static String EscapeValue(Object value)
    {
        // Null fields become empty strings, so every quoted slot in the tuple still gets a value.
        return value == null ? "" : StringUtil.ReplaceEscapeChars(value.ToString());
    }
}
