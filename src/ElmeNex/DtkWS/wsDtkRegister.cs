// DTOs of DtkWSService with the members that DtkDownloadDAO reads.
namespace ElmeNex.DtkWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsDtkRegister {
        
        private string confirmedByField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private System.DateTime dtkRegDtField;
        
        private bool dtkRegDtFieldSpecified;
        
        private wsDtkRegisterDtl[] dtkRegisterDtlListField;
        
        private string dtkRegNoField;
        
        private string dtkRegStatField;
        
        private string dtkRegTypField;
        
        private string facilityNoField;
        
        private string recmdActionField;
        
        private System.DateTime regConfDtField;
        
        private bool regConfDtFieldSpecified;
        
        private System.DateTime regPrefDtField;
        
        private bool regPrefDtFieldSpecified;
        
        private string regRemarksField;
        
        private System.DateTime regValDtField;
        
        private bool regValDtFieldSpecified;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string validatedByField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmedBy {
            get {
                return this.confirmedByField;
            }
            set {
                this.confirmedByField = value;
            }
        }
        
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
        public System.DateTime dtkRegDt {
            get {
                return this.dtkRegDtField;
            }
            set {
                this.dtkRegDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtkRegDtSpecified {
            get {
                return this.dtkRegDtFieldSpecified;
            }
            set {
                this.dtkRegDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dtkRegisterDtlList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsDtkRegisterDtl[] dtkRegisterDtlList {
            get {
                return this.dtkRegisterDtlListField;
            }
            set {
                this.dtkRegisterDtlListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegNo {
            get {
                return this.dtkRegNoField;
            }
            set {
                this.dtkRegNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegStat {
            get {
                return this.dtkRegStatField;
            }
            set {
                this.dtkRegStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegTyp {
            get {
                return this.dtkRegTypField;
            }
            set {
                this.dtkRegTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityNo {
            get {
                return this.facilityNoField;
            }
            set {
                this.facilityNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recmdAction {
            get {
                return this.recmdActionField;
            }
            set {
                this.recmdActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime regConfDt {
            get {
                return this.regConfDtField;
            }
            set {
                this.regConfDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regConfDtSpecified {
            get {
                return this.regConfDtFieldSpecified;
            }
            set {
                this.regConfDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime regPrefDt {
            get {
                return this.regPrefDtField;
            }
            set {
                this.regPrefDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regPrefDtSpecified {
            get {
                return this.regPrefDtFieldSpecified;
            }
            set {
                this.regPrefDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regRemarks {
            get {
                return this.regRemarksField;
            }
            set {
                this.regRemarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime regValDt {
            get {
                return this.regValDtField;
            }
            set {
                this.regValDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regValDtSpecified {
            get {
                return this.regValDtFieldSpecified;
            }
            set {
                this.regValDtFieldSpecified = value;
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
        public string validatedBy {
            get {
                return this.validatedByField;
            }
            set {
                this.validatedByField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsDtkRegisterDtlId {
        
        private string distributorCdField;
        
        private System.DateTime dtkExpiryDtField;
        
        private bool dtkExpiryDtFieldSpecified;
        
        private string dtkRegNoField;
        
        private string dtkRegTypeField;
        
        private string productIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string distributorCd {
            get {
                return this.distributorCdField;
            }
            set {
                this.distributorCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtkExpiryDt {
            get {
                return this.dtkExpiryDtField;
            }
            set {
                this.dtkExpiryDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtkExpiryDtSpecified {
            get {
                return this.dtkExpiryDtFieldSpecified;
            }
            set {
                this.dtkExpiryDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegNo {
            get {
                return this.dtkRegNoField;
            }
            set {
                this.dtkRegNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtkRegType {
            get {
                return this.dtkRegTypeField;
            }
            set {
                this.dtkRegTypeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDtkProductDistributor {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private wsRefDtkDistributor refDtkDistributorField;
        
        private wsRefDtkProduct refDtkProductField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public wsRefDtkDistributor refDtkDistributor {
            get {
                return this.refDtkDistributorField;
            }
            set {
                this.refDtkDistributorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefDtkProduct refDtkProduct {
            get {
                return this.refDtkProductField;
            }
            set {
                this.refDtkProductField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDtkProduct {
        
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private wsRefDrugTestType[] drugTestTypesField;
        
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        private string productIdField;
        
        private string productNameField;
        
        private int qtyTestField;
        
        private int qtyTestStripField;
        
        private string recStatusField;
        
        private wsRefCode refCodeField;
        
        private wsRefDtkMaker refDtkMakerField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime activeDt {
            get {
                return this.activeDtField;
            }
            set {
                this.activeDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeDtSpecified {
            get {
                return this.activeDtFieldSpecified;
            }
            set {
                this.activeDtFieldSpecified = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("drugTestTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsRefDrugTestType[] drugTestTypes {
            get {
                return this.drugTestTypesField;
            }
            set {
                this.drugTestTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime inactiveDt {
            get {
                return this.inactiveDtField;
            }
            set {
                this.inactiveDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDtSpecified {
            get {
                return this.inactiveDtFieldSpecified;
            }
            set {
                this.inactiveDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyTest {
            get {
                return this.qtyTestField;
            }
            set {
                this.qtyTestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtyTestStrip {
            get {
                return this.qtyTestStripField;
            }
            set {
                this.qtyTestStripField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recStatus {
            get {
                return this.recStatusField;
            }
            set {
                this.recStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCode {
            get {
                return this.refCodeField;
            }
            set {
                this.refCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefDtkMaker refDtkMaker {
            get {
                return this.refDtkMakerField;
            }
            set {
                this.refDtkMakerField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDtkMaker {
        
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        private string countryCdField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        private string makerCdField;
        
        private string makerNameField;
        
        private string recStatusField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime activeDt {
            get {
                return this.activeDtField;
            }
            set {
                this.activeDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeDtSpecified {
            get {
                return this.activeDtFieldSpecified;
            }
            set {
                this.activeDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string countryCd {
            get {
                return this.countryCdField;
            }
            set {
                this.countryCdField = value;
            }
        }
        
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
        public System.DateTime inactiveDt {
            get {
                return this.inactiveDtField;
            }
            set {
                this.inactiveDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDtSpecified {
            get {
                return this.inactiveDtFieldSpecified;
            }
            set {
                this.inactiveDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string makerCd {
            get {
                return this.makerCdField;
            }
            set {
                this.makerCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string makerName {
            get {
                return this.makerNameField;
            }
            set {
                this.makerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recStatus {
            get {
                return this.recStatusField;
            }
            set {
                this.recStatusField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDtkDistributor {
        
        private string accreditationNoField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string distributorCdField;
        
        private string distributorNameField;
        
        private System.DateTime expiryDtField;
        
        private bool expiryDtFieldSpecified;
        
        private System.DateTime issueDtField;
        
        private bool issueDtFieldSpecified;
        
        private wsRefDtkCert[] refDtkCertsField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accreditationNo {
            get {
                return this.accreditationNoField;
            }
            set {
                this.accreditationNoField = value;
            }
        }
        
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
        public string distributorCd {
            get {
                return this.distributorCdField;
            }
            set {
                this.distributorCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string distributorName {
            get {
                return this.distributorNameField;
            }
            set {
                this.distributorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime expiryDt {
            get {
                return this.expiryDtField;
            }
            set {
                this.expiryDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expiryDtSpecified {
            get {
                return this.expiryDtFieldSpecified;
            }
            set {
                this.expiryDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime issueDt {
            get {
                return this.issueDtField;
            }
            set {
                this.issueDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueDtSpecified {
            get {
                return this.issueDtFieldSpecified;
            }
            set {
                this.issueDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("refDtkCerts", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsRefDtkCert[] refDtkCerts {
            get {
                return this.refDtkCertsField;
            }
            set {
                this.refDtkCertsField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDtkCert {
        
        private System.DateTime cprExpiryDtField;
        
        private bool cprExpiryDtFieldSpecified;
        
        private System.DateTime cprIssueDtField;
        
        private bool cprIssueDtFieldSpecified;
        
        private string cprNoField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string distributorCdField;
        
        private string productIdField;
        
        private string recStatusField;
        
        private string rsnField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cprExpiryDt {
            get {
                return this.cprExpiryDtField;
            }
            set {
                this.cprExpiryDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cprExpiryDtSpecified {
            get {
                return this.cprExpiryDtFieldSpecified;
            }
            set {
                this.cprExpiryDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cprIssueDt {
            get {
                return this.cprIssueDtField;
            }
            set {
                this.cprIssueDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cprIssueDtSpecified {
            get {
                return this.cprIssueDtFieldSpecified;
            }
            set {
                this.cprIssueDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cprNo {
            get {
                return this.cprNoField;
            }
            set {
                this.cprNoField = value;
            }
        }
        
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
        public string distributorCd {
            get {
                return this.distributorCdField;
            }
            set {
                this.distributorCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recStatus {
            get {
                return this.recStatusField;
            }
            set {
                this.recStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rsn {
            get {
                return this.rsnField;
            }
            set {
                this.rsnField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDrugTestType {
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private wsRefDrugTestTypeId idField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public wsRefDrugTestTypeId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefDrugTestTypeId {
        
        private string productIdField;
        
        private int stripNoField;
        
        private string testTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int stripNo {
            get {
                return this.stripNoField;
            }
            set {
                this.stripNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
    }
}
