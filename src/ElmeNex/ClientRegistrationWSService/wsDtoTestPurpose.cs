// wsDtoTestPurpose, the same shape as in ElmeNex.InitialScreeningWS.
namespace ElmeNex.ClientRegistrationWSService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsDtoTestPurpose {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private wsDtoAgency[] dtoAgenciesField;
        
        private wsDtoTestPurposeId idField;
        
        private ushort onlineTagField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string updatedDtXMLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt {
            get {
                return this.createdDtField;
            }
            set {
                this.createdDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified {
            get {
                return this.createdDtFieldSpecified;
            }
            set {
                this.createdDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDtXML {
            get {
                return this.createdDtXMLField;
            }
            set {
                this.createdDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dtoAgencies", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsDtoAgency[] dtoAgencies {
            get {
                return this.dtoAgenciesField;
            }
            set {
                this.dtoAgenciesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoTestPurposeId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag {
            get {
                return this.onlineTagField;
            }
            set {
                this.onlineTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt {
            get {
                return this.updatedDtField;
            }
            set {
                this.updatedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified {
            get {
                return this.updatedDtFieldSpecified;
            }
            set {
                this.updatedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
}
