/*
 * Holds the rows of one report table, dtR05, as a typed DataSet. The dataset creates the table,
 * the table creates its 28 columns and caches a reference to each, and every row exposes one typed
 * property per column that reads through those cached references. The cached table and column
 * fields must be re-pointed by InitVars whenever the underlying objects are replaced, which is why
 * cloning, most deserialization paths and the removal of a table from Tables call it. Empty cells
 * hold DBNull, so typed getters throw StrongTypingException on them and callers test the matching
 * Is...Null method first. Row changes surface through the base DataTable events and through four
 * typed events raised right after them.
 */
namespace ElmeNex.reportdataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDTOR05")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDTOR05 : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class dtR05DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached reference to the ccfNo column. Each column field is assigned either by
            /// InitClass, which creates the column, or by InitVars, which looks it up by name in
            /// Columns. The typed row properties reach cells only through these fields, so they
            /// must always point at columns of this same table instance.
            /// </summary>
            private global::System.Data.DataColumn columnccfNo;

            private global::System.Data.DataColumn columnfacilityNo;

            private global::System.Data.DataColumn columncfNo;

            /// <summary>
            /// Cached DateTime column. Its row property cannot carry a null, so an empty value can
            /// only be expressed as DBNull through SetclientBDtNull.
            /// </summary>
            private global::System.Data.DataColumn columnclientBDt;

            private global::System.Data.DataColumn columnclientGender;

            private global::System.Data.DataColumn columntestMethod;

            private global::System.Data.DataColumn columntestResult;

            private global::System.Data.DataColumn columnName;

            /// <summary>
            /// Cached int column, one of only five columns that are not strings (three DateTime,
            /// this int and one byte[]); the other 23 hold text.
            /// </summary>
            private global::System.Data.DataColumn columnclientAge;

            private global::System.Data.DataColumn columnspecimenCollDt;

            private global::System.Data.DataColumn columnAnalystFullName;

            private global::System.Data.DataColumn columnHeadFullName;

            private global::System.Data.DataColumn columnFacilityAddress;
            
            private global::System.Data.DataColumn columnFacilityName;
            
            private global::System.Data.DataColumn columnRtestType;
            
            private global::System.Data.DataColumn columnRtestResult;
            
            private global::System.Data.DataColumn columnRtestRem;

            /// <summary>
            /// From here to columnSecurityCd every field caches a string column; the column type,
            /// not the name, decides what the typed property returns.
            /// </summary>
            private global::System.Data.DataColumn columnPurpose;

            private global::System.Data.DataColumn columnRequestingParties;

            private global::System.Data.DataColumn columnDtrNo;

            private global::System.Data.DataColumn columnSecurityCd;

            private global::System.Data.DataColumn columnfacilitytelno;

            private global::System.Data.DataColumn columnconfirmatory_lab;
            
            private global::System.Data.DataColumn columndtr_validity;
            
            private global::System.Data.DataColumn columnPassSixTestType;
            
            private global::System.Data.DataColumn columnPassSixTestResult;
            
            private global::System.Data.DataColumn columnPassSixTestDt;
            
            /// <summary>
            /// Cached byte[] column, the last of the 28 and the only binary one; XML written by the
            /// dataset carries its bytes as base64 text rather than as readable characters.
            /// </summary>
            private global::System.Data.DataColumn columnclientPhoto;
            
            /// <summary>
            /// Creates an empty table named dtR05 with all 28 columns. BeginInit and EndInit
            /// bracket InitClass so the column additions form one initialization. The name is set
            /// first because it is the key the dataset and the XML-reading paths use to find this
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05DataTable() {
                this.TableName = "dtR05";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the settings, but not the columns or rows, of an untyped table that was read
            /// from XML or from a serialized schema. The source table must belong to a DataSet,
            /// because table.DataSet is dereferenced. Columns arrive afterwards through Merge and
            /// are bound by InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtR05DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source table
                // overrides its dataset's value; otherwise the typed table keeps inheriting from
                // whichever dataset it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, so en-US against en-US counts as equal even
                // when the two CultureInfo objects are different instances.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the dataset's
                // values are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Rebuilds the table from binary serialization data. The base constructor restores the
            /// columns and rows, and InitVars then binds each cached column field to the restored
            /// column of the same name, because InitClass does not run on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtR05DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Exposes the cached column object for code that needs the DataColumn itself, such as
            /// a row indexer, a DataView sort or data binding. It returns null if InitVars ran
            /// against a schema that had no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccfNoColumn {
                get {
                    return this.columnccfNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facilityNoColumn {
                get {
                    return this.columnfacilityNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cfNoColumn {
                get {
                    return this.columncfNo;
                }
            }
            
            /// <summary>
            /// Returns the DateTime column object; filters built against it compare dates, not
            /// text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clientBDtColumn {
                get {
                    return this.columnclientBDt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clientGenderColumn {
                get {
                    return this.columnclientGender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn testMethodColumn {
                get {
                    return this.columntestMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn testResultColumn {
                get {
                    return this.columntestResult;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            /// <summary>
            /// Returns the int column object, the only integer column in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clientAgeColumn {
                get {
                    return this.columnclientAge;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn specimenCollDtColumn {
                get {
                    return this.columnspecimenCollDt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalystFullNameColumn {
                get {
                    return this.columnAnalystFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeadFullNameColumn {
                get {
                    return this.columnHeadFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FacilityAddressColumn {
                get {
                    return this.columnFacilityAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FacilityNameColumn {
                get {
                    return this.columnFacilityName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RtestTypeColumn {
                get {
                    return this.columnRtestType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RtestResultColumn {
                get {
                    return this.columnRtestResult;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RtestRemColumn {
                get {
                    return this.columnRtestRem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurposeColumn {
                get {
                    return this.columnPurpose;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RequestingPartiesColumn {
                get {
                    return this.columnRequestingParties;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DtrNoColumn {
                get {
                    return this.columnDtrNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecurityCdColumn {
                get {
                    return this.columnSecurityCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facilitytelnoColumn {
                get {
                    return this.columnfacilitytelno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn confirmatory_labColumn {
                get {
                    return this.columnconfirmatory_lab;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtr_validityColumn {
                get {
                    return this.columndtr_validity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassSixTestTypeColumn {
                get {
                    return this.columnPassSixTestType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassSixTestResultColumn {
                get {
                    return this.columnPassSixTestResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassSixTestDtColumn {
                get {
                    return this.columnPassSixTestDt;
                }
            }
            
            /// <summary>
            /// Returns the byte[] column object. Binary cells cannot usefully take part in filter
            /// or sort expressions the way the text and date columns can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clientPhotoColumn {
                get {
                    return this.columnclientPhoto;
                }
            }
            
            /// <summary>
            /// Row count straight from Rows. Deleted rows are included until their changes are
            /// accepted, so after row.Delete() the count does not drop yet. Browsable(false) hides
            /// this property from the designer's property grid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a zero-based position in Rows, cast to dtR05Row. The cast holds
            /// because NewRowFromBuilder builds every row of this table as that type. An index
            /// outside 0 to Count - 1 throws, and a Deleted row at that position is still returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05Row this[int index] {
                get {
                    return ((dtR05Row)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base RowChanging, RowChanged, RowDeleting and RowDeleted
            /// events. The overrides below raise each one right after the matching base event, and
            /// only when at least one handler is attached.
            /// </summary>
            public event dtR05RowChangeEventHandler dtR05RowChanging;
            
            public event dtR05RowChangeEventHandler dtR05RowChanged;
            
            public event dtR05RowChangeEventHandler dtR05RowDeleting;
            
            public event dtR05RowChangeEventHandler dtR05RowDeleted;
            
            /// <summary>
            /// Appends a row built by NewdtR05Row. Rows.Add rejects a row that already belongs to
            /// this or another table with an exception, so a row cannot be shared between tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtR05Row(dtR05Row row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and appends a row in one call. Because the DateTime and int
            /// parameters are value types, this overload always stores real values in clientBDt,
            /// clientAge, specimenCollDt and PassSixTestDt. To leave any of them as DBNull, build
            /// the row with NewdtR05Row, call the matching Set...Null methods and pass the row to
            /// the other overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05Row AdddtR05Row(string ccfNo, string facilityNo, string cfNo, System.DateTime clientBDt, string clientGender, string testMethod, string testResult, string Name, int clientAge, System.DateTime specimenCollDt, string AnalystFullName, string HeadFullName, string FacilityAddress, string FacilityName, string RtestType, string RtestResult, string RtestRem, string Purpose, string RequestingParties, string DtrNo, string SecurityCd, string facilitytelno, string confirmatory_lab, string dtr_validity, string PassSixTestType, string PassSixTestResult, System.DateTime PassSixTestDt, byte[] clientPhoto) {
                dtR05Row rowdtR05Row = ((dtR05Row)(this.NewRow()));
                // ItemArray is positional: the nth value goes to the nth column in the order
                // InitClass added them. For example clientAge, the ninth argument, lands at index
                // 8, which is the int column. Adding, removing or reordering a column in InitClass
                // without changing this list shifts every later value into the wrong column or
                // makes its type conversion fail.
                rowdtR05Row.ItemArray = new object[] {
                        ccfNo,
                        facilityNo,
                        cfNo,
                        clientBDt,
                        clientGender,
                        testMethod,
                        testResult,
                        Name,
                        clientAge,
                        specimenCollDt,
                        AnalystFullName,
                        HeadFullName,
                        FacilityAddress,
                        FacilityName,
                        RtestType,
                        RtestResult,
                        RtestRem,
                        Purpose,
                        RequestingParties,
                        DtrNo,
                        SecurityCd,
                        facilitytelno,
                        confirmatory_lab,
                        dtr_validity,
                        PassSixTestType,
                        PassSixTestResult,
                        PassSixTestDt,
                        clientPhoto};
                // Only here does the row join Rows, with RowState Added; before this it is
                // detached, and Count and the indexer do not see it.
                this.Rows.Add(rowdtR05Row);
                return rowdtR05Row;
            }
            
            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields every row, Deleted ones
            /// included, typed as object; callers cast each one to dtR05Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema without the rows. base.Clone produces the new instance through
            /// CreateInstance and gives it its own column objects. InitVars therefore re-binds the
            /// clone's cached fields by name, so its typed properties read its own columns and not
            /// this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtR05DataTable cln = ((dtR05DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone and Copy create a typed instance instead of a
            /// plain DataTable. The new instance runs InitClass like any table built by the public
            /// constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtR05DataTable();
            }
            
            /// <summary>
            /// Re-binds every cached column field by name after the columns were created by
            /// something other than InitClass, such as deserialization, Clone or Merge. The string
            /// indexer on Columns returns null for a missing name, so a column absent from the
            /// loaded schema leaves its field null. Renaming a column means changing both these
            /// literals and the ones in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnccfNo = base.Columns["ccfNo"];
                this.columnfacilityNo = base.Columns["facilityNo"];
                this.columncfNo = base.Columns["cfNo"];
                this.columnclientBDt = base.Columns["clientBDt"];
                this.columnclientGender = base.Columns["clientGender"];
                this.columntestMethod = base.Columns["testMethod"];
                this.columntestResult = base.Columns["testResult"];
                this.columnName = base.Columns["Name"];
                this.columnclientAge = base.Columns["clientAge"];
                this.columnspecimenCollDt = base.Columns["specimenCollDt"];
                this.columnAnalystFullName = base.Columns["AnalystFullName"];
                this.columnHeadFullName = base.Columns["HeadFullName"];
                this.columnFacilityAddress = base.Columns["FacilityAddress"];
                this.columnFacilityName = base.Columns["FacilityName"];
                this.columnRtestType = base.Columns["RtestType"];
                this.columnRtestResult = base.Columns["RtestResult"];
                this.columnRtestRem = base.Columns["RtestRem"];
                this.columnPurpose = base.Columns["Purpose"];
                this.columnRequestingParties = base.Columns["RequestingParties"];
                this.columnDtrNo = base.Columns["DtrNo"];
                this.columnSecurityCd = base.Columns["SecurityCd"];
                this.columnfacilitytelno = base.Columns["facilitytelno"];
                this.columnconfirmatory_lab = base.Columns["confirmatory_lab"];
                this.columndtr_validity = base.Columns["dtr_validity"];
                this.columnPassSixTestType = base.Columns["PassSixTestType"];
                this.columnPassSixTestResult = base.Columns["PassSixTestResult"];
                this.columnPassSixTestDt = base.Columns["PassSixTestDt"];
                this.columnclientPhoto = base.Columns["clientPhoto"];
            }
            
            /// <summary>
            /// Defines the schema: 28 columns, added in the fixed order that the ItemArray in
            /// AdddtR05Row depends on. No column gets a default value, an expression, a key or an
            /// AllowDBNull restriction, so every cell of a new row starts as DBNull and any cell
            /// may stay null. MappingType.Element writes each value as a child element, not an
            /// attribute, in the dataset's XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnccfNo = new global::System.Data.DataColumn("ccfNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccfNo);
                this.columnfacilityNo = new global::System.Data.DataColumn("facilityNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacilityNo);
                this.columncfNo = new global::System.Data.DataColumn("cfNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncfNo);
                // The first of three DateTime columns; values must be DateTime or convertible to
                // it, or the assignment throws.
                this.columnclientBDt = new global::System.Data.DataColumn("clientBDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientBDt);
                this.columnclientGender = new global::System.Data.DataColumn("clientGender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientGender);
                this.columntestMethod = new global::System.Data.DataColumn("testMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntestMethod);
                this.columntestResult = new global::System.Data.DataColumn("testResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntestResult);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // The single int column. A value that cannot be converted to int is rejected when
                // it is assigned, not when it is read.
                this.columnclientAge = new global::System.Data.DataColumn("clientAge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientAge);
                this.columnspecimenCollDt = new global::System.Data.DataColumn("specimenCollDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspecimenCollDt);
                this.columnAnalystFullName = new global::System.Data.DataColumn("AnalystFullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalystFullName);
                this.columnHeadFullName = new global::System.Data.DataColumn("HeadFullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeadFullName);
                this.columnFacilityAddress = new global::System.Data.DataColumn("FacilityAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFacilityAddress);
                this.columnFacilityName = new global::System.Data.DataColumn("FacilityName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFacilityName);
                this.columnRtestType = new global::System.Data.DataColumn("RtestType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRtestType);
                this.columnRtestResult = new global::System.Data.DataColumn("RtestResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRtestResult);
                this.columnRtestRem = new global::System.Data.DataColumn("RtestRem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRtestRem);
                this.columnPurpose = new global::System.Data.DataColumn("Purpose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurpose);
                this.columnRequestingParties = new global::System.Data.DataColumn("RequestingParties", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestingParties);
                this.columnDtrNo = new global::System.Data.DataColumn("DtrNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDtrNo);
                this.columnSecurityCd = new global::System.Data.DataColumn("SecurityCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecurityCd);
                this.columnfacilitytelno = new global::System.Data.DataColumn("facilitytelno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacilitytelno);
                this.columnconfirmatory_lab = new global::System.Data.DataColumn("confirmatory_lab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfirmatory_lab);
                this.columndtr_validity = new global::System.Data.DataColumn("dtr_validity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtr_validity);
                this.columnPassSixTestType = new global::System.Data.DataColumn("PassSixTestType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassSixTestType);
                this.columnPassSixTestResult = new global::System.Data.DataColumn("PassSixTestResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassSixTestResult);
                this.columnPassSixTestDt = new global::System.Data.DataColumn("PassSixTestDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassSixTestDt);
                // The byte[] column holds an entire array as one cell value.
                this.columnclientPhoto = new global::System.Data.DataColumn("clientPhoto", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientPhoto);
            }
            
            /// <summary>
            /// Returns a detached row with every cell DBNull. It must be passed to AdddtR05Row to
            /// become part of the table. NewRow goes through NewRowFromBuilder, which is why this
            /// cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05Row NewdtR05Row() {
                return ((dtR05Row)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, whether by NewRow or while loading or merging data, is
            /// built here. So all rows are dtR05Row, and the casts in the indexer and in the event
            /// overrides hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtR05Row(builder);
            }
            
            /// <summary>
            /// Tells the base table which row class it holds, so base code that needs the row type
            /// gets dtR05Row instead of DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtR05Row);
            }
            
            /// <summary>
            /// The base handler runs first, so subscribers to the untyped RowChanged see the change
            /// before subscribers to dtR05RowChanged. e.Action, for example Add, Change, Commit or
            /// Rollback, is passed into the typed event unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtR05RowChanged != null)) {
                    this.dtR05RowChanged(this, new dtR05RowChangeEvent(((dtR05Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied. As with the base event, an exception thrown from
            /// a handler propagates out of the call that tried to change the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtR05RowChanging != null)) {
                    this.dtR05RowChanging(this, new dtR05RowChangeEvent(((dtR05Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised once a row has been deleted. Reading current values through the typed
            /// properties throws for a row in that state, so handlers should use only the row
            /// reference or its original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtR05RowDeleted != null)) {
                    this.dtR05RowDeleted(this, new dtR05RowChangeEvent(((dtR05Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a delete takes effect, while the row's values can still be read
            /// through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtR05RowDeleting != null)) {
                    this.dtR05RowDeleting(this, new dtR05RowChangeEvent(((dtR05Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted. Rows.Remove deletes and
            /// accepts in one step, so no Deleted row is left for an adapter to send as a delete;
            /// use row.Delete() when the removal must be tracked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtR05Row(dtR05Row row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type for this table when XmlSerializer handles it on its
            /// own, through the XmlSchemaProvider attribute on the class. It first adds the whole
            /// dataset's schema to xs, and a fresh dsDTOR05 is built on each call just to produce
            /// that schema and its namespace. The result is a sequence of inline schema elements
            /// and one diffgram element, plus two fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsDTOR05 ds = new dsDTOR05();
                xs.Add(ds.GetSchemaSerializable());
                // The first wildcard accepts elements from the XML Schema namespace, meaning an
                // inline XSD that may precede the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue is how the schema object model
                // writes minOccurs 0 and maxOccurs unbounded, so the inline schema may be absent
                // or repeated.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates this content only where a matching schema is known and
                // otherwise accepts it as it is.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MaxOccurs stays at its default of 1, so exactly one diffgram element, the one
                // carrying the rows, is required.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the dataset's namespace read from the fresh
                // instance, so it follows any change made in InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed to the class name as a literal; renaming dtR05DataTable without changing
                // this string would make the schema describe a type name that no longer exists.
                attribute2.FixedValue = "dtR05DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR05Row : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning typed table, cached once in the constructor so that each property reaches its
            /// column field without casting Table on every access.
            /// </summary>
            private dtR05DataTable tabledtR05;
            
            /// <summary>
            /// Rows are created only by the table through a DataRowBuilder in NewRowFromBuilder.
            /// That is why this constructor is internal and why Table is always a dtR05DataTable
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtR05Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtR05 = ((dtR05DataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads ccfNo as a string. A null cell holds DBNull.Value, so the cast throws
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as its inner exception. Because the column's type is string, a stored value is
            /// always a string, and DBNull is the only way the cast fails. Call IsccfNoNull first
            /// when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ccfNo {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.ccfNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ccfNo\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                // Assignment goes through the row indexer, so on a row already in the table it
                // raises the row-change events, or defers the value to EndEdit while the row is
                // inside BeginEdit.
                set {
                    this[this.tabledtR05.ccfNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule as ccfNo: stored text, including an empty string, comes back as it is, and
            /// only DBNull becomes a StrongTypingException naming facilityNo and table dtR05.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string facilityNo {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.facilityNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'facilityNo\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.facilityNoColumn] = value;
                }
            }
            
            /// <summary>
            /// A separate column from ccfNo, with its own cached column field, so setting one never
            /// touches the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cfNo {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.cfNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cfNo\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.cfNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored DateTime. DBNull cannot be unboxed, so an empty clientBDt cell
            /// throws StrongTypingException instead of returning DateTime.MinValue or any other
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime clientBDt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtR05.clientBDtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clientBDt\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.clientBDtColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain string with no check on its content; whatever text was loaded or assigned
            /// comes back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string clientGender {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.clientGenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clientGender\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.clientGenderColumn] = value;
                }
            }
            
            /// <summary>
            /// Free text. InitClass sets no MaxLength and no list of allowed values, so the table
            /// accepts any string here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string testMethod {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.testMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'testMethod\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.testMethodColumn] = value;
                }
            }
            
            /// <summary>
            /// Returned exactly as stored. Select and DataView filters on this column follow the
            /// table's CaseSensitive and Locale settings, while comparisons in calling code follow
            /// that code's own rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string testResult {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.testResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'testResult\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.testResultColumn] = value;
                }
            }

            /// <summary>
            /// DataRow has no member of its own called Name, so this property simply reads the Name
            /// column without hiding anything in the base class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.NameColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes an int, and there is no nullable form. Code that may meet a missing value
            /// must test IsclientAgeNull rather than treat 0 as "absent", because 0 is a storable
            /// age value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int clientAge {
                get {
                    try {
                        return ((int)(this[this.tabledtR05.clientAgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clientAge\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.clientAgeColumn] = value;
                }
            }

            /// <summary>
            /// Second DateTime property, following the same rule as clientBDt: DBNull throws and is
            /// never turned into a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime specimenCollDt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtR05.specimenCollDtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'specimenCollDt\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.specimenCollDtColumn] = value;
                }
            }

            /// <summary>
            /// A report that prints this value should check IsAnalystFullNameNull first, because an
            /// absent value throws instead of printing blank.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnalystFullName {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.AnalystFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalystFullName\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.AnalystFullNameColumn] = value;
                }
            }
            
            /// <summary>
            /// When a fill or merge brings no value for this column, the cell is DBNull, not an
            /// empty string, and this getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HeadFullName {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.HeadFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HeadFullName\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.HeadFullNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Text read like the other string columns; line breaks or any other characters in the
            /// stored value are returned untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FacilityAddress {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.FacilityAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FacilityAddress\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.FacilityAddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull rule as the other string properties; the exception message names
            /// FacilityName so a failing report field can be traced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FacilityName {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.FacilityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FacilityName\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.FacilityNameColumn] = value;
                }
            }

            /// <summary>
            /// Text column, unrelated at table level to testMethod; each has its own cell and its
            /// own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RtestType {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.RtestTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RtestType\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.RtestTypeColumn] = value;
                }
            }

            /// <summary>
            /// Returned as stored text; the table does not link it to RtestType, and either can be
            /// null without the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RtestResult {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.RtestResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RtestResult\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.RtestResultColumn] = value;
                }
            }

            /// <summary>
            /// String property following the shared pattern: text back, or StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RtestRem {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.RtestRemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RtestRem\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.RtestRemColumn] = value;
                }
            }

            /// <summary>
            /// Free text; the table sets no constraint on its content or length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Purpose {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.PurposeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Purpose\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.PurposeColumn] = value;
                }
            }

            /// <summary>
            /// Read as one string; if the text holds several values, splitting them is up to the
            /// caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestingParties {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.RequestingPartiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequestingParties\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.RequestingPartiesColumn] = value;
                }
            }

            /// <summary>
            /// Kept as a string, so any leading zeros or separators in the value survive, which an
            /// int column would lose.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DtrNo {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.DtrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DtrNo\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.DtrNoColumn] = value;
                }
            }

            /// <summary>
            /// Stored and returned as a plain string; the table applies no transformation or check
            /// to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecurityCd {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.SecurityCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecurityCd\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.SecurityCdColumn] = value;
                }
            }

            /// <summary>
            /// Text, not a number, so leading zeros, spaces and punctuation in the value are kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string facilitytelno {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.facilitytelnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'facilitytelno\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.facilitytelnoColumn] = value;
                }
            }
            
            /// <summary>
            /// String column read through the shared pattern; DBNull becomes StrongTypingException
            /// naming confirmatory_lab.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string confirmatory_lab {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.confirmatory_labColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'confirmatory_lab\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.confirmatory_labColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as text, not as a DateTime, so the table neither parses nor checks the value;
            /// any comparison or arithmetic on it is up to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dtr_validity {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.dtr_validityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dtr_validity\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.dtr_validityColumn] = value;
                }
            }
            
            /// <summary>
            /// Separate from testMethod and RtestType; each of the three has its own column and
            /// null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PassSixTestType {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.PassSixTestTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PassSixTestType\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.PassSixTestTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Text property with the usual DBNull-to-StrongTypingException rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PassSixTestResult {
                get {
                    try {
                        return ((string)(this[this.tabledtR05.PassSixTestResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PassSixTestResult\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.PassSixTestResultColumn] = value;
                }
            }
            
            /// <summary>
            /// The third DateTime property. As with the other two, only AdddtR05Row's value-type
            /// parameter or this setter can fill it, and only SetPassSixTestDtNull can empty it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PassSixTestDt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtR05.PassSixTestDtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PassSixTestDt\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.PassSixTestDtColumn] = value;
                }
            }

            /// <summary>
            /// Returns the array held in the cell. An empty cell throws StrongTypingException
            /// rather than giving an empty array, so test IsclientPhotoNull before using the bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] clientPhoto {
                get {
                    try {
                        return ((byte[])(this[this.tabledtR05.clientPhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clientPhoto\' in table \'dtR05\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtR05.clientPhotoColumn] = value;
                }
            }
            
            /// <summary>
            /// True when the cell holds DBNull, which is the state of every cell in a row fresh
            /// from NewdtR05Row; an empty string is not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsccfNoNull() {
                return this.IsNull(this.tabledtR05.ccfNoColumn);
            }
            
            /// <summary>
            /// Stores DBNull through the same indexer as the setter, so it raises the same change
            /// events. Afterwards the ccfNo getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetccfNoNull() {
                this[this.tabledtR05.ccfNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The reliable guard before reading facilityNo; catching StrongTypingException instead
            /// would work but costs an exception per empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacilityNoNull() {
                return this.IsNull(this.tabledtR05.facilityNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacilityNoNull() {
                this[this.tabledtR05.facilityNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks cfNo on its own; ccfNo being null says nothing about this cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscfNoNull() {
                return this.IsNull(this.tabledtR05.cfNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcfNoNull() {
                this[this.tabledtR05.cfNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before reading clientBDt, because the DateTime getter has no way to signal an
            /// empty value other than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientBDtNull() {
                return this.IsNull(this.tabledtR05.clientBDtColumn);
            }
            
            /// <summary>
            /// The only way to empty clientBDt, since the DateTime setter cannot take null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientBDtNull() {
                this[this.tabledtR05.clientBDtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientGenderNull() {
                return this.IsNull(this.tabledtR05.clientGenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientGenderNull() {
                this[this.tabledtR05.clientGenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstestMethodNull() {
                return this.IsNull(this.tabledtR05.testMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettestMethodNull() {
                this[this.tabledtR05.testMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstestResultNull() {
                return this.IsNull(this.tabledtR05.testResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettestResultNull() {
                this[this.tabledtR05.testResultColumn] = global::System.Convert.DBNull;
            }
           
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabledtR05.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabledtR05.NameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Distinguishes an empty clientAge cell from a stored 0; the getter would throw for
            /// the first and return 0 for the second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientAgeNull() {
                return this.IsNull(this.tabledtR05.clientAgeColumn);
            }
            
            /// <summary>
            /// The only way to clear clientAge, because the int property accepts no null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientAgeNull() {
                this[this.tabledtR05.clientAgeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for the second DateTime column, with the same reasoning as IsclientBDtNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsspecimenCollDtNull() {
                return this.IsNull(this.tabledtR05.specimenCollDtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetspecimenCollDtNull() {
                this[this.tabledtR05.specimenCollDtColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A report can use this test to show a blank instead of letting the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalystFullNameNull() {
                return this.IsNull(this.tabledtR05.AnalystFullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalystFullNameNull() {
                this[this.tabledtR05.AnalystFullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeadFullNameNull() {
                return this.IsNull(this.tabledtR05.HeadFullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeadFullNameNull() {
                this[this.tabledtR05.HeadFullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFacilityAddressNull() {
                return this.IsNull(this.tabledtR05.FacilityAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFacilityAddressNull() {
                this[this.tabledtR05.FacilityAddressColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the cell state only; a stored empty string still returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFacilityNameNull() {
                return this.IsNull(this.tabledtR05.FacilityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFacilityNameNull() {
                this[this.tabledtR05.FacilityNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRtestTypeNull() {
                return this.IsNull(this.tabledtR05.RtestTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRtestTypeNull() {
                this[this.tabledtR05.RtestTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRtestResultNull() {
                return this.IsNull(this.tabledtR05.RtestResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRtestResultNull() {
                this[this.tabledtR05.RtestResultColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRtestRemNull() {
                return this.IsNull(this.tabledtR05.RtestRemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRtestRemNull() {
                this[this.tabledtR05.RtestRemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurposeNull() {
                return this.IsNull(this.tabledtR05.PurposeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurposeNull() {
                this[this.tabledtR05.PurposeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestingPartiesNull() {
                return this.IsNull(this.tabledtR05.RequestingPartiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestingPartiesNull() {
                this[this.tabledtR05.RequestingPartiesColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True only for DBNull; whitespace or an empty string counts as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDtrNoNull() {
                return this.IsNull(this.tabledtR05.DtrNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDtrNoNull() {
                this[this.tabledtR05.DtrNoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecurityCdNull() {
                return this.IsNull(this.tabledtR05.SecurityCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecurityCdNull() {
                this[this.tabledtR05.SecurityCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacilitytelnoNull() {
                return this.IsNull(this.tabledtR05.facilitytelnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacilitytelnoNull() {
                this[this.tabledtR05.facilitytelnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isconfirmatory_labNull() {
                return this.IsNull(this.tabledtR05.confirmatory_labColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setconfirmatory_labNull() {
                this[this.tabledtR05.confirmatory_labColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks whether the text cell is DBNull; the column's content is never parsed, so
            /// this is the only validity test the table offers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdtr_validityNull() {
                return this.IsNull(this.tabledtR05.dtr_validityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdtr_validityNull() {
                this[this.tabledtR05.dtr_validityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassSixTestTypeNull() {
                return this.IsNull(this.tabledtR05.PassSixTestTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassSixTestTypeNull() {
                this[this.tabledtR05.PassSixTestTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassSixTestResultNull() {
                return this.IsNull(this.tabledtR05.PassSixTestResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassSixTestResultNull() {
                this[this.tabledtR05.PassSixTestResultColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the third DateTime column; AdddtR05Row always fills it, so a true result
            /// comes from SetPassSixTestDtNull, a fresh row or loaded data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassSixTestDtNull() {
                return this.IsNull(this.tabledtR05.PassSixTestDtColumn);
            }
            
            /// <summary>
            /// Clears PassSixTestDt, which its DateTime setter alone cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassSixTestDtNull() {
                this[this.tabledtR05.PassSixTestDtColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when no array is stored; a stored zero-length array is not null and returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientPhotoNull() {
                return this.IsNull(this.tabledtR05.clientPhotoColumn);
            }
            
            /// <summary>
            /// Removes the stored array by putting DBNull in the cell; the getter then throws until
            /// a new array is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientPhotoNull() {
                this[this.tabledtR05.clientPhotoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtR05RowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that raised the event, as a reference to the row itself, so its values are
            /// whatever it holds when the handler reads them.
            /// </summary>
            private dtR05Row eventRow;
            
            /// <summary>
            /// What happened to the row, copied from the base event's Action, for example Add,
            /// Change, Delete or Commit.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the four event overrides in the table, which pass the cast row and the base
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05RowChangeEvent(dtR05Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtR05Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature shared by the four typed events; sender is the table that raised them.
        /// </summary>
        public delegate void dtR05RowChangeEventHandler(object sender, dtR05RowChangeEvent e);
        
        /// <summary>
        /// Cached typed table. InitClass sets it, InitVars re-reads it from Tables by name, and it
        /// is null when Tables holds no dtR05 table.
        /// </summary>
        private dtR05DataTable tabledtR05;

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again through the property,
        /// so serialized data carries its own schema unless a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the dataset and its table inside BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDTOR05() {
            this.BeginInit();
            this.InitClass();
            // The handler is attached after InitClass, so the initial Tables.Add does not reach
            // it. One handler serves both Tables and Relations, and SchemaChanged reacts only to
            // removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores a serialized instance. Passing false as the last base argument leaves building
        /// the schema to this constructor instead of the base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsDTOR05(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary format the base constructor has already restored the tables and rows, and
            // the table's own serialization constructor has bound its column fields, so only the
            // table field is refreshed, through InitVars(false).
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // For the XML path the schema arrives as an XSD string stored under the key XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a throwaway DataSet so the typed
            // table can be built and configured before any columns arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema has no dtR05 table, no typed table is added, the field stays null
                // after InitVars and the dtR05 property returns null.
                if ((ds.Tables["dtR05"] != null)) {
                    base.Tables.Add(new dtR05DataTable(ds.Tables["dtR05"]));
                }
                // Dataset-level settings come from the schema, so any name, namespace, locale or
                // constraint setting in the stream overrides what InitClass would set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the temporary dtR05 columns into the
                // typed table added above, matched by table name, and adds any other tables in the
                // schema as plain DataTables.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds the table field and then every column field to the columns Merge just
                // created.
                this.InitVars();
            }
            else {
                // Without an included schema the XSD is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are read only after the schema exists, because GetSerializationData loads data
            // into the tables and columns already present.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the one table. Browsable(false) hides it from the property grid, while
        /// DesignerSerializationVisibility.Content lets the designer persist the table's contents
        /// rather than the property itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtR05DataTable dtR05 {
            get {
                return this.tabledtR05;
            }
        }
        
        /// <summary>
        /// Stored in a field so the value survives Clone, which copies it explicitly, and so the
        /// designer can show and persist it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables from designer serialization only; it returns the same collection,
        /// so tables added through it are visible to InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: the base relations collection, hidden from designer serialization. No
        /// relations are defined in this schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the same schema as the public constructor when the base DataSet asks for it,
        /// but without attaching the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates a new dsDTOR05 with a copy of the schema and no rows. InitVars points
        /// the clone's table field and column fields at its own objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsDTOR05 cln = ((dsDTOR05)(base.Clone()));
            cln.InitVars();
            // The serialization mode is copied explicitly so the clone serializes the same way as
            // this instance.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing code for the Tables collection, since
        /// InitClass recreates the table whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Loads the dataset from XML when XmlSerializer reads it. If the XML carries its own
        /// schema, the data goes into a plain DataSet first and is moved across; otherwise it is
        /// read straight into this instance against the existing schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables, the typed one included, so the dtR05 table added next
                // does not collide with an existing table of the same name, which Tables would
                // reject.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // A plain DataSet reads both the inline schema and the rows, so the rows are typed
                // only after the merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["dtR05"] != null)) {
                    base.Tables.Add(new dtR05DataTable(ds.Tables["dtR05"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings in both columns and rows. The typed table receives them as dtR05Row
                // objects because its NewRowFromBuilder builds every row it creates.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // The existing typed table and columns stay in place and receive the data.
                // InitVars afterwards covers any tables or columns that reading added or replaced.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the current schema to XSD text in memory and parses it back as an XmlSchema
        /// object for the schema-provider methods. Passing null as the encoding makes XmlTextWriter
        /// write UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end; without rewinding to 0 the
            // reader would find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for a full refresh, re-binding the table field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the typed table from Tables. initTable false skips re-binding the column
        /// fields, for the binary path where the table's own constructor already did it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Lookup by name; a table stored as dtR05 must be the typed class or the cast throws,
            // and a missing table leaves the field null.
            this.tabledtR05 = ((dtR05DataTable)(base.Tables["dtR05"]));
            if ((initTable == true)) {
                if ((this.tabledtR05 != null)) {
                    this.tabledtR05.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the dataset's identity and creates the single typed table. The public constructor
        /// and InitializeDerivedDataSet run this, and the deserialization paths instead rebuild the
        /// schema from the stream.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsDTOR05";
            this.Prefix = "";
            // This namespace becomes the target namespace of the dataset's XSD and its XML. Both
            // schema-provider methods read it back from a fresh instance, so changing it here
            // changes what they report.
            this.Namespace = "http://tempuri.org/dsDTOR05.xsd";
            // No keys or unique constraints are defined in this schema, so this setting has
            // nothing to enforce on dtR05 as it is built here.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtR05 = new dtR05DataTable();
            base.Tables.Add(this.tabledtR05);
        }
        
        /// <summary>
        /// Returning false stops the designer from writing code for the dtR05 property, because
        /// InitClass always creates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtR05() {
            return false;
        }
        
        /// <summary>
        /// Keeps the cached table field in step with Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter: after dtR05 is removed, InitVars sets the field to null
            // instead of keeping a table that is no longer in the dataset. Removing any other
            // table or a relation also triggers the refresh, which then finds dtR05 unchanged.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider for the whole dataset, used by XmlSerializer through the attribute on
        /// the class. It adds the dataset's XSD to xs and describes the content as a single
        /// wildcard element from the dataset's namespace, so the full shape comes from the added
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsDTOR05 ds = new dsDTOR05();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard is limited to the dataset's own namespace, which InitClass set on the
            // fresh instance.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
    }
}
