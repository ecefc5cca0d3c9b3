/*
 * Runs MySQL stored procedures to fill typed report DataSets and shows each result in a modal
 * frmViewer. Every load_report_dto_* method builds a comma-separated argument list from
 * report_param through convert_to_null and hands it to load_record_to_ds, which builds "call
 * `proc` (args)" and fills a named table. Some reports then run return_security_cd once per row to
 * fill SecurityCd before the report document and data are given to the viewer. The field
 * report_param_value is rebuilt by each load call, and _frmviewer exists only while a report is
 * open.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using ElmeNex.reportobject;
using ElmeNex.reportclass;
using ElmeNex.reportdataset;

namespace ElmeNex.reportclass
{
	public class cRpt
	{
		/// <summary>
		/// Read from the "connstring" app setting when the instance is built; both
		/// load_record_to_ds overloads open their connection with it.
		/// </summary>
		public string rpt_connection_str = ConfigurationSettings.AppSettings["connstring"];
		/// <summary>
		/// Null between calls, because each load method disposes the viewer and clears this field
		/// after ShowDialog returns.
		/// </summary>
		private frmViewer	_frmviewer;
		/// <summary>
		/// Overwritten by every load method before use, so no earlier call's arguments carry over.
		/// </summary>
		private string report_param_value = string.Empty;

		/// <summary>
		/// The viewer built here goes into a local, so _frmviewer stays null until a load method
		/// creates one.
		/// </summary>
		public cRpt()
		{
			frmViewer b = new frmViewer();
		}

        /// <summary>
        /// Needs at least five entries in report_param: four text values and a numeric fifth. The
        /// procedure name comes from the caller, and rows go to table dtR05. Example: {"A", "", " B
        /// ", "C", 0} gives 'A',NULL,'B','C',null.
        /// </summary>
        public void load_report_dto_rpt(object[] report_param, string report_viewer_caption, string m_storeproc)
        {
            reportdataset.dsDTOR05 ds_obj = new ElmeNex.reportdataset.dsDTOR05();
            reportobject.rptDTOR05 rpt_obj = new ElmeNex.reportobject.rptDTOR05();

            ds_obj.Clear();

            // Each text value is trimmed first, so a value of only spaces becomes bare NULL rather
            // than a quoted blank.
            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[3].ToString().Trim()) + ",";
            // Zero becomes null and any other value is written unquoted. A negative or non-numeric
            // value makes Convert.ToUInt32 throw before any query runs.
            report_param_value = report_param_value + (Convert.ToUInt32(report_param[4]) == 0 ? "null" : report_param[4].ToString());

            load_record_to_ds(ds_obj, report_param_value, m_storeproc, "dtR05");
            // Runs one extra procedure call per row. Tables[0] must hold the ccfNo, facilityNo and
            // SecurityCd columns.
            foreach (DataRow row in ds_obj.Tables[0].Rows)
            {
                row["SecurityCd"] = this.return_security_cd(row["ccfNo"].ToString(), row["facilityNo"].ToString());
            }

            // Always true here, since every load method clears the field, so each report gets a
            // fresh form.
            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            // Blocks until the user closes the viewer. Only then is the form disposed and the
            // field cleared for the next call.
            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// Four text values go to sp_DTOR01 into dtR01, with no SecurityCd pass.
        /// </summary>
        public void load_report_dto_r01(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR01 ds_obj = new ElmeNex.reportdataset.dsDTOR01();
            reportobject.rptDTOR01 rpt_obj = new ElmeNex.reportobject.rptDTOR01();

            ds_obj.Clear();

            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[3].ToString().Trim());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR01", "dtR01");

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// Same argument shape and SecurityCd pass as load_report_dto_rpt, but the procedure is
        /// always sp_DTOR03 and the table is dtR03.
        /// </summary>
        public void load_report_dto_r03(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR03 ds_obj = new ElmeNex.reportdataset.dsDTOR03();
            reportobject.rptDTOR03 rpt_obj = new ElmeNex.reportobject.rptDTOR03();

            ds_obj.Clear();

            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[3].ToString().Trim()) + ",";
            report_param_value = report_param_value + (Convert.ToUInt32(report_param[4]) == 0 ? "null" : report_param[4].ToString());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR03", "dtR03");
            foreach (DataRow row in ds_obj.Tables[0].Rows)
            {
                row["SecurityCd"] = this.return_security_cd(row["ccfNo"].ToString(), row["facilityNo"].ToString());
            }

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// Only three text values are read here, and they go to sp_DTOR04.
        /// </summary>
        public void load_report_dto_r04(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR04 ds_obj = new ElmeNex.reportdataset.dsDTOR04();
            reportobject.rptDTOR04 rpt_obj = new ElmeNex.reportobject.rptDTOR04();

            ds_obj.Clear();

            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR04", "dtR04");

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// Four text values go to sp_DTOR10_CCF, and the rows land in table dtR10.
        /// </summary>
        public void load_report_dto_r10(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR10 ds_obj = new ElmeNex.reportdataset.dsDTOR10();
            reportobject.rptDTOR10 rpt_obj = new ElmeNex.reportobject.rptDTOR10();

            ds_obj.Clear();

            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[3].ToString().Trim());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR10_CCF", "dtR10");

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// Four text values go to sp_DTOR11 into dtR11.
        /// </summary>
        public void load_report_dto_r11(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR11 ds_obj = new ElmeNex.reportdataset.dsDTOR11();
            reportobject.rptDTOR11 rpt_obj = new ElmeNex.reportobject.rptDTOR11();

            ds_obj.Clear();

            report_param_value = convert_to_null(report_param[0].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[1].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[2].ToString().Trim()) + ",";
            report_param_value = report_param_value + convert_to_null(report_param[3].ToString().Trim());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR11", "dtR11");

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

        /// <summary>
        /// A single value: an empty or blank entry gives call `sp_DTOR14` (NULL).
        /// </summary>
        public void load_report_dto_r14(object[] report_param, string report_viewer_caption)
        {
            reportdataset.dsDTOR14 ds_obj = new ElmeNex.reportdataset.dsDTOR14();
            reportobject.rptDTOR14 rpt_obj = new ElmeNex.reportobject.rptDTOR14();

            ds_obj.Clear();
            report_param_value = convert_to_null(report_param[0].ToString().Trim());

            load_record_to_ds(ds_obj, report_param_value, "sp_DTOR14", "dtR14");

            if (_frmviewer == null) _frmviewer = new frmViewer();

            _frmviewer.report_form_caption = report_viewer_caption;
            _frmviewer.report_document = rpt_obj;
            _frmviewer.report_dataset = ds_obj;

            _frmviewer.ShowDialog();
            _frmviewer.Dispose();
            _frmviewer = null;
        }

		/// <summary>
		/// Fills the caller's DataSet under the table name data_set_name. stored_param_value is
		/// placed verbatim between the parentheses, so values must already be quoted and escaped.
		/// Example: "sp_DTOR01" with "'X',NULL,NULL,NULL" runs call `sp_DTOR01`
		/// ('X',NULL,NULL,NULL).
		/// </summary>
		public void load_record_to_ds(System.Data.DataSet ds_obj, string stored_param_value ,string stored_proc_name, string data_set_name)
		{
			MySqlConnection conn_obj = new MySqlConnection();
			MySqlCommand cmd_obj = new MySqlCommand();

			string sp_string = quote_proc_name(stored_proc_name) + " (" + stored_param_value + ")";

			conn_obj.ConnectionString = rpt_connection_str;

			conn_obj.Open();

			if (conn_obj.State == System.Data.ConnectionState.Open)
			{
				cmd_obj.Connection = conn_obj;
				cmd_obj.CommandText = "call " + sp_string;

				MySqlDataAdapter da = new MySqlDataAdapter(cmd_obj);
				// The connection is already open, so Fill leaves it open for the close below.
				// Extra result sets from the procedure become further tables named from
				// data_set_name with a number appended.
				da.Fill(ds_obj,data_set_name);
			}

			// Closed and disposed only when still open after filling. The command is disposed
			// separately below.
			if (conn_obj != null && conn_obj.State == System.Data.ConnectionState.Open)
			{
				conn_obj.Close();
				conn_obj.Dispose();
				conn_obj = null;
			}

			if (cmd_obj != null) 
			{
				cmd_obj.Dispose();
				cmd_obj = null;
			}
		}
        
		/// <summary>
		/// Same steps as the overload above, but fills and returns a new untyped DataSet instead of
		/// the caller's.
		/// </summary>
		public System.Data.DataSet load_record_to_ds(string stored_param_value, string stored_proc_name, string data_set_name)
		{
			MySqlConnection conn_obj = new MySqlConnection();
			MySqlCommand cmd_obj = new MySqlCommand();
			System.Data.DataSet ds_obj = new DataSet();

			string sp_string = quote_proc_name(stored_proc_name) + " (" + stored_param_value + ")";

			ds_obj.Clear();

			conn_obj.ConnectionString = rpt_connection_str;


			conn_obj.Open();

			if (conn_obj.State == System.Data.ConnectionState.Open)
			{
				cmd_obj.Connection = conn_obj;
				cmd_obj.CommandText = "call " + sp_string;

				MySqlDataAdapter da = new MySqlDataAdapter(cmd_obj);
				da.Fill(ds_obj,data_set_name);
			}

			if (conn_obj != null && conn_obj.State == System.Data.ConnectionState.Open)
			{
				conn_obj.Close();
				conn_obj.Dispose();
				conn_obj = null;
			}

			if (cmd_obj != null) 
			{
				cmd_obj.Dispose();
				cmd_obj = null;
			}

			return ds_obj;
		}

		/// <summary>
		/// Splits on dots and wraps each part in backticks, doubling any backtick inside. Example:
		/// "db.sp_x" gives `db`.`sp_x`, and "a`b" gives `a``b`.
		/// </summary>
		private string quote_proc_name(string proc_name)
		{
			string[] name_parts = proc_name.Trim().Split('.');

			for (int i = 0; i < name_parts.Length; i++)
			{
				name_parts[i] = "`" + name_parts[i].Replace("`", "``") + "`";
			}

			return string.Join(".", name_parts);
		}

		/// <summary>
		/// Null or empty gives the unquoted NULL keyword. Any other text is escaped with
		/// MySqlHelper.EscapeString and wrapped in single quotes, so it reaches the procedure as a
		/// string literal.
		/// </summary>
		private string convert_to_null(string paramvalue)
		{
			string convert_value = "NULL";

			if (paramvalue != null && paramvalue != string.Empty) convert_value = "'" + MySqlHelper.EscapeString(paramvalue) + "'";

			return convert_value;
		}

        /// <summary>
        /// Year, month and day joined by dashes, with no zero padding. For example, month 3 and day
        /// 7 end in "-3-7".
        /// </summary>
        public string convert_mysql_date(DateTime param_date)
        {
            return param_date.Year + "-" + param_date.Month.ToString() + "-" + param_date.Day.ToString();
        }

        /// <summary>
        /// Escapes both values, calls sp_securityCd, and returns the first column of the first row
        /// as text. A DBNull value comes back as an empty string.
        /// </summary>
        public string return_security_cd(string ccf_no, string facility_no)
        {
            DataSet l_dataset = new DataSet();
            string m_return = string.Empty;

            try
            {
                string m_parameter = "'" + MySqlHelper.EscapeString(ccf_no) + "',";
                m_parameter = m_parameter + "'" + MySqlHelper.EscapeString(facility_no) + "'";

                l_dataset.Clear();
                load_record_to_ds(l_dataset, m_parameter, "sp_securityCd", "SECURITY_CD");

                // With no rows returned, Rows[0] throws, and the catch below passes that exception
                // on to the report method.
                return m_return = l_dataset.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                // Passes any failure back to the caller, so one bad lookup stops the whole report
                // before the viewer opens.
                throw ex;
            }
        }

	}
}
