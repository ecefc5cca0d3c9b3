/*
 * Builds the SQL for the challenge-test search screen and runs the search. GetSQLString picks a
 * lookup query for a combo box based on a FormConf tag. Search adds one AND clause for each
 * criterion found in the SortedList, putting each user value through StringUtil.ReplaceEscapeChars
 * before quoting it, and runs the query through Globals.dataLayer. Neither method keeps state, so
 * they can be called in any order.
 */
using System.Collections;
using System.Data;

class ChallengeSearchDAO
{
    public string GetSQLString(int tag)
    {
        string sql = "";
        // commonSQL keeps only ref_code rows whose disableFlg is 'N' or null; the status and
        // result cases add more AND conditions and an ordering to it.
        string commonSQL = "SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null)";

        // A tag that matches no case leaves sql as the empty string, and that is what is returned.
        switch (tag)
        {
            // SQL FOR FACILITIES LIST COMBO //
            case (int)FormConf.CONFFACILITY:
                // Lists only facilities that have dto_challenged_test rows whose
                // analyticalChallengeVenue equals Globals.FACILITYNO; DISTINCT removes the repeats
                // the join produces.
                sql = "SELECT DISTINCT a.facilityno, a.facilityname FROM ref_facility a, dto_challenged_test b WHERE b.facilityno = a.facilityno AND b.analyticalChallengeVenue = '" + Globals.FACILITYNO + "' order by a.facilityName";
                break;

            // SQL FOR STATUS //
            case (int)FormConf.CONFSTAT:
                sql = commonSQL + " and codeval IN ('" + Constants.REFCODE_TRANSTAT_FOR_CHALLENGE + "','" + Constants.REFCODE_TRANSTAT_CHALLENGEDONE + "') order by codeDesc";
                break;

            // SQL FOR RESULT //
            case (int)FormConf.CONFRESULT:
                sql = commonSQL + " and code = '" + Constants.REFCODE_TEST_RESULT + "' order by codeDesc";
                break;
        }

        return sql;
    }

    // SQL FOR SEARCHING //
    public DataTable Search(SortedList criteriaList)
    {
       // temp collects the optional filters; each starts with " AND " so it can be appended after
       // the fixed WHERE clause.
       string temp = "";
       if (criteriaList["facility"] != null)
       {
           temp = " AND c.facilityno = '" + StringUtil.ReplaceEscapeChars(criteriaList["facility"].ToString()) + "'";
       }

       if (criteriaList["ccfNo"] != null)
       {
           temp = temp + " AND b.ccfNo = '" + StringUtil.ReplaceEscapeChars(criteriaList["ccfNo"].ToString()) + "'"; 
       }

       // A date range applies only when both ends are given; a lone from or to value is ignored.
       // The from value X becomes 'X 00:00:00' and the to value Y becomes 'Y 23:59:59', so the
       // whole last day is included.
       if (criteriaList["specDtFr"] != null && criteriaList["specDtTo"] != null)
       {
           temp = temp + " AND b.specimencolldt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["specDtFr"].ToString()) + " 00:00:00' AND '" + StringUtil.ReplaceEscapeChars(criteriaList["specDtTo"].ToString()) + " 23:59:59'";
       }

       // With no status given, results are still limited to the same two statuses that the
       // CONFSTAT combo offers.
       if (criteriaList["status"] != null)
       {
           temp = temp + " AND a.transtat = '" + StringUtil.ReplaceEscapeChars(criteriaList["status"].ToString()) + "'";
       }
       else
       {
           temp = temp + " AND a.transtat IN ('" + Constants.REFCODE_TRANSTAT_FOR_CHALLENGE + "', '" + Constants.REFCODE_TRANSTAT_CHALLENGEDONE + "')";
       }

       if (criteriaList["iniDtFr"] != null && criteriaList["iniDtTo"] != null)
       {
           temp = temp + " AND b.testdt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["iniDtFr"].ToString()) + " 00:00:00' AND '" + StringUtil.ReplaceEscapeChars(criteriaList["iniDtTo"].ToString()) + " 23:59:59'";
       }

       if (criteriaList["confDtFr"] != null && criteriaList["confDtTo"] != null)
       {
           temp = temp + " AND b.chatestDt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["confDtFr"].ToString()) + " 00:00:00' AND '" + StringUtil.ReplaceEscapeChars(criteriaList["confDtTo"].ToString()) + " 23:59:59'";
       }

       if (criteriaList["result"] != null)
       {
           temp = temp + " AND b.chatestresult = '" + StringUtil.ReplaceEscapeChars(criteriaList["result"].ToString()) + "'";
       }

       // Quoted aliases become the DataTable column names shown to the user. The comma between the
       // two join chains joins elmenex_dtl with dto_initial_screening, and they are linked by
       // ccfno and facilityno in WHERE.
       string sql = "SELECT b.cfno, b.facilityno, c.facilityname 'DTL', b.ccfno 'CCF No', b.specimencolldt 'Specimen Collection Date/Time', d.codedesc 'Status', b.testdt 'Initial Screening Date/Time', b.chatestdt 'Challenge Test Date/Time', e.codedesc 'Result' " 
           + "FROM elmenex_dtl a LEFT JOIN ref_code d ON a.transtat = d.codeval, dto_initial_screening b LEFT JOIN ref_facility c ON c.facilityno = b.facilityno LEFT JOIN ref_code e ON b.chatestresult = e.codeval "
           + " WHERE b.ccfno = a.ccfno AND b.facilityno = a.facilityno" + temp;

       DataTable dt = Globals.dataLayer.CreateDataTable(sql, "Result");

       return dt;
    }
}
