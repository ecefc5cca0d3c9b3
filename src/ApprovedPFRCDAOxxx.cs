/*
 * Reads remote collection permit rows for the facility in Globals.FACILITYNO through
 * Globals.dataLayer, and checks whether that facility's permit date is still within an allowed
 * number of days.
 */
using System;

using System.Data;
using System.Windows.Forms;

class ApprovedPFRCDAOxxx
{
    public DataTable GetApprovedPFRC()
    {
         String sql = "select applNo,permitNo,agencyName from dto_remote_coll_permit WHERE facilityNo = '" + Globals.FACILITYNO + "'";
        DataTable dt = Globals.dataLayer.CreateDataTable(sql, "ApprovedPFRC");
        return dt;
    }

    public bool IsPFRCValid()
    {
        bool valid = false;
        // Adds the day count stored in ref_param under 'remoteCollDuration' to remoteCollDt and
        // yields 1 if the result is today or later, else 0.
        String sql = "SELECT CASE WHEN  date_add(remoteCollDt, "
                    +" INTERVAL (select paramVal "
                    +" from ref_param "
                    +" where paramCd='remoteCollDuration') DAY "
                    +" ) >=CURDATE() THEN 1 ELSE 0 END AS IsDateValid "
                    +" FROM dto_remote_coll_permit "
                    +" WHERE facilityNo = '" + Globals.FACILITYNO + "'";
       
        DataTable dt = Globals.dataLayer.CreateDataTable(sql, "IsDateValid");
        if (dt != null && dt.Rows.Count > 0)
        {
            // Only the first row is read: "1" becomes byte 1 and then true, "0" becomes false;
            // with no rows the result stays false.
            valid = Convert.ToBoolean( Convert.ToByte(  dt.Rows[0][0].ToString()));
        }

        return valid;
    }
}
