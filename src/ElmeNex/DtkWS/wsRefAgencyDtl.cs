#pragma warning disable 1591

namespace ElmeNex.DtkWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    #region Class wsRefAgencyDtl
    /// <summary>A class that holds the information of a reference agency general details.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefAgencyDtl {
        
        /// <summary>Represents the agency address.</summary>
        private string adrField;
        
        /// <summary>Represents the agency address barangay code.</summary>
        private string adrBrgyCdField;
        
        /// <summary>Represents the agency address city code.</summary>
        private string adrCityCdField;
        
        /// <summary>Represents the agency address province code.</summary>
        private string adrProvCdField;
        
        /// <summary>Represents the agency address region code.</summary>
        private string adrRegionCdField;
        
        /// <summary>Represents the agency address street.</summary>
        private string adrStField;
        
        /// <summary>Represents the name of the agency branch.</summary>
        private string branchNameField;
        
        /// <summary>Represents the agency contact number.</summary>
        private string contactNoField;
        
        /// <summary>Represents the agency contact person.</summary>
        private string contactPersonField;
        
        /// <summary>Represents the username of the user record creator.</summary>
        private string createdByField;
        
        /// <summary>Represents the timestamp the record was created.</summary>
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        /// <summary>Represents the agency fax number.</summary>
        private string faxNoField;
        
        /// <summary>Represents the agency ID.</summary>
        private wsRefAgencyDtlId idField;
        
        /// <summary>Represents the referenced barangay instance of this reference general agency details.</summary>
        private wsRefBrgy refBrgyField;
        
        /// <summary>Represents the referenced municipality instance of this reference general agency details.</summary>
        private wsRefMunicipality refMunicipalityField;
        
        /// <summary>Represents the referenced province instance of this reference general agency details.</summary>
        private wsRefProvince refProvinceField;
        
        /// <summary>Represents the referenced region instance of this reference general agency details.</summary>
        private wsRefRegion refRegionField;
        
        /// <summary>Represents the user instance who created the record.</summary>
        private wsSnaUsers snaUsersByCreatedByField;
        
        /// <summary>Represents the user instance who updated the record.</summary>
        private wsSnaUsers snaUsersByUpdatedByField;
        
        /// <summary>Represents the username of the user record updater.</summary>
        private string updatedByField;
        
        /// <summary>Represents the timestamp the record was updated.</summary>
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public string branchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contactNo {
            get {
                return this.contactNoField;
            }
            set {
                this.contactNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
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
        public string faxNo {
            get {
                return this.faxNoField;
            }
            set {
                this.faxNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefAgencyDtlId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    #endregion


    #region Class wsRefAgencyDtlId
    /// <summary>A class that holds the composite identification of a reference agency general details.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefAgencyDtlId {
        
        /// <summary>Represents the agency code.</summary>
        private string agencyCdField;
        
        /// <summary>Represents the code of the branch.</summary>
        private string branchCdField;
        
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
        public string branchCd {
            get {
                return this.branchCdField;
            }
            set {
                this.branchCdField = value;
            }
        }
    }
    #endregion


    #region Class wsRefEmployee
    /// <summary>A class that holds the information of a reference employee.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsRefEmployee {
        
        /// <summary>Represents the active date of the employee.</summary>
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        /// <summary>Represents the employee address.</summary>
        private string adrField;
        
        /// <summary>Represents the barangay code of the employee address.</summary>
        private string adrBrgyCdField;
        
        /// <summary>Represents the city code of the employee address.</summary>
        private string adrCityCdField;
        
        /// <summary>Represents the province code of the employee address.</summary>
        private string adrProvCdField;
        
        /// <summary>Represents the region code of the employee address.</summary>
        private string adrRegionCdField;
        
        /// <summary>Represents the street of the employee address.</summary>
        private string adrStField;
        
        /// <summary>Represents the certification number for clinical lab.</summary>
        private string certNoClbField;
        
        /// <summary>Represents the certification number for lab holder of clinical lab.</summary>
        private string certNoHolclbField;
        
        /// <summary>Represents the certification number for lab holder of SCR.</summary>
        private string certNoHolscrField;
        
        /// <summary>Represents the certification number for physicians.</summary>
        private string certNoPhyField;
        
        /// <summary>Represents the certification number for SCR.</summary>
        private string certNoScrField;
        
        /// <summary>Represents the value indicating if the employee is a pathologist.</summary>
        private ushort cpathologistField;
        
        private bool cpathologistFieldSpecified;
        
        /// <summary>Represents the username of the user record creator.</summary>
        private string createdByField;
        
        /// <summary>Represents the timestamp the record was created.</summary>
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        /// <summary>Represents the employee's email address.</summary>
        private string emailAdrField;
        
        /// <summary>Represents the accreditation of the employee.</summary>
        private string empAccreField;
        
        /// <summary>Represents the employee's birth date.</summary>
        private System.DateTime empBdtField;
        
        private bool empBdtFieldSpecified;
        
        /// <summary>Represents the employee's civil status.</summary>
        private string empCivCdField;
        
        /// <summary>Represents the employee's first name.</summary>
        private string empFnameField;
        
        /// <summary>Represents the reference gender of the employee.</summary>
        private string empGenderField;
        
        /// <summary>Represents the employee's last name.</summary>
        private string empLnameField;
        
        /// <summary>Represents the employee's middle name.</summary>
        private string empMnameField;
        
        /// <summary>Represents the employee number.</summary>
        private string empNoField;
        
        /// <summary>Represents the employee position.</summary>
        private string empPosField;
        
        /// <summary>Represents the active status of the employee.</summary>
        private ushort empStatusField;
        
        private bool empStatusFieldSpecified;
        
        /// <summary>Represents the employee's name suffix.</summary>
        private string empSuffixField;
        
        /// <summary>Represents the employee's title.</summary>
        private string empTitleField;
        
        /// <summary>Represents the inactive date of the employee.</summary>
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        /// <summary>Represents the value indicating if the employee is a non-professional.</summary>
        private string nonProfField;
        
        /// <summary>Represents the PRC expiry date.</summary>
        private System.DateTime prcExpiryDtField;
        
        private bool prcExpiryDtFieldSpecified;
        
        /// <summary>Represents the PRC license number.</summary>
        private string prcNoField;
        
        /// <summary>Represents the employee qualifications.</summary>
        private string qualificationField;
        
        /// <summary>Represents the web services reference for the employee fingerprint.</summary>
        private string refBioIdField;
        
        /// <summary>Represents the referenced barangay instance of the employee.</summary>
        private wsRefBrgy refBrgyField;
        
        /// <summary>Represents the referenced accreditation code instance of the employee.</summary>
        private wsRefCode refCodeByEmpAccreField;
        
        /// <summary>Represents the referenced employee's civil status code of the employee.</summary>
        private wsRefCode refCodeByEmpCivCdField;
        
        /// <summary>Represents the referenced employee's gender code instance of the employee.</summary>
        private wsRefCode refCodeByEmpGenderField;
        
        /// <summary>Represents the referenced designation code instance of the employee.</summary>
        private wsRefCode refCodeByEmpPosField;
        
        /// <summary>Represents the referenced municipality instance of the employee.</summary>
        private wsRefMunicipality refMunicipalityField;
        
        /// <summary>Represents the referenced province instance of the employee.</summary>
        private wsRefProvince refProvinceField;
        
        /// <summary>Represents the referenced region instance of the employee.</summary>
        private wsRefRegion refRegionField;
        
        /// <summary>Represents the value indicating if the employee is a registered chemist.</summary>
        private ushort regChemistField;
        
        private bool regChemistFieldSpecified;
        
        /// <summary>Represents the user instance who created the record.</summary>
        private wsSnaUsers snaUsersByCreatedByField;
        
        /// <summary>Represents the user instance who updated the record.</summary>
        private wsSnaUsers snaUsersByUpdatedByField;
        
        /// <summary>Represents the TIN number of the employee.</summary>
        private string tinField;
        
        /// <summary>Represents the username of the user record updater.</summary>
        private string updatedByField;
        
        /// <summary>Represents the timestamp the record was updated.</summary>
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public string certNoClb {
            get {
                return this.certNoClbField;
            }
            set {
                this.certNoClbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certNoHolclb {
            get {
                return this.certNoHolclbField;
            }
            set {
                this.certNoHolclbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certNoHolscr {
            get {
                return this.certNoHolscrField;
            }
            set {
                this.certNoHolscrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certNoPhy {
            get {
                return this.certNoPhyField;
            }
            set {
                this.certNoPhyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certNoScr {
            get {
                return this.certNoScrField;
            }
            set {
                this.certNoScrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cpathologist {
            get {
                return this.cpathologistField;
            }
            set {
                this.cpathologistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpathologistSpecified {
            get {
                return this.cpathologistFieldSpecified;
            }
            set {
                this.cpathologistFieldSpecified = value;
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
        public string empAccre {
            get {
                return this.empAccreField;
            }
            set {
                this.empAccreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime empBdt {
            get {
                return this.empBdtField;
            }
            set {
                this.empBdtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool empBdtSpecified {
            get {
                return this.empBdtFieldSpecified;
            }
            set {
                this.empBdtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empCivCd {
            get {
                return this.empCivCdField;
            }
            set {
                this.empCivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empFname {
            get {
                return this.empFnameField;
            }
            set {
                this.empFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empGender {
            get {
                return this.empGenderField;
            }
            set {
                this.empGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empLname {
            get {
                return this.empLnameField;
            }
            set {
                this.empLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empMname {
            get {
                return this.empMnameField;
            }
            set {
                this.empMnameField = value;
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
        public string empPos {
            get {
                return this.empPosField;
            }
            set {
                this.empPosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort empStatus {
            get {
                return this.empStatusField;
            }
            set {
                this.empStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool empStatusSpecified {
            get {
                return this.empStatusFieldSpecified;
            }
            set {
                this.empStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empSuffix {
            get {
                return this.empSuffixField;
            }
            set {
                this.empSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empTitle {
            get {
                return this.empTitleField;
            }
            set {
                this.empTitleField = value;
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
        public string nonProf {
            get {
                return this.nonProfField;
            }
            set {
                this.nonProfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime prcExpiryDt {
            get {
                return this.prcExpiryDtField;
            }
            set {
                this.prcExpiryDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prcExpiryDtSpecified {
            get {
                return this.prcExpiryDtFieldSpecified;
            }
            set {
                this.prcExpiryDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prcNo {
            get {
                return this.prcNoField;
            }
            set {
                this.prcNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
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
        public wsRefBrgy refBrgy {
            get {
                return this.refBrgyField;
            }
            set {
                this.refBrgyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByEmpAccre {
            get {
                return this.refCodeByEmpAccreField;
            }
            set {
                this.refCodeByEmpAccreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByEmpCivCd {
            get {
                return this.refCodeByEmpCivCdField;
            }
            set {
                this.refCodeByEmpCivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByEmpGender {
            get {
                return this.refCodeByEmpGenderField;
            }
            set {
                this.refCodeByEmpGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByEmpPos {
            get {
                return this.refCodeByEmpPosField;
            }
            set {
                this.refCodeByEmpPosField = value;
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
        public ushort regChemist {
            get {
                return this.regChemistField;
            }
            set {
                this.regChemistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regChemistSpecified {
            get {
                return this.regChemistFieldSpecified;
            }
            set {
                this.regChemistFieldSpecified = value;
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
        public string tin {
            get {
                return this.tinField;
            }
            set {
                this.tinField = value;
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
    #endregion

    
    #region Class wsSnaGroup
    /// <summary>A class that holds the information of a system group.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class wsSnaGroup {
        
        /// <summary>Represents the active date of the system group.</summary>
        private System.DateTime activeDtField;
        
        private bool activeDtFieldSpecified;
        
        /// <summary>Represents the username of the user record creator.</summary>
        private string createdByField;
        
        /// <summary>Represents the timestamp the record was created.</summary>
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        /// <summary>Represents the unique group code.</summary>
        private string groupCdField;
        
        /// <summary>Represents the system group description.</summary>
        private string groupDsField;
        
        /// <summary>Represents the inactive date of the system group.</summary>
        private System.DateTime inactiveDtField;
        
        private bool inactiveDtFieldSpecified;
        
        /// <summary>Represents the record status of the system group. Whether the group is still active or not yet.</summary>
        private string recStatusField;
        
        /// <summary>Represents the user instance who created the record.</summary>
        private wsSnaUsers snaUsersByCreatedByField;
        
        /// <summary>Represents the user instance who updated the record.</summary>
        private wsSnaUsers snaUsersByUpdatedByField;
        
        /// <summary>Represents the username of the user record updater.</summary>
        private string updatedByField;
        
        /// <summary>Represents the timestamp the record was updated.</summary>
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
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
        public string groupCd {
            get {
                return this.groupCdField;
            }
            set {
                this.groupCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string groupDs {
            get {
                return this.groupDsField;
            }
            set {
                this.groupDsField = value;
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
        public string recStatus {
            get {
                return this.recStatusField;
            }
            set {
                this.recStatusField = value;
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
    #endregion
}

#pragma warning restore 1591
