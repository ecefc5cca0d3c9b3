/*
 * Builds an empty DataSet with one table, dtR10, of 19 columns for a collection record: CCF and
 * facility numbers, facility name and address, client name, birth date and gender, the CCF and
 * collection dates, specimen type, code, volume, temperature reading and whether collection was
 * observed, the collector's name, the drug tests, purpose and requesting parties. The DataSet
 * constructor creates the table and adds it to Tables; the table's constructor lays out the
 * columns. Rows are added by callers, not here.
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR10")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR10 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR10DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR10DataTable() {
                // TableName is the lookup key in Tables and the element name of each row in XML.
                this.TableName = "dtR10";
                // Columns are added between BeginInit and EndInit, so the table completes its
                // setup in one step.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // ccfNo is ordinal 0 and RequestingParties ordinal 18; reading columns by index
                // depends on this order.
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("facilityNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityAddress", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientBDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientGender", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ccfDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenType", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCd", typeof(string), null, global::System.Data.MappingType.Element));
                // specimenVol is an int, so a volume must be a whole number: "60" converts, while
                // "60.5" or "" throws on assignment; a missing volume is DBNull.
                base.Columns.Add(new global::System.Data.DataColumn("specimenVol", typeof(int), null, global::System.Data.MappingType.Element));
                // The temperature reading and the observed flag are strings, stored as given with
                // no range or value check.
                base.Columns.Add(new global::System.Data.DataColumn("specimenTempRead", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollObserved", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CollectorFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DrugTests", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Purpose", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RequestingParties", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        /// <summary>
        /// Holds the table created in InitClass, the same instance registered in Tables.
        /// </summary>
        private dtR10DataTable tabledtR10;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR10() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName, the empty Prefix and Namespace decide the root element and qualify the
            // XML the DataSet writes.
            this.DataSetName = "dsDTOR10";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR10.xsd";
            // Constraints are enforced, but dtR10 has no keys, so duplicate rows are accepted.
            this.EnforceConstraints = true;
            this.tabledtR10 = new dtR10DataTable();
            base.Tables.Add(this.tabledtR10);
        }
    }
}
