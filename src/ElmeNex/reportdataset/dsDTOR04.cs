/*
 * Builds an empty DataSet with one table, dtR04, of 15 columns for a specimen sent on for
 * confirmatory testing: CCF and facility numbers, facility name and address, specimen code,
 * collection and screening test dates, method and result, the tests requested, the confirmatory
 * lab and the date the specimen went there, and the analyst and head names. The constructor
 * creates the table, whose own constructor adds the columns, then adds it to Tables, where callers
 * reach it as "dtR04" or index 0.
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR04")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR04 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR04DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR04DataTable() {
                // Setting TableName first means the columns are added to a table already named
                // dtR04, the name later used to find it in Tables.
                this.TableName = "dtR04";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order fixes the ordinals, ccfNo at 0 through HeadFullName at 14; each
                // column stores its value directly and accepts DBNull.
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("facilityNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityAddress", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCd", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testMethod", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testResult", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TestsRequested", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ConfirmatoryLab", typeof(string), null, global::System.Data.MappingType.Element));
                // sentToConfirmatoryLabDt stays DBNull until a value is set; a string is converted
                // to DateTime on assignment and throws if it is not a date.
                base.Columns.Add(new global::System.Data.DataColumn("sentToConfirmatoryLabDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AnalystFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("HeadFullName", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        private dtR04DataTable tabledtR04;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR04() {
            // BeginInit and EndInit bracket InitClass so the DataSet completes initialization once
            // its table is in place.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // These names and the namespace shape the XML the DataSet reads and writes, with no
            // element prefix.
            this.DataSetName = "dsDTOR04";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR04.xsd";
            this.EnforceConstraints = true;
            // Tables.Add ties this new table to the DataSet; a table already in another DataSet
            // could not be added.
            this.tabledtR04 = new dtR04DataTable();
            base.Tables.Add(this.tabledtR04);
        }
    }
}
