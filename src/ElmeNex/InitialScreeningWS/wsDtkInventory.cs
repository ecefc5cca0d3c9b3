// Copied from ElmeNex.DtkWS (XmlType namespace set to http://webservice.idtomis.valnedex.gov/).
namespace ElmeNex.InitialScreeningWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class wsDtkInventory {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private string distributorCdField;
        
        private System.DateTime dtkExpiryDtField;
        
        private bool dtkExpiryDtFieldSpecified;
        
        private string dtkRegNoField;
        
        private string dtkRegTypeField;
        
        private string dtkStatusField;
        
        private string facilityNoField;
        
        private wsDtkInventoryId idField;
        
        private string productIdField;
        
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
        public string dtkRegNo {
            get {
                return this.dtkRegNoField;
            }
            set {
                this.dtkRegNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegType {
            get {
                return this.dtkRegTypeField;
            }
            set {
                this.dtkRegTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkStatus {
            get {
                return this.dtkStatusField;
            }
            set {
                this.dtkStatusField = value;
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
        public wsDtkInventoryId id {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class wsDtkInventoryId {
        
        private string dtkBcnoField;
        
        private int stripNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkBcno {
            get {
                return this.dtkBcnoField;
            }
            set {
                this.dtkBcnoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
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
}
