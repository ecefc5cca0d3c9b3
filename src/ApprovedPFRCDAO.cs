/*
 * Reads remote collection permits from MySQL through Globals.dataLayer: one method lists each
 * permit's internal number, permit number and agency, the other checks whether a permit's
 * collection date plus a configured day count still reaches today.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Net.Security;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;




using MySql.Data.MySqlClient;


using System.Linq;

class ApprovedPFRCDAO
{
    public DataTable GetApprovedPFRC()
    {
        string sqltxt = "select pfrcInternalNo,permitNo,agencyName from dto_remote_coll_permit";            

        DataTable dt = Globals.dataLayer.CreateDataTable(sqltxt, "ApprovedPFRC");

        return dt;
    }

    public bool IsPFRCValid(string PermitNo)
    {
        bool x = false;
        string sqltxt = "SELECT CASE WHEN  date_add(remoteCollDt, INTERVAL " +
                      "(select paramVal from ref_param where paramCd='remoteCollDuration') DAY " +
                      ") >=CURDATE() THEN 1 ELSE 0 END AS IsDateValid FROM dto_remote_coll_permit WHERE permitNo ='" + MySqlHelper.EscapeString(PermitNo ?? "") + "'";

        DataTable dt = Globals.dataLayer.CreateDataTable(sqltxt, "IsDateValid");

        // A permit number with no row, or a null table, leaves the result false.
        if (dt != null && dt.Rows.Count > 0)
        {
            // The CASE yields 1 or 0, so converting through byte gives true only for 1.
            x =Convert.ToBoolean(Convert.ToByte(dt.Rows[0][0].ToString()));
        }

        return x;
    }
}
