using System.Data;

namespace ElmeNex.dao
{
    /// <summary>
    /// Checks that the local database holds the objects later versions of the program added.
    /// </summary>
    public class DBChanges
    {
        // Tables and stored procedures the program needs besides the first tables.
        private static readonly string[] tables = { "ref_facility", "sna_users", "elmenex_dtl", "dto_initial_screening", "dto_settings" };
        private static readonly string[] routines = { "sp_genCtrlNo2", "moveVerifiedRCOData", "sp_FENVATIAClientTmpCopy", "sp_RCOgenCtrlNo2", "sp_DTOR01", "sp_DTOR03", "sp_DTOR04", "sp_DTOR05", "sp_DTOR10_CCF", "sp_DTOR11", "sp_DTOR14", "sp_securityCd" };

        /// <summary>
        /// "" when every object exists, else the name of the first missing one. Needs the data
        /// layer open.
        /// </summary>
        public string Start()
        {
            foreach (string table in tables)
            {
                if (Count("select count(*) from information_schema.tables where table_schema = database() and table_name = '" + table + "'") == 0) return table;
            }
            foreach (string routine in routines)
            {
                if (Count("select count(*) from information_schema.routines where routine_schema = database() and routine_name = '" + routine + "'") == 0) return routine;
            }
            return "";
        }

        private long Count(string sql)
        {
            return System.Convert.ToInt64(Globals.dataLayer.GetSingleValueBySQL(sql));
        }
    }
}
