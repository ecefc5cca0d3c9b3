// Part of the central stand-in: the UtilityWS web method of the CDTR release and receipt.
using System;
using ElmeNex.UtilityWS;

namespace CentralServer.Handlers
{
    public partial class UtilityWS
    {
        /// <summary>
        /// Runs the caller's query, whose select list names the joined tables in the {alias.*}
        /// form, with the columns of a release of CDTR in its place.
        /// </summary>
        public wsReleaseOfCDTR[] searchCDTRReleaseForSDTL(string sql)
        {
            string columns = "select a.*, dtl.facilityName, dtl.shortBranchCd, b.tranStat, cfmResult.codeDesc testResultDesc, " +
                "concat_ws(',', printedBy.empLName, concat_ws(' ', printedBy.empFName, printedBy.empMName)) printedBy, " +
                "concat_ws(',', releasedBy.empLName, concat_ws(' ', releasedBy.empFName, releasedBy.empMName)) releasedBy ";
            return db.Read<wsReleaseOfCDTR>(columns + sql.Substring(sql.IndexOf(" from ", StringComparison.OrdinalIgnoreCase)));
        }
    }
}
