#pragma warning disable 1591

namespace ElmeNex.FacilityWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsAcrApplication {
        
        private string accreNoField;
        
        private string accreStatusField;
        
        private wsAcrPtc acrPtcField;
        
        private string adrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegionCdField;
        
        private string adrStField;
        
        private string agencyCdField;
        
        private string altEmailAdrField;
        
        private System.DateTime appDtField;
        
        private bool appDtFieldSpecified;
        
        private string appNoField;
        
        private string appNoPtcField;
        
        private string appStatusField;
        
        private string appTypeField;
        
        private string approvedByField;
        
        private System.DateTime approvedDtField;
        
        private bool approvedDtFieldSpecified;
        
        private string arnField;
        
        private int bedCapacityField;
        
        private bool bedCapacityFieldSpecified;
        
        private string certField;
        
        private string corporationNameField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string emailAdrField;
        
        private string empNoField;
        
        private string facilityMoveField;
        
        private string facilityNameField;
        
        private string facilityNoField;
        
        private string facilityTypeField;
        
        private string faxNoField;
        
        private string institutBasedField;
        
        private string institutCharField;
        
        private ushort isCorporationField;
        
        private bool isCorporationFieldSpecified;
        
        private ushort isRentedField;
        
        private bool isRentedFieldSpecified;
        
        private System.DateTime issueDtField;
        
        private bool issueDtFieldSpecified;
        
        private string ltoProximityField;
        
        private string mobileNoField;
        
        private string modalityField;
        
        private string nearestLtoField;
        
        private string officeCdField;
        
        private string oldFacilityNoField;
        
        private string ownTypeField;
        
        private string ownerFnameField;
        
        private string ownerLnameField;
        
        private string ownerMnameField;
        
        private string ownerSuffixField;
        
        private string ownerTitleField;
        
        private string ownershipField;
        
        private string recomAprovByField;
        
        private string recomAprovBy2Field;
        
        private System.DateTime recomAprovDtField;
        
        private bool recomAprovDtFieldSpecified;
        
        private System.DateTime recomAprovDt2Field;
        
        private bool recomAprovDt2FieldSpecified;
        
        private string recomRemarksField;
        
        private string recomRemarks2Field;
        
        private System.DateTime recvdDtField;
        
        private bool recvdDtFieldSpecified;
        
        private wsRefAgencyDtl refAgencyDtlField;
        
        private wsRefBrgy refBrgyField;
        
        private wsRefCode refCodeByAccreStatusField;
        
        private wsRefCode refCodeByAppStatusField;
        
        private wsRefCode refCodeByAppTypeField;
        
        private wsRefCode refCodeByFacilityMoveField;
        
        private wsRefCode refCodeByFacilityTypeField;
        
        private wsRefCode refCodeByInstitutBasedField;
        
        private wsRefCode refCodeByInstitutCharField;
        
        private wsRefCode refCodeByLtoProximityField;
        
        private wsRefCode refCodeByModalityField;
        
        private wsRefCode refCodeByOwnTypeField;
        
        private wsRefCode refCodeByOwnershipField;
        
        private wsRefCode refCodeByServiceField;
        
        private wsRefValnedexEmployee refValnedexEmployeeByApprovedByField;
        
        private wsRefValnedexEmployee refValnedexEmployeeByRecomAprovByField;
        
        private wsRefValnedexEmployee refValnedexEmployeeByRecomAprovBy2Field;
        
        private wsRefEmployee refEmployeeField;
        
        private wsRefMunicipality refMunicipalityField;
        
        private wsRefOffice refOfficeField;
        
        private wsRefProvince refProvinceField;
        
        private wsRefRegion refRegionField;
        
        private string remarksField;
        
        private string serviceField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private string telNoField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        private System.DateTime validFrDtField;
        
        private bool validFrDtFieldSpecified;
        
        private System.DateTime validToDtField;
        
        private bool validToDtFieldSpecified;
        
