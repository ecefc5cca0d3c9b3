using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace ElmeNex.ClientRegistrationWSService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefOffice {
        
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        private ushort chdTagField;
        
        private bool chdTagFieldSpecified;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        private string officeCdField;
        
        private string officeNameField;
        
        private wsRefRegion refRegionField;
        
        private string regionCdField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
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
        public ushort chdTag {
            get {
                return this.chdTagField;
            }
            set {
                this.chdTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chdTagSpecified {
            get {
                return this.chdTagFieldSpecified;
            }
            set {
                this.chdTagFieldSpecified = value;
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
        public string officeCd {
            get {
                return this.officeCdField;
            }
            set {
                this.officeCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string officeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion {
            get {
                return this.refRegionField;
            }
            set {
                this.refRegionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regionCd {
            get {
                return this.regionCdField;
            }
            set {
                this.regionCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy {
            get {
                return this.snaUsersByCreatedByField;
            }
            set {
                this.snaUsersByCreatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy {
            get {
                return this.snaUsersByUpdatedByField;
            }
            set {
                this.snaUsersByUpdatedByField = value;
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
    public partial class wsRefFacility {
        
        private string accreNoField;
        
        private string accreStatusField;
        
        private wsAcrApplication acrApplicationField;
        
        private string adrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegionCdField;
        
        private string adrStField;
        
        private string agencyCdField;
        
        private string altEmailAdrField;
        
        private string appNoField;
        
        private string applNoField;
        
        private ushort autorenewalField;
        
        private bool autorenewalFieldSpecified;
        
        private int bedCapacityField;
        
        private bool bedCapacityFieldSpecified;
        
        private string ccfNoField;
        
        private string cfNoField;
        
        private string clientIdField;
        
        private string corporationNameField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string emailAdrField;
        
        private string facilityNameField;
        
        private string facilityNoField;
        
        private string facilityTypeField;
        
        private string faxNoField;
        
        private string institutBasedField;
        
        private string institutCharField;
        
        private string irnoField;
        
        private ushort isCorporationField;
        
        private bool isCorporationFieldSpecified;
        
        private System.DateTime issueDtField;
        
        private bool issueDtFieldSpecified;
        
        private System.DateTime lastAccessedDtField;
        
        private bool lastAccessedDtFieldSpecified;
        
        private string ltoProximityField;
        
        private string mfrnoField;
        
        private string mobileNoField;
        
        private string modalityField;
        
        private string nearestLTOField;
        
        private string officeCdField;
        
        private string oldFacilityNoField;
        
        private string ownTypeField;
        
        private string ownerFnameField;
        
        private string ownerLnameField;
        
        private string ownerMnameField;
        
        private string ownerSuffixField;
        
        private string ownerTitleField;
        
        private string ownershipField;
        
        private string permitNoField;
        
        private string recomAprovByField;
        
        private System.DateTime recomAprovDtField;
        
        private bool recomAprovDtFieldSpecified;
        
        private wsRefAgencyDtl refAgencyDtlField;
        
        private wsRefBrgy refBrgyField;
        
        private wsRefCode refCodeByAccreStatusField;
        
        private wsRefCode refCodeByFacilityTypeField;
        
        private wsRefCode refCodeByInstitutBasedField;
        
        private wsRefCode refCodeByInstitutCharField;
        
        private wsRefCode refCodeByLtoProximityField;
        
        private wsRefCode refCodeByModalityField;
        
        private wsRefCode refCodeByOwnTypeField;
        
        private wsRefCode refCodeByOwnershipField;
        
        private wsRefCode refCodeByServiceField;
        
        private wsRefMunicipality refMunicipalityField;
        
        private wsRefOffice refOfficeField;
        
        private wsRefProvince refProvinceField;
        
        private wsRefRegion refRegionField;
        
        private string remarksField;
        
        private string requestNoField;
        
        private string rhbAdmNoField;
        
        private string rhbCaseNoField;
        
        private string serviceField;
        
        private string shortBranchCdField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private wsSnaUsers snaUsersByUserIdField;
        
        private int startupStatField;
        
        private bool startupStatFieldSpecified;
        
        private string telNoField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private string userIdField;
        
        private System.DateTime validFrDtField;
        
        private bool validFrDtFieldSpecified;
        
        private System.DateTime validToDtField;
        
        private bool validToDtFieldSpecified;
        
        private string zipCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accreNo {
            get {
                return this.accreNoField;
            }
            set {
                this.accreNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accreStatus {
            get {
                return this.accreStatusField;
            }
            set {
                this.accreStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsAcrApplication acrApplication {
            get {
                return this.acrApplicationField;
            }
            set {
                this.acrApplicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adr {
            get {
                return this.adrField;
            }
            set {
                this.adrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrBrgyCd {
            get {
                return this.adrBrgyCdField;
            }
            set {
                this.adrBrgyCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrCityCd {
            get {
                return this.adrCityCdField;
            }
            set {
                this.adrCityCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrProvCd {
            get {
                return this.adrProvCdField;
            }
            set {
                this.adrProvCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrRegionCd {
            get {
                return this.adrRegionCdField;
            }
            set {
                this.adrRegionCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrSt {
            get {
                return this.adrStField;
            }
            set {
                this.adrStField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agencyCd {
            get {
                return this.agencyCdField;
            }
            set {
                this.agencyCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string altEmailAdr {
            get {
                return this.altEmailAdrField;
            }
            set {
                this.altEmailAdrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appNo {
            get {
                return this.appNoField;
            }
            set {
                this.appNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applNo {
            get {
                return this.applNoField;
            }
            set {
                this.applNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort autorenewal {
            get {
                return this.autorenewalField;
            }
            set {
                this.autorenewalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autorenewalSpecified {
            get {
                return this.autorenewalFieldSpecified;
            }
            set {
                this.autorenewalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bedCapacity {
            get {
                return this.bedCapacityField;
            }
            set {
                this.bedCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bedCapacitySpecified {
            get {
                return this.bedCapacityFieldSpecified;
            }
            set {
                this.bedCapacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ccfNo {
            get {
                return this.ccfNoField;
            }
            set {
                this.ccfNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfNo {
            get {
                return this.cfNoField;
            }
            set {
                this.cfNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corporationName {
            get {
                return this.corporationNameField;
            }
            set {
                this.corporationNameField = value;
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
        public string emailAdr {
            get {
                return this.emailAdrField;
            }
            set {
                this.emailAdrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityName {
            get {
                return this.facilityNameField;
            }
            set {
                this.facilityNameField = value;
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
        public string facilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faxNo {
            get {
                return this.faxNoField;
            }
            set {
                this.faxNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string institutBased {
            get {
                return this.institutBasedField;
            }
            set {
                this.institutBasedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string institutChar {
            get {
                return this.institutCharField;
            }
            set {
                this.institutCharField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string irno {
            get {
                return this.irnoField;
            }
            set {
                this.irnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort isCorporation {
            get {
                return this.isCorporationField;
            }
            set {
                this.isCorporationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCorporationSpecified {
            get {
                return this.isCorporationFieldSpecified;
            }
            set {
                this.isCorporationFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastAccessedDt {
            get {
                return this.lastAccessedDtField;
            }
            set {
                this.lastAccessedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastAccessedDtSpecified {
            get {
                return this.lastAccessedDtFieldSpecified;
            }
            set {
                this.lastAccessedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ltoProximity {
            get {
                return this.ltoProximityField;
            }
            set {
                this.ltoProximityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mfrno {
            get {
                return this.mfrnoField;
            }
            set {
                this.mfrnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobileNo {
            get {
                return this.mobileNoField;
            }
            set {
                this.mobileNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modality {
            get {
                return this.modalityField;
            }
            set {
                this.modalityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nearestLTO {
            get {
                return this.nearestLTOField;
            }
            set {
                this.nearestLTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string officeCd {
            get {
                return this.officeCdField;
            }
            set {
                this.officeCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oldFacilityNo {
            get {
                return this.oldFacilityNoField;
            }
            set {
                this.oldFacilityNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownType {
            get {
                return this.ownTypeField;
            }
            set {
                this.ownTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerFname {
            get {
                return this.ownerFnameField;
            }
            set {
                this.ownerFnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerLname {
            get {
                return this.ownerLnameField;
            }
            set {
                this.ownerLnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerMname {
            get {
                return this.ownerMnameField;
            }
            set {
                this.ownerMnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerSuffix {
            get {
                return this.ownerSuffixField;
            }
            set {
                this.ownerSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerTitle {
            get {
                return this.ownerTitleField;
            }
            set {
                this.ownerTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string permitNo {
            get {
                return this.permitNoField;
            }
            set {
                this.permitNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recomAprovBy {
            get {
                return this.recomAprovByField;
            }
            set {
                this.recomAprovByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime recomAprovDt {
            get {
                return this.recomAprovDtField;
            }
            set {
                this.recomAprovDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recomAprovDtSpecified {
            get {
                return this.recomAprovDtFieldSpecified;
            }
            set {
                this.recomAprovDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefAgencyDtl refAgencyDtl {
            get {
                return this.refAgencyDtlField;
            }
            set {
                this.refAgencyDtlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefBrgy refBrgy {
            get {
                return this.refBrgyField;
            }
            set {
                this.refBrgyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByAccreStatus {
            get {
                return this.refCodeByAccreStatusField;
            }
            set {
                this.refCodeByAccreStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByFacilityType {
            get {
                return this.refCodeByFacilityTypeField;
            }
            set {
                this.refCodeByFacilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutBased {
            get {
                return this.refCodeByInstitutBasedField;
            }
            set {
                this.refCodeByInstitutBasedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutChar {
            get {
                return this.refCodeByInstitutCharField;
            }
            set {
                this.refCodeByInstitutCharField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByLtoProximity {
            get {
                return this.refCodeByLtoProximityField;
            }
            set {
                this.refCodeByLtoProximityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByModality {
            get {
                return this.refCodeByModalityField;
            }
            set {
                this.refCodeByModalityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnType {
            get {
                return this.refCodeByOwnTypeField;
            }
            set {
                this.refCodeByOwnTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnership {
            get {
                return this.refCodeByOwnershipField;
            }
            set {
                this.refCodeByOwnershipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByService {
            get {
                return this.refCodeByServiceField;
            }
            set {
                this.refCodeByServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality {
            get {
                return this.refMunicipalityField;
            }
            set {
                this.refMunicipalityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefOffice refOffice {
            get {
                return this.refOfficeField;
            }
            set {
                this.refOfficeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince {
            get {
                return this.refProvinceField;
            }
            set {
                this.refProvinceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion {
            get {
                return this.refRegionField;
            }
            set {
                this.refRegionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestNo {
            get {
                return this.requestNoField;
            }
            set {
                this.requestNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rhbAdmNo {
            get {
                return this.rhbAdmNoField;
            }
            set {
                this.rhbAdmNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rhbCaseNo {
            get {
                return this.rhbCaseNoField;
            }
            set {
                this.rhbCaseNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shortBranchCd {
            get {
                return this.shortBranchCdField;
            }
            set {
                this.shortBranchCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy {
            get {
                return this.snaUsersByCreatedByField;
            }
            set {
                this.snaUsersByCreatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy {
            get {
                return this.snaUsersByUpdatedByField;
            }
            set {
                this.snaUsersByUpdatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUserId {
            get {
                return this.snaUsersByUserIdField;
            }
            set {
                this.snaUsersByUserIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int startupStat {
            get {
                return this.startupStatField;
            }
            set {
                this.startupStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startupStatSpecified {
            get {
                return this.startupStatFieldSpecified;
            }
            set {
                this.startupStatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string telNo {
            get {
                return this.telNoField;
            }
            set {
                this.telNoField = value;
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
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime validFrDt {
            get {
                return this.validFrDtField;
            }
            set {
                this.validFrDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFrDtSpecified {
            get {
                return this.validFrDtFieldSpecified;
            }
            set {
                this.validFrDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime validToDt {
            get {
                return this.validToDtField;
            }
            set {
                this.validToDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToDtSpecified {
            get {
                return this.validToDtFieldSpecified;
            }
            set {
                this.validToDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
