namespace ElmeNex.EmployeeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.drugtest.example/")]
    public class wsElmeNex {
        
        private string adrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegCdField;
        
        private string adrStreetField;
        
        private string adrZipCdField;
        
        private string birthPlaceCityCdField;
        
        private string birthPlaceCountryField;
        
        private string birthPlaceProvCdField;
        
        private string birthPlaceRegionCdField;
        
        private string civilStatField;
        
        private System.DateTime clientBdtField;
        
        private bool clientBdtFieldSpecified;
        
        private string clientBdtXMLField;
        
        private string clientFnameField;
        
        private string clientFullNameField;
        
        private string clientGenderField;
        
        private string clientGenderDescField;
        
        private string clientIdField;
        
        private string clientLnameField;
        
        private string clientMnameField;
        
        private byte[] clientPhotoField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private string downloadedByField;
        
        private System.DateTime downloadedDtField;
        
        private bool downloadedDtFieldSpecified;
        
        private string downloadedDtXMLField;
        
        private wsElmeNexId[] elmeNexIdsField;
        
        private string landlineNoField;
        
        private System.DateTime lastDtPosField;
        
        private bool lastDtPosFieldSpecified;
        
        private string lastTranField;
        
        private string mobileNoField;
        
        private string motherFullNameField;
        
        private string motherMaidenFnameField;
        
        private string motherMaidenLnameField;
        
        private string motherMaidenMnameField;
        
        private ushort onlineTagField;
        
        private bool onlineTagFieldSpecified;
        
        private string posLast6MosField;
        
        private string refBioIdField;
        
        private sbyte removeFrLtoField;
        
        private bool removeFrLtoFieldSpecified;
        
        private sbyte sentToLtoField;
        
        private bool sentToLtoFieldSpecified;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string updatedDtXMLField;
        
        private string uploadedByField;
        
        private System.DateTime uploadedDtField;
        
        private bool uploadedDtFieldSpecified;
        
        private string uploadedDtXMLField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adr {
            get {
                return this.adrField;
            }
            set {
                this.adrField = value;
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
        public string adrRegCd {
            get {
                return this.adrRegCdField;
            }
            set {
                this.adrRegCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrStreet {
            get {
                return this.adrStreetField;
            }
            set {
                this.adrStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrZipCd {
            get {
                return this.adrZipCdField;
            }
            set {
                this.adrZipCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceCityCd {
            get {
                return this.birthPlaceCityCdField;
            }
            set {
                this.birthPlaceCityCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceCountry {
            get {
                return this.birthPlaceCountryField;
            }
            set {
                this.birthPlaceCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceProvCd {
            get {
                return this.birthPlaceProvCdField;
            }
            set {
                this.birthPlaceProvCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceRegionCd {
            get {
                return this.birthPlaceRegionCdField;
            }
            set {
                this.birthPlaceRegionCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string civilStat {
            get {
                return this.civilStatField;
            }
            set {
                this.civilStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime clientBdt {
            get {
                return this.clientBdtField;
            }
            set {
                this.clientBdtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientBdtSpecified {
            get {
                return this.clientBdtFieldSpecified;
            }
            set {
                this.clientBdtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientBdtXML {
            get {
                return this.clientBdtXMLField;
            }
            set {
                this.clientBdtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientFname {
            get {
                return this.clientFnameField;
            }
            set {
                this.clientFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientFullName {
            get {
                return this.clientFullNameField;
            }
            set {
                this.clientFullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientGender {
            get {
                return this.clientGenderField;
            }
            set {
                this.clientGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientGenderDesc {
            get {
                return this.clientGenderDescField;
            }
            set {
                this.clientGenderDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientLname {
            get {
                return this.clientLnameField;
            }
            set {
                this.clientLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientMname {
            get {
                return this.clientMnameField;
            }
            set {
                this.clientMnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] clientPhoto {
            get {
                return this.clientPhotoField;
            }
            set {
                this.clientPhotoField = value;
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
        public string createdDtXML {
            get {
                return this.createdDtXMLField;
            }
            set {
                this.createdDtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedBy {
            get {
                return this.downloadedByField;
            }
            set {
                this.downloadedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime downloadedDt {
            get {
                return this.downloadedDtField;
            }
            set {
                this.downloadedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool downloadedDtSpecified {
            get {
                return this.downloadedDtFieldSpecified;
            }
            set {
                this.downloadedDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedDtXML {
            get {
                return this.downloadedDtXMLField;
            }
            set {
                this.downloadedDtXMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("elmeNexIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsElmeNexId[] elmeNexIds {
            get {
                return this.elmeNexIdsField;
            }
            set {
                this.elmeNexIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string landlineNo {
            get {
                return this.landlineNoField;
            }
            set {
                this.landlineNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastDtPos {
            get {
                return this.lastDtPosField;
            }
            set {
                this.lastDtPosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastDtPosSpecified {
            get {
                return this.lastDtPosFieldSpecified;
            }
            set {
                this.lastDtPosFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastTran {
            get {
                return this.lastTranField;
            }
            set {
                this.lastTranField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobileNo {
            get {
                return this.mobileNoField;
            }
            set {
                this.mobileNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherFullName {
            get {
                return this.motherFullNameField;
            }
            set {
                this.motherFullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenFname {
            get {
                return this.motherMaidenFnameField;
            }
            set {
                this.motherMaidenFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenLname {
            get {
                return this.motherMaidenLnameField;
            }
            set {
                this.motherMaidenLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenMname {
            get {
                return this.motherMaidenMnameField;
            }
            set {
                this.motherMaidenMnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag {
            get {
                return this.onlineTagField;
            }
            set {
                this.onlineTagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onlineTagSpecified {
            get {
                return this.onlineTagFieldSpecified;
            }
            set {
                this.onlineTagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string posLast6Mos {
            get {
                return this.posLast6MosField;
            }
            set {
                this.posLast6MosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refBioId {
            get {
                return this.refBioIdField;
            }
            set {
                this.refBioIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte removeFrLto {
            get {
                return this.removeFrLtoField;
            }
            set {
                this.removeFrLtoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool removeFrLtoSpecified {
            get {
                return this.removeFrLtoFieldSpecified;
            }
            set {
                this.removeFrLtoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte sentToLto {
            get {
                return this.sentToLtoField;
            }
            set {
                this.sentToLtoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sentToLtoSpecified {
            get {
                return this.sentToLtoFieldSpecified;
            }
            set {
                this.sentToLtoFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uploadedBy {
            get {
                return this.uploadedByField;
            }
            set {
                this.uploadedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime uploadedDt {
            get {
                return this.uploadedDtField;
            }
            set {
                this.uploadedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploadedDtSpecified {
            get {
                return this.uploadedDtFieldSpecified;
            }
            set {
                this.uploadedDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uploadedDtXML {
            get {
                return this.uploadedDtXMLField;
            }
            set {
                this.uploadedDtXMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.drugtest.example/")]
    public class wsElmeNexId {
        
        private wsElmeNexIdId idField;
        
        private string idNoField;
        
        private string idTypeDescField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private string issuerNameField;
        
        private ushort onlineTagField;
        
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
        public wsElmeNexIdId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idNo {
            get {
                return this.idNoField;
            }
            set {
                this.idNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idTypeDesc {
            get {
                return this.idTypeDescField;
            }
            set {
                this.idTypeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuerName {
            get {
                return this.issuerNameField;
            }
            set {
                this.issuerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag {
            get {
                return this.onlineTagField;
            }
            set {
                this.onlineTagField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.drugtest.example/")]
    public class wsElmeNexIdId {
        
        private string clientIdField;
        
        private string idTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idType {
            get {
                return this.idTypeField;
            }
            set {
                this.idTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.drugtest.example/")]
    public class wsRefFunction {
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string functionCdField;
        
        private string functionDscField;
        
        private ushort hasAddField;
        
        private ushort hasDeleteField;
        
        private ushort hasEditField;
        
        private ushort hasOpenField;
        
        private ushort hasPrintField;
        
        private wsRefCode refCodeField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public string functionCd {
            get {
                return this.functionCdField;
            }
            set {
                this.functionCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string functionDsc {
            get {
                return this.functionDscField;
            }
            set {
                this.functionDscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hasAdd {
            get {
                return this.hasAddField;
            }
            set {
                this.hasAddField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hasDelete {
            get {
                return this.hasDeleteField;
            }
            set {
                this.hasDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hasEdit {
            get {
                return this.hasEditField;
            }
            set {
                this.hasEditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hasOpen {
            get {
                return this.hasOpenField;
            }
            set {
                this.hasOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hasPrint {
            get {
                return this.hasPrintField;
            }
            set {
                this.hasPrintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCode {
            get {
                return this.refCodeField;
            }
            set {
                this.refCodeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.drugtest.example/")]
    public class wsRefCode {
        
        private string codeField;
        
        private string codeDescField;
        
        private string codeValField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private ushort disableFlgField;
        
        private bool disableFlgFieldSpecified;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codeDesc {
            get {
                return this.codeDescField;
            }
            set {
                this.codeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codeVal {
            get {
                return this.codeValField;
            }
            set {
                this.codeValField = value;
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
        public ushort disableFlg {
            get {
                return this.disableFlgField;
            }
            set {
                this.disableFlgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableFlgSpecified {
            get {
                return this.disableFlgFieldSpecified;
            }
            set {
                this.disableFlgFieldSpecified = value;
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
}
