/*
 * Builds an empty DataSet with one table, dtR14, of 12 columns for a remote collection result:
 * permit and application numbers, agency name, remote collection date, facility name, the ccfNo
 * and cfNo values, client name and gender, collection and test dates and the test result. The
 * constructor creates the table, whose own constructor adds the columns, then adds it to Tables as
 * "dtR14".
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR14")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR14 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR14DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR14DataTable() {
                // TableName is set first so the columns are added to a table already carrying its
                // lookup and XML name.
                this.TableName = "dtR14";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // permitNo is an int at ordinal 0, and ccfNo sits at ordinal 5 here; a permit
                // number that is not a whole number throws on assignment.
                base.Columns.Add(new global::System.Data.DataColumn("permitNo", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("applNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("agencyName", typeof(string), null, global::System.Data.MappingType.Element));
                // remoteCollDt and the two later date columns stay DBNull until set.
                base.Columns.Add(new global::System.Data.DataColumn("remoteCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientGender", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testResult", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        private dtR14DataTable tabledtR14;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR14() {
            // InitClass runs between BeginInit and EndInit, finishing the DataSet's setup in one
            // step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // These set the root XML element name and namespace, with no prefix.
            this.DataSetName = "dsDTOR14";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR14.xsd";
            this.EnforceConstraints = true;
            // The table is created here, and Tables.Add ties it to this DataSet; no keys are
            // declared, so duplicate rows are accepted.
            this.tabledtR14 = new dtR14DataTable();
            base.Tables.Add(this.tabledtR14);
        }
    }
}