        private string zipCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accreNo {
            get {
                return this.accreNoField;
            }
            set {
                this.accreNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accreStatus {
            get {
                return this.accreStatusField;
            }
            set {
                this.accreStatusField = value;
            }
        }
        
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
        public string agencyCd {
            get {
                return this.agencyCdField;
            }
            set {
                this.agencyCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string altEmailAdr {
            get {
                return this.altEmailAdrField;
            }
            set {
                this.altEmailAdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime appDt {
            get {
                return this.appDtField;
            }
            set {
                this.appDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appDtSpecified {
            get {
                return this.appDtFieldSpecified;
            }
            set {
                this.appDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appNo {
            get {
                return this.appNoField;
            }
            set {
                this.appNoField = value;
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
        public string appStatus {
            get {
                return this.appStatusField;
            }
            set {
                this.appStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appType {
            get {
                return this.appTypeField;
            }
            set {
                this.appTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string approvedBy {
            get {
                return this.approvedByField;
            }
            set {
                this.approvedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime approvedDt {
            get {
                return this.approvedDtField;
            }
            set {
                this.approvedDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool approvedDtSpecified {
            get {
                return this.approvedDtFieldSpecified;
            }
            set {
                this.approvedDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arn {
            get {
                return this.arnField;
            }
            set {
                this.arnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bedCapacity {
            get {
                return this.bedCapacityField;
            }
            set {
                this.bedCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bedCapacitySpecified {
            get {
                return this.bedCapacityFieldSpecified;
            }
            set {
                this.bedCapacityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cert {
            get {
                return this.certField;
            }
            set {
                this.certField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corporationName {
            get {
                return this.corporationNameField;
            }
            set {
                this.corporationNameField = value;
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
        public string facilityMove {
            get {
                return this.facilityMoveField;
            }
            set {
                this.facilityMoveField = value;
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
        public string facilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faxNo {
            get {
                return this.faxNoField;
            }
            set {
                this.faxNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string institutBased {
            get {
                return this.institutBasedField;
            }
            set {
                this.institutBasedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string institutChar {
            get {
                return this.institutCharField;
            }
            set {
                this.institutCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort isCorporation {
            get {
                return this.isCorporationField;
            }
            set {
                this.isCorporationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCorporationSpecified {
            get {
                return this.isCorporationFieldSpecified;
            }
            set {
                this.isCorporationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort isRented {
            get {
                return this.isRentedField;
            }
            set {
                this.isRentedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRentedSpecified {
            get {
                return this.isRentedFieldSpecified;
            }
            set {
                this.isRentedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime issueDt {
            get {
                return this.issueDtField;
            }
            set {
                this.issueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueDtSpecified {
            get {
                return this.issueDtFieldSpecified;
            }
            set {
                this.issueDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ltoProximity {
            get {
                return this.ltoProximityField;
            }
            set {
                this.ltoProximityField = value;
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
        public string modality {
            get {
                return this.modalityField;
            }
            set {
                this.modalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nearestLto {
            get {
                return this.nearestLtoField;
            }
            set {
                this.nearestLtoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string officeCd {
            get {
                return this.officeCdField;
            }
            set {
                this.officeCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oldFacilityNo {
            get {
                return this.oldFacilityNoField;
            }
            set {
                this.oldFacilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownType {
            get {
                return this.ownTypeField;
            }
            set {
                this.ownTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerFname {
            get {
                return this.ownerFnameField;
            }
            set {
                this.ownerFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerLname {
            get {
                return this.ownerLnameField;
            }
            set {
                this.ownerLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerMname {
            get {
                return this.ownerMnameField;
            }
            set {
                this.ownerMnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerSuffix {
            get {
                return this.ownerSuffixField;
            }
            set {
                this.ownerSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownerTitle {
            get {
                return this.ownerTitleField;
            }
            set {
                this.ownerTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recomAprovBy {
            get {
                return this.recomAprovByField;
            }
            set {
                this.recomAprovByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recomAprovBy2 {
            get {
                return this.recomAprovBy2Field;
            }
            set {
                this.recomAprovBy2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime recomAprovDt {
            get {
                return this.recomAprovDtField;
            }
            set {
                this.recomAprovDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recomAprovDtSpecified {
            get {
                return this.recomAprovDtFieldSpecified;
            }
            set {
                this.recomAprovDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime recomAprovDt2 {
            get {
                return this.recomAprovDt2Field;
            }
            set {
                this.recomAprovDt2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recomAprovDt2Specified {
            get {
                return this.recomAprovDt2FieldSpecified;
            }
            set {
                this.recomAprovDt2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recomRemarks {
            get {
                return this.recomRemarksField;
            }
            set {
                this.recomRemarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recomRemarks2 {
            get {
                return this.recomRemarks2Field;
            }
            set {
                this.recomRemarks2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime recvdDt {
            get {
                return this.recvdDtField;
            }
            set {
                this.recvdDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recvdDtSpecified {
            get {
                return this.recvdDtFieldSpecified;
            }
            set {
                this.recvdDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefAgencyDtl refAgencyDtl {
            get {
                return this.refAgencyDtlField;
            }
            set {
                this.refAgencyDtlField = value;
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
        public wsRefCode refCodeByAccreStatus {
            get {
                return this.refCodeByAccreStatusField;
            }
            set {
                this.refCodeByAccreStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByAppStatus {
            get {
                return this.refCodeByAppStatusField;
            }
            set {
                this.refCodeByAppStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByAppType {
            get {
                return this.refCodeByAppTypeField;
            }
            set {
                this.refCodeByAppTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByFacilityMove {
            get {
                return this.refCodeByFacilityMoveField;
            }
            set {
                this.refCodeByFacilityMoveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByFacilityType {
            get {
                return this.refCodeByFacilityTypeField;
            }
            set {
                this.refCodeByFacilityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutBased {
            get {
                return this.refCodeByInstitutBasedField;
            }
            set {
                this.refCodeByInstitutBasedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutChar {
            get {
                return this.refCodeByInstitutCharField;
            }
            set {
                this.refCodeByInstitutCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByLtoProximity {
            get {
                return this.refCodeByLtoProximityField;
            }
            set {
                this.refCodeByLtoProximityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByModality {
            get {
                return this.refCodeByModalityField;
            }
            set {
                this.refCodeByModalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnType {
            get {
                return this.refCodeByOwnTypeField;
            }
            set {
                this.refCodeByOwnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnership {
            get {
                return this.refCodeByOwnershipField;
            }
            set {
                this.refCodeByOwnershipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByService {
            get {
                return this.refCodeByServiceField;
            }
            set {
                this.refCodeByServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByApprovedBy {
            get {
                return this.refValnedexEmployeeByApprovedByField;
            }
            set {
                this.refValnedexEmployeeByApprovedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByRecomAprovBy {
            get {
                return this.refValnedexEmployeeByRecomAprovByField;
            }
            set {
                this.refValnedexEmployeeByRecomAprovByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByRecomAprovBy2 {
            get {
                return this.refValnedexEmployeeByRecomAprovBy2Field;
            }
            set {
                this.refValnedexEmployeeByRecomAprovBy2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefEmployee refEmployee {
            get {
                return this.refEmployeeField;
            }
            set {
                this.refEmployeeField = value;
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
        public wsRefOffice refOffice {
            get {
                return this.refOfficeField;
            }
            set {
                this.refOfficeField = value;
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
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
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
        public string telNo {
            get {
                return this.telNoField;
            }
            set {
                this.telNoField = value;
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
        public System.DateTime validFrDt {
            get {
                return this.validFrDtField;
            }
            set {
                this.validFrDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFrDtSpecified {
            get {
                return this.validFrDtFieldSpecified;
            }
            set {
                this.validFrDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime validToDt {
            get {
                return this.validToDtField;
            }
            set {
                this.validToDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToDtSpecified {
            get {
                return this.validToDtFieldSpecified;
            }
            set {
                this.validToDtFieldSpecified = value;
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

#pragma warning restore 1591
