namespace ElmeNex.DtkWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class wsDtkRegisterDtl {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private wsDtkInventory[] dtkInventoryListField;
        
        private wsDtkInventorySum[] dtkInventorySumListField;
        
        private int dtkQtyApprovedField;
        
        private bool dtkQtyApprovedFieldSpecified;
        
        private int dtkQtyRequestedField;
        
        private string dtkRemarksField;
        
        private string facilityNoField;
        
        private wsDtkRegisterDtlId idField;
        
        private int qtyTestField;
        
        private bool qtyTestFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("dtkInventoryList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsDtkInventory[] dtkInventoryList {
            get {
                return this.dtkInventoryListField;
            }
            set {
                this.dtkInventoryListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dtkInventorySumList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsDtkInventorySum[] dtkInventorySumList {
            get {
                return this.dtkInventorySumListField;
            }
            set {
                this.dtkInventorySumListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int dtkQtyApproved {
            get {
                return this.dtkQtyApprovedField;
            }
            set {
                this.dtkQtyApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtkQtyApprovedSpecified {
            get {
                return this.dtkQtyApprovedFieldSpecified;
            }
            set {
                this.dtkQtyApprovedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int dtkQtyRequested {
            get {
                return this.dtkQtyRequestedField;
            }
            set {
                this.dtkQtyRequestedField = value;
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
        public string facilityNo {
            get {
                return this.facilityNoField;
            }
            set {
                this.facilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtkRegisterDtlId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyTest {
            get {
                return this.qtyTestField;
            }
            set {
                this.qtyTestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyTestSpecified {
            get {
                return this.qtyTestFieldSpecified;
            }
            set {
                this.qtyTestFieldSpecified = value;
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
}
