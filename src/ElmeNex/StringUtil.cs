/*
 * Static helpers that append timestamped lines to elmenex.log, report exceptions in the log or in
 * a message box, and prepare values for pasting into SQL text built by concatenation.
 */
using System;
using System.Windows.Forms;
using System.IO;

    public static class StringUtil
    {
        /// <summary>
        /// Keeps its value between calls: an indent other than 0 or 1 reuses the last level.
        /// </summary>
        static int indention;

        public static void LogMsg(String msg, int indent)
        {
            switch (indent)
            {
                case 0:
                    indention = 0;
                    break;
                case 1:
                    indention = 3;
                    break;
            }
            // " ".PadLeft(n) never shortens its one-character input. Indent 0 therefore prefixes
            // one space and indent 1 prefixes three.
            LogMsg(" ".PadLeft(indention, ' ') + msg);
        }

        public static void LogMsg(String msg)
        {
            // A relative path, so the log lands in the process's current directory.
            String path = "elmenex.log";

            StreamWriter streamLogFile;

            // Creates the file on first use and appends afterwards. The file is opened and closed
            // on every call.
            if (!File.Exists(path))
            {
                streamLogFile = new StreamWriter(path);
            }
            else
            {
                streamLogFile = File.AppendText(path);
            }

            streamLogFile.WriteLine(DateTime.Now.ToString() + " " + msg);

            streamLogFile.Close();
        }


        public static void LogException(Exception ex)
        {
            String strMsg = "====== Exception =========\n" +
              "Exception:{0}\nMessage:{1}\nSource:{2}\nTrace:{3}";
            String[] strParams = { ex.GetType().FullName, ex.Message, ex.Source, ex.StackTrace };
            LogMsg(String.Format(strMsg, strParams));
        }

        public static void DisplayException(Exception ex)
        {
            String strMsg = "Exception:{0}\nMessage:{1}\nSource:{2}\nTrace:{3}";
            String[] strParams = { ex.GetType().FullName, ex.Message, ex.Source, ex.StackTrace };

            MessageBox.Show(String.Format(strMsg, strParams), "Exception Detected",
           MessageBoxButtons.OK,
           MessageBoxIcon.Information);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, then trims: " it's "
        /// becomes "it''s". Null gives "", and whitespace-only input comes back untrimmed.
        /// </summary>
        public static string ReplaceEscapeChars(String str)
        {
            if (str == null)
                return "";

            if (str.Trim() == "")
                return str;

            str = str.Replace("'", "''");
            return str.Trim();
        }

        public static String IfNullReturnEmptyString(Object obj)
        {
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// Expects a non-null val, because Trim is called on it directly.
        /// </summary>
        public static String IfEmptyStringReturnNull(String val)
        {
            if ("".Equals(val.Trim()))
                return null;

            return val;
        }

        public static object IfNullOREmptyStringReturnDBNull(String val)
        {
            if (val == null || "".Equals(val.Trim()))
                return DBNull.Value;

            return val;
        }

        /// <summary>
        /// Zero gives null; any other value gives the character with that code, so 65 gives "A".
        /// </summary>
        public static String ConvertUShortToString(ushort val)
        {
            if (0 != val)
            {
                return Convert.ToChar(val).ToString();
            }
            return null;
        }

        /// <summary>
        /// Parses "a=1;b=x=y" style text: for key "b" it returns "x=y", because only the first '='
        /// splits a token. Keys are compared trimmed, values are returned untrimmed, and a missing
        /// key gives "".
        /// </summary>
        public static String GetKeyStringValue(String s, String strRoot)
        {
              String[] tokens = s.Split(';');
              foreach (string token in tokens)
              {
                  String[] data = token.Split(new char[] { '=' }, 2);
                  if (data.Length == 2 && data[0].Trim() == strRoot.Trim())
                  {
                      return data[1];
                  }
              }
              return "";
        }

        public static string ConvertCharValueToStringOrNull(Object ch)
        {
            // Non-empty text is wrapped in quotes ('Y' for Y); empty text becomes the bare SQL
            // keyword NULL.
            return !(ch.ToString() == "") ? "'" + ch.ToString() + "'" : "NULL";
        }

        public static String IfEmptyReturn(Object obj, String returnStr)
        {
            // A null obj returns returnStr unquoted; anything else is quoted.
            return obj == null ? returnStr : "'" + obj.ToString() + "'";
        }
    }
