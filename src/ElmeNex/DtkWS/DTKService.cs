namespace ElmeNex.DtkWS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    public partial class wsDtkInventorySum {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private wsDtkInventorySumId idField;
        
        private string productIdField;
        
        private int ptUsedField;
        
        private bool ptUsedFieldSpecified;
        
        private int qtyStripsPulledOutField;
        
        private bool qtyStripsPulledOutFieldSpecified;
        
        private string qtyStripsPulledOutStrField;
        
        private int qtyStripsRegField;
        
        private bool qtyStripsRegFieldSpecified;
        
        private int qtyStripsTransferredField;
        
        private bool qtyStripsTransferredFieldSpecified;
        
        private int qtyStripsUsedField;
        
        private bool qtyStripsUsedFieldSpecified;
        
        private string qtyStripsUsedStrField;
        
        private int qtyStripsWastedField;
        
        private bool qtyStripsWastedFieldSpecified;

        private string qtyStripsWastedStrField;

        private System.DateTime regDtField;
        
        private bool regDtFieldSpecified;
        
        private string regDtXMLField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string updatedDtXMLField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt {
            get {
                return this.createdDtField;
            }
            set {
                this.createdDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified {
            get {
                return this.createdDtFieldSpecified;
            }
            set {
                this.createdDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDtXML {
            get {
                return this.createdDtXMLField;
            }
            set {
                this.createdDtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtkInventorySumId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ptUsed {
            get {
                return this.ptUsedField;
            }
            set {
                this.ptUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ptUsedSpecified {
            get {
                return this.ptUsedFieldSpecified;
            }
            set {
                this.ptUsedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyStripsPulledOut {
            get {
                return this.qtyStripsPulledOutField;
            }
            set {
                this.qtyStripsPulledOutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyStripsPulledOutSpecified {
            get {
                return this.qtyStripsPulledOutFieldSpecified;
            }
            set {
                this.qtyStripsPulledOutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qtyStripsPulledOutStr {
            get {
                return this.qtyStripsPulledOutStrField;
            }
            set {
                this.qtyStripsPulledOutStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyStripsReg {
            get {
                return this.qtyStripsRegField;
            }
            set {
                this.qtyStripsRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyStripsRegSpecified {
            get {
                return this.qtyStripsRegFieldSpecified;
            }
            set {
                this.qtyStripsRegFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyStripsTransferred {
            get {
                return this.qtyStripsTransferredField;
            }
            set {
                this.qtyStripsTransferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyStripsTransferredSpecified {
            get {
                return this.qtyStripsTransferredFieldSpecified;
            }
            set {
                this.qtyStripsTransferredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyStripsUsed {
            get {
                return this.qtyStripsUsedField;
            }
            set {
                this.qtyStripsUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyStripsUsedSpecified {
            get {
                return this.qtyStripsUsedFieldSpecified;
            }
            set {
                this.qtyStripsUsedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qtyStripsUsedStr {
            get {
                return this.qtyStripsUsedStrField;
            }
            set {
                this.qtyStripsUsedStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyStripsWasted {
            get {
                return this.qtyStripsWastedField;
            }
            set {
                this.qtyStripsWastedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyStripsWastedSpecified {
            get {
                return this.qtyStripsWastedFieldSpecified;
            }
            set {
                this.qtyStripsWastedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qtyStripsWastedStr {
            get {
                return this.qtyStripsWastedStrField;
            }
            set {
                this.qtyStripsWastedStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime regDt {
            get {
                return this.regDtField;
            }
            set {
                this.regDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regDtSpecified {
            get {
                return this.regDtFieldSpecified;
            }
            set {
                this.regDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regDtXML {
            get {
                return this.regDtXMLField;
            }
            set {
                this.regDtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt {
            get {
                return this.updatedDtField;
            }
            set {
                this.updatedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified {
            get {
                return this.updatedDtFieldSpecified;
            }
            set {
                this.updatedDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedDtXML {
            get {
                return this.updatedDtXMLField;
            }
            set {
                this.updatedDtXMLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    public partial class wsDtkInventorySumId {
        
        private string distributorCdField;
        
        private System.DateTime dtkExpiryDtField;
        
        private bool dtkExpiryDtFieldSpecified;
        
        private string dtkExpiryDtXMLField;
        
        private string facilityNoField;
        
        private string productIdField;
        
        private int stripNoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string distributorCd {
            get {
                return this.distributorCdField;
            }
            set {
                this.distributorCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtkExpiryDt {
            get {
                return this.dtkExpiryDtField;
            }
            set {
                this.dtkExpiryDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtkExpiryDtSpecified {
            get {
                return this.dtkExpiryDtFieldSpecified;
            }
            set {
                this.dtkExpiryDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkExpiryDtXML {
            get {
                return this.dtkExpiryDtXMLField;
            }
            set {
                this.dtkExpiryDtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityNo {
            get {
                return this.facilityNoField;
            }
            set {
                this.facilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int stripNo {
            get {
                return this.stripNoField;
            }
            set {
                this.stripNoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    public partial class wsDtkNew {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private ushort dtkConditionField;
        
        private int dtkQtyField;
        
        private string dtkRemarksField;
        
        private wsDtkNewId idField;
        
        private wsRefDtkProduct refDtkProductField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt {
            get {
                return this.createdDtField;
            }
            set {
                this.createdDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified {
            get {
                return this.createdDtFieldSpecified;
            }
            set {
                this.createdDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort dtkCondition {
            get {
                return this.dtkConditionField;
            }
            set {
                this.dtkConditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int dtkQty {
            get {
                return this.dtkQtyField;
            }
            set {
                this.dtkQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRemarks {
            get {
                return this.dtkRemarksField;
            }
            set {
                this.dtkRemarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtkNewId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefDtkProduct refDtkProduct {
            get {
                return this.refDtkProductField;
            }
            set {
                this.refDtkProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy {
            get {
                return this.snaUsersByCreatedByField;
            }
            set {
                this.snaUsersByCreatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy {
            get {
                return this.snaUsersByUpdatedByField;
            }
            set {
                this.snaUsersByUpdatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt {
            get {
                return this.updatedDtField;
            }
            set {
                this.updatedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified {
            get {
                return this.updatedDtFieldSpecified;
            }
            set {
                this.updatedDtFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    public partial class wsDtkNewId {
        
        private string dtkRegNoField;
        
        private string productIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegNo {
            get {
                return this.dtkRegNoField;
            }
            set {
                this.dtkRegNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    public partial class wsSnaUsers {
        
        private wsAcrPtc acrPtcField;
        
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        private string addrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegionCdField;
        
        private string adrStField;
        
        private string appNoPtcField;
        
        private System.DateTime birthDtField;
        
        private bool birthDtFieldSpecified;
        
        private string cellNoField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string emailAdrField;
        
        private string empNoField;
        
        private ushort enabledField;
        
        private bool enabledFieldSpecified;
        
        private int errorPasswdField;
        
        private bool errorPasswdFieldSpecified;
        
        private string facilityNameField;
        
        private string facilityNoField;
        
        private string groupCdField;
        
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        private int numErrorsField;
        
        private string recStatusField;
        
        private wsRefBrgy refBrgyField;
        
        private wsRefCode refCodeBySecQuestionField;
        
        private wsRefCode refCodeByUserTypeField;
        
        private wsRefMunicipality refMunicipalityField;
        
        private wsRefProvince refProvinceField;
        
        private wsRefRegion refRegionField;
        
        private ushort registeredField;
        
        private bool registeredFieldSpecified;
        
        private string secAnswerField;
        
        private string secQuestionField;
        
        private wsSnaGroup snaGroupField;
        
        private ushort stateLockField;
        
        private bool stateLockFieldSpecified;
        
        private ushort stateLogField;
        
        private bool stateLogFieldSpecified;
        
        private ushort stateSuspendField;
        
        private bool stateSuspendFieldSpecified;
        
        private string telNoField;
        
        private byte[] templateField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string userFnameField;
        
        private string userIdField;
        
        private string userLnameField;
        
        private string userMnameField;
        
        private string userPasswdField;
        
        private string userSuffixField;
        
        private string userTypeField;
        
        private string zipCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsAcrPtc acrPtc {
            get {
                return this.acrPtcField;
            }
            set {
                this.acrPtcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime activeDt {
            get {
                return this.activeDtField;
            }
            set {
                this.activeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeDtSpecified {
            get {
                return this.activeDtFieldSpecified;
            }
            set {
                this.activeDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrBrgyCd {
            get {
                return this.adrBrgyCdField;
            }
            set {
                this.adrBrgyCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrCityCd {
            get {
                return this.adrCityCdField;
            }
            set {
                this.adrCityCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrProvCd {
            get {
                return this.adrProvCdField;
            }
            set {
                this.adrProvCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrRegionCd {
            get {
                return this.adrRegionCdField;
            }
            set {
                this.adrRegionCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrSt {
            get {
                return this.adrStField;
            }
            set {
                this.adrStField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appNoPtc {
            get {
                return this.appNoPtcField;
            }
            set {
                this.appNoPtcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime birthDt {
            get {
                return this.birthDtField;
            }
            set {
                this.birthDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDtSpecified {
            get {
                return this.birthDtFieldSpecified;
            }
            set {
                this.birthDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cellNo {
            get {
                return this.cellNoField;
            }
            set {
                this.cellNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt {
            get {
                return this.createdDtField;
            }
            set {
                this.createdDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified {
            get {
                return this.createdDtFieldSpecified;
            }
            set {
                this.createdDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAdr {
            get {
                return this.emailAdrField;
            }
            set {
                this.emailAdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empNo {
            get {
                return this.empNoField;
            }
            set {
                this.empNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int errorPasswd {
            get {
                return this.errorPasswdField;
            }
            set {
                this.errorPasswdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorPasswdSpecified {
            get {
                return this.errorPasswdFieldSpecified;
            }
            set {
                this.errorPasswdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityName {
            get {
                return this.facilityNameField;
            }
            set {
                this.facilityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityNo {
            get {
                return this.facilityNoField;
            }
            set {
                this.facilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string groupCd {
            get {
                return this.groupCdField;
            }
            set {
                this.groupCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime inactiveDt {
            get {
                return this.inactiveDtField;
            }
            set {
                this.inactiveDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDtSpecified {
            get {
                return this.inactiveDtFieldSpecified;
            }
            set {
                this.inactiveDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrors {
            get {
                return this.numErrorsField;
            }
            set {
                this.numErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recStatus {
            get {
                return this.recStatusField;
            }
            set {
                this.recStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefBrgy refBrgy {
            get {
                return this.refBrgyField;
            }
            set {
                this.refBrgyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeBySecQuestion {
            get {
                return this.refCodeBySecQuestionField;
            }
            set {
                this.refCodeBySecQuestionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByUserType {
            get {
                return this.refCodeByUserTypeField;
            }
            set {
                this.refCodeByUserTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality {
            get {
                return this.refMunicipalityField;
            }
            set {
                this.refMunicipalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince {
            get {
                return this.refProvinceField;
            }
            set {
                this.refProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion {
            get {
                return this.refRegionField;
            }
            set {
                this.refRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort registered {
            get {
                return this.registeredField;
            }
            set {
                this.registeredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registeredSpecified {
            get {
                return this.registeredFieldSpecified;
            }
            set {
                this.registeredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secAnswer {
            get {
                return this.secAnswerField;
            }
            set {
                this.secAnswerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secQuestion {
            get {
                return this.secQuestionField;
            }
            set {
                this.secQuestionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaGroup snaGroup {
            get {
                return this.snaGroupField;
            }
            set {
                this.snaGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort stateLock {
            get {
                return this.stateLockField;
            }
            set {
                this.stateLockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateLockSpecified {
            get {
                return this.stateLockFieldSpecified;
            }
            set {
                this.stateLockFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort stateLog {
            get {
                return this.stateLogField;
            }
            set {
                this.stateLogField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateLogSpecified {
            get {
                return this.stateLogFieldSpecified;
            }
            set {
                this.stateLogFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort stateSuspend {
            get {
                return this.stateSuspendField;
            }
            set {
                this.stateSuspendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateSuspendSpecified {
            get {
                return this.stateSuspendFieldSpecified;
            }
            set {
                this.stateSuspendFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string telNo {
            get {
                return this.telNoField;
            }
            set {
                this.telNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt {
            get {
                return this.updatedDtField;
            }
            set {
                this.updatedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified {
            get {
                return this.updatedDtFieldSpecified;
            }
            set {
                this.updatedDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userFname {
            get {
                return this.userFnameField;
            }
            set {
                this.userFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userLname {
            get {
                return this.userLnameField;
            }
            set {
                this.userLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userMname {
            get {
                return this.userMnameField;
            }
            set {
                this.userMnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userPasswd {
            get {
                return this.userPasswdField;
            }
            set {
                this.userPasswdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userSuffix {
            get {
                return this.userSuffixField;
            }
            set {
                this.userSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
    }
}
