/*
 * Supplies SQL for the Confirmatory Search form. GetSQLString gives the query behind each filter
 * combo box, and Search turns a SortedList of optional criteria into AND clauses appended to a
 * base query of screening records. Both limit results to work sent to the logged-in facility as
 * confirmatory lab (Globals.FACILITYNO), and to the two confirmatory transaction statuses.
 */
using System;
using System.Collections;
using System.Data;

/// <summary>
/// DAO for the Confirmatory Search form
/// </summary>
class ConfirmatorySearchDAO
{
    /// <summary>
    /// Get SQL statement used by ComboboxUtil.populateCombobox
    /// </summary>
    public String GetSQLString(int tag)
    {
        // A tag that matches no case falls through the switch and returns this empty string.
        String sqlString = "";
        String sqlStringRefCode = "SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null)";
        switch (tag)
        {
            case (int)FormConf.CONFFACILITY:
                // Lists only facilities that have sent at least one screening to this facility as
                // confirmatory lab; DISTINCT collapses the repeats.
                sqlString = "SELECT DISTINCT a.facilityno, a.facilityname FROM ref_facility a, dto_initial_screening b WHERE b.facilityno = a.facilityno AND b.confirmatorylab = '" + Globals.FACILITYNO +"' order by a.facilityName";
                break;
            case (int)FormConf.CONFSTAT:
                sqlString = sqlStringRefCode + " and codeval IN (" +
                    "'" + Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST + "'," +
                    "'" + Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE + "')";
                break;
            case (int)FormConf.CONFRESULT:
                sqlString = sqlStringRefCode + " and code = '" + Constants.REFCODE_TEST_RESULT + "'";
                break;
        }

        return sqlString;
    }

    /// <summary>
    /// Search Confirmatory
    /// </summary>
    public DataTable Search(SortedList criteriaList)
    {
        // Each criterion that is present adds one AND clause; a missing key reads as null and adds
        // nothing.
        String searchClause = "";

        if (criteriaList["facility"] != null)
        {
            searchClause = " AND c.facilityno = '" + StringUtil.ReplaceEscapeChars(criteriaList["facility"].ToString()) + "'";
        }

        if (criteriaList["ccfNo"] != null)
        {
            searchClause = searchClause + " AND b.ccfNo = '" + StringUtil.ReplaceEscapeChars(criteriaList["ccfNo"].ToString()) + "'";
        }

        // A date range applies only when both ends are given, and is widened to whole days: from
        // the first day's 00:00:00 through the last day's 23:59:59.
        if ((criteriaList["specDtFr"] != null) && (criteriaList["specDtTo"] != null))
        {
            searchClause = searchClause + " AND b.specimencolldt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["specDtFr"].ToString()) + " 00:00:00' AND '" +
                StringUtil.ReplaceEscapeChars(criteriaList["specDtTo"].ToString()) + " 23:59:59'";
        }

        if (criteriaList["status"] != null)
        {
            searchClause = searchClause + " AND a.transtat = '" + StringUtil.ReplaceEscapeChars(criteriaList["status"].ToString()) + "'";
        }
        else
        {
            // Without a status filter, rows are still limited to the two confirmatory statuses,
            // the same two that GetSQLString offers for CONFSTAT.
            searchClause = searchClause + " AND a.transtat IN ('" + Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST
                + "', '" + Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE + "')";
        }

        if ((criteriaList["iniDtFr"] != null) && (criteriaList["iniDtTo"] != null))
        {
            searchClause = searchClause + " AND b.testdt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["iniDtFr"].ToString()) + " 00:00:00' AND '" +
                StringUtil.ReplaceEscapeChars(criteriaList["iniDtTo"].ToString()) + " 23:59:59'";
        }

        if ((criteriaList["confDtFr"] != null) && (criteriaList["confDtTo"] != null))
        {
            searchClause = searchClause + " AND b.cfmTestDt BETWEEN '" + StringUtil.ReplaceEscapeChars(criteriaList["confDtFr"].ToString()) + " 00:00:00' AND '" +
                StringUtil.ReplaceEscapeChars(criteriaList["confDtTo"].ToString()) + " 23:59:59'";
        }

        if (criteriaList["result"] != null)
        {
                    searchClause = searchClause + " AND b.cfmTestResult = '" + StringUtil.ReplaceEscapeChars(criteriaList["result"].ToString()) + "'";

        }

        // Status comes from elmenex_dtl (a) and test details from dto_initial_screening (b),
        // paired on CCF number and facility. The LEFT JOINs add the facility name and code
        // descriptions without dropping rows whose lookup is missing, and the quoted aliases name
        // the result columns.
        String sqlString = "SELECT b.cfno, b.facilityno, concat_ws('-', c.facilityname, b.facilityNo) 'DTL', b.ccfno 'CCF No', b.specimenCd 'Specimen Code', b.specimencolldt 'Specimen Collection Date/Time', d.codedesc 'Status', b.testdt 'Initial Screening Date/Time', b.cfmSpecimenReceiptDt 'Specimen Date Received', b.cfmTestDt 'Confirmatory Test Date/Time', e.codedesc 'Result' FROM elmenex_dtl a LEFT JOIN ref_code d ON a.transtat = d.codeval, dto_initial_screening b LEFT JOIN ref_facility c ON c.facilityno = b.facilityno LEFT JOIN ref_code e ON b.cfmtestresult = e.codeval  WHERE b.ccfno = a.ccfno AND b.facilityno = a.facilityno AND b.confirmatorylab = '" + Globals.FACILITYNO +
            "'";
        sqlString = sqlString + searchClause;


        DataTable dtRecords = Globals.dataLayer.CreateDataTable(sqlString, "Result");

        return dtRecords;
    }
}
