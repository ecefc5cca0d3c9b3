/*
 * Builds an empty DataSet with one table, dtR03, whose 21 columns hold one record per row: a
 * client's identity, age and gender, specimen collection and test dates, screening and
 * confirmatory results, signatory names and facility details. The constructor runs InitClass,
 * which creates the table and adds it to Tables; the table lays out its own columns. No rows are
 * loaded here, and with no keys declared, duplicate rows are accepted.
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR03")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR03 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR03DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR03DataTable() {
                // The name is the key for Tables["dtR03"] and the XML element name of each row, so
                // it is set before the columns are built.
                this.TableName = "dtR03";
                // BeginInit and EndInit bracket InitClass so the table finishes initialization in
                // one step after all columns exist.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes each column a stored value that allows DBNull, and
                // MappingType.Element writes it as a child XML element; the call order fixes the
                // ordinals, ccfNo at 0 through SecurityCd at 20.
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("facilityNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientBDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // clientAge is an int column: assigning "42" converts to 42, while text that is
                // not a number makes the assignment throw.
                base.Columns.Add(new global::System.Data.DataColumn("clientAge", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientGender", typeof(string), null, global::System.Data.MappingType.Element));
                // Unset dates stay DBNull; a string is converted on assignment and throws if it is
                // not a valid date.
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testMethod", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("testResult", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfmTestResult", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("confirmatory_lab", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AnalystFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("HeadFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityAddress", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("facilitytelno", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Purpose", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RequestingParties", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SecurityCd", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        private dtR03DataTable tabledtR03;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR03() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName names the root element when the DataSet is written as XML; the empty
            // Prefix and this Namespace qualify its elements, and tables added without their own
            // namespace inherit it.
            this.DataSetName = "dsDTOR03";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR03.xsd";
            // With constraints enforced but none declared on dtR03, no row is rejected for a key
            // clash.
            this.EnforceConstraints = true;
            // The table is created before Tables.Add ties it to this DataSet; adding the same
            // table to another DataSet would throw.
            this.tabledtR03 = new dtR03DataTable();
            base.Tables.Add(this.tabledtR03);
        }
    }
}
