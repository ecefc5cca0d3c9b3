/*
 * Date helpers for SQL text, database nulls, XML text, whole-unit differences and the server
 * clock. DateTime.MinValue stands for no date and maps to DBNull.Value or to the text NULL.
 * GetServerDateTime asks UtilityWSService for a fixed-position digit string, and falls back to the
 * local clock after logging when that call throws.
 */
using System;
using System.Data.SqlClient;


using ElmeNex.UtilityWS;

class DateUtil
{

    /// <summary>
    /// Get the years between two dates
    /// </summary>
    /// <param name="dateFrom"></param>
    /// <param name="dateTo"></param>
    /// <returns></returns>
    public static int getYearsDifference(DateTime dateFrom, DateTime dateTo)
    {
        double difference;

        // Each date is packed as year*10000 + (month+1)*100 + day, so the gap divided by 10000
        // counts completed years, and the +1 cancels out. For month 3 day 15 to month 3 day 14 ten
        // years later, the gap is 99999, giving 9.9999 and then 9. Abs makes argument order
        // irrelevant.
        difference = (dateTo.Year * 10000 + (dateTo.Month + 1) * 100 + dateTo.Day) - (dateFrom.Year * 10000 + (dateFrom.Month + 1) * 100 + dateFrom.Day);

        difference = difference / 10000;

        return (int)Math.Abs(difference);

        
    }

    /// <summary>
    /// Get the hours between two dates
    /// </summary>
    /// <param name="dateFrom"></param>
    /// <param name="dateTo"></param>
    /// <returns></returns>
    public static int getHoursDifference(DateTime dateFrom, DateTime dateTo)
    {
        double difference;

        // Dividing as double keeps the fraction until the cast truncates it, so 90 minutes gives
        // 1.5 and returns 1.
        difference = (double)(dateTo.Ticks - dateFrom.Ticks) / TimeSpan.TicksPerHour;

        return (int)Math.Abs(difference);
    }

    public static string setToMySqlDateFormat( DateTime dateTime )
    {
        // Parts are not zero-padded, so month 3 day 5 yields year-3-5.
        return dateTime.Year + "-" + dateTime.Month + "-" + dateTime.Day;
    }

    public static string setToMySqlDateFormat2(DateTime dateTime)
    {
        return dateTime.Year + "/" + dateTime.Month + "/" + dateTime.Day;
    }

    public static bool CompareToDateVal(DateTime dt2)
    {
        DateTime dt1 = Globals.dataLayer.GetServerDateTime();

        // Returns false only when the server time is earlier than dt2; equal or later times return
        // true.
        if (DateTime.Compare(dt1, dt2) < 0)
        {
            return false;
        }
        return true;
    }

    public static object ConvertDateTimeMinToDbNull(DateTime dt)
    {
        DateTime myDate;
        myDate = DateTime.MinValue;

        if (myDate.Equals(dt))
        {
            return DBNull.Value;
        }
        return dt;
    }

    /// <summary>
    /// Builds SQL literal text: NULL for null, for DateTime.MinValue or for anything DateTime.Parse
    /// rejects; otherwise the reparsed value is quoted around setToMySqlDateTimeFormat output.
    /// </summary>
    public static string ConvertDateTimeMinToDbNull(object dt)
    {
        string returnValue;
        try
        {
            if (dt != null)
            {
                if (DateTime.Parse(dt.ToString()).Equals(DateTime.MinValue))
                {
                    returnValue = "NULL";
                }
                else
                {
                    returnValue = "'" + DateUtil.setToMySqlDateTimeFormat(DateTime.Parse(dt.ToString())) + "'";
                }
            }
            else
            {
                returnValue = "NULL";
            }
        }
        catch
        {
            returnValue = "NULL";
        }

        return returnValue;
    }

    /// <summary>
    /// Converts DateTime to XML datetime string.
    /// </summary>
    /// <param name="drVal"></param>
    /// <returns></returns>
    public static string ConvertObjectToXml(object drVal)
    {
        if (drVal == null || string.IsNullOrEmpty(drVal.ToString()))
        {
            return null;
        }

        // Convert.ToDateTime throws for text it cannot parse; only null and empty text map to
        // null.
        return System.Xml.XmlConvert.ToString(Convert.ToDateTime(drVal.ToString()));
    }

    



    public static string setToMySqlDateTimeFormat(DateTime dateTime)
    {
        // Only the time parts are padded, so hour 9, minute 5, second 0 becomes 09:05:00.
        return dateTime.Year + "-" + dateTime.Month + "-" + dateTime.Day + " " +
                (dateTime.Hour < 10 ? "0" : "") + dateTime.Hour + ":" +
                (dateTime.Minute < 10 ? "0" : "") + dateTime.Minute + ":" +
                (dateTime.Second < 10 ? "0" : "") + dateTime.Second;
    }

    public static DateTime GetServerDateTime()
    {
        UtilityWSService ws = new UtilityWSService();
        String serverDateTime = "";
        Boolean isWebServiceAvailable = false;
        int fourDigitsYear;
        int twoDigitsMonth;
        int twoDigitsDay;
        int twoDigitsHour;
        int twoDigitsMinute;
        int twoDigitsSecond;

        try
        {
            serverDateTime = ws.getServerTime();
            // Set only after getServerTime returns, so any exception leaves the local-clock branch
            // in charge.
            isWebServiceAvailable = true;
        }
        catch (Exception ex)
        {
            StringUtil.LogException(ex);
        }


        if (isWebServiceAvailable)
        {
            // Reads fixed offsets of a yyyyMMddHHmmss reply; a shorter or non-numeric reply throws
            // here, outside the try.
            fourDigitsYear = int.Parse(serverDateTime.Substring(0, 4));
            twoDigitsMonth = int.Parse(serverDateTime.Substring(4, 2));
            twoDigitsDay = int.Parse(serverDateTime.Substring(6, 2));
            twoDigitsHour = int.Parse(serverDateTime.Substring(8, 2));
            twoDigitsMinute = int.Parse(serverDateTime.Substring(10, 2));
            twoDigitsSecond = int.Parse(serverDateTime.Substring(12, 2));
        }
        else
        {
            // Now is read once so all six parts come from the same instant.
            DateTime dateTimeNow = DateTime.Now;
            fourDigitsYear = dateTimeNow.Year;
            twoDigitsMonth = dateTimeNow.Month;
            twoDigitsDay = dateTimeNow.Day;
            twoDigitsHour = dateTimeNow.Hour;
            twoDigitsMinute = dateTimeNow.Minute;
            twoDigitsSecond = dateTimeNow.Second;
        }

        DateTime serverTimeToCS = new DateTime( fourDigitsYear, twoDigitsMonth, twoDigitsDay, twoDigitsHour, twoDigitsMinute, twoDigitsSecond);

        return serverTimeToCS;
    }

}
