/*
 * Builds an empty DataSet with one table, dtR11, of 17 columns for a confirmatory result: CCF and
 * facility numbers, facility name, the lab's name and address, specimen code, the collection,
 * receipt and confirmatory test dates, the method, result, per-test results and remarks, and the
 * chemist, chief chemist and lab head names. The constructor creates the table, which adds its own
 * columns, and then adds it to Tables under the name "dtR11".
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR11")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR11 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR11DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR11DataTable() {
                // The name set here is how callers and XML find this table, so it precedes the
                // column setup.
                this.TableName = "dtR11";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Ordinals follow this order, ccfNo at 0 through LabHeadFullName at 16; every
                // column accepts DBNull.
                base.Columns.Add(new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("facilityNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LabName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LabAddress", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCd", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfmSpecimenReceiptDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // Receipt and test dates are separate DateTime columns; nothing here checks that
                // one follows the other.
                base.Columns.Add(new global::System.Data.DataColumn("cfmTestDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // Name lookup ignores case when no other column differs only by case, so
                // Columns["cfmTestMethod"] finds cfmtestMethod.
                base.Columns.Add(new global::System.Data.DataColumn("cfmtestMethod", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfmTestResult", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TestResults", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("cfmResultRem", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ChemistFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ChiefChemistFullName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LabHeadFullName", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        private dtR11DataTable tabledtR11;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR11() {
            // BeginInit and EndInit bracket InitClass so the table is added while the DataSet is
            // initializing.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // These values name the root XML element and qualify its elements with no prefix.
            this.DataSetName = "dsDTOR11";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDTOR11.xsd";
            // With no keys declared on dtR11, enforced constraints reject no row.
            this.EnforceConstraints = true;
            // Tables.Add ties the new table to this DataSet; it would throw for a table already
            // owned by another.
            this.tabledtR11 = new dtR11DataTable();
            base.Tables.Add(this.tabledtR11);
        }
    }
}
