/*
 * Defines a typed DataSet that holds a single table, dtR01. The table has eleven columns: ten
 * strings and one DateTime. The dataset constructor runs InitClass between BeginInit and EndInit.
 * InitClass names the set, creates dtR01 and adds it to Tables. The table's own constructor sets
 * its name and adds the columns inside its own BeginInit/EndInit pair. No keys, unique constraints
 * or relations are declared. Rows are accepted as long as each value converts to its column's
 * type.
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR01")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR01 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR01DataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table name is assigned before the columns are added, and BeginInit/EndInit
            /// bracket InitClass so the table finishes initialising only once every column exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR01DataTable() {
                this.TableName = "dtR01";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of these adds fixes the column ordinals: FacilityName is 0 and Status
                // is 10.
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CollectorFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("clientGender", typeof(string), null, global::System.Data.MappingType.Element));
                // specimenCollDt, at ordinal 6, is the only DateTime column. A value stored there
                // must convert to DateTime, or setting it throws.
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenType", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCd", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Purpose", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        /// <summary>
        /// This is the set's only table. InitClass creates it and adds it to Tables, so it is also
        /// reachable as Tables["dtR01"] or Tables[0].
        /// </summary>
        private dtR01DataTable tabledtR01;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR01() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName matches the XmlRoot name on the class, and it becomes the root element
            // name when the set is written as XML.
            this.DataSetName = "dsDTOR01";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR01.xsd";
            // The table declares no unique or foreign-key constraints, so turning enforcement on
            // adds no extra checks here.
            this.EnforceConstraints = true;
            this.tabledtR01 = new dtR01DataTable();
            base.Tables.Add(this.tabledtR01);
        }
    }
}
