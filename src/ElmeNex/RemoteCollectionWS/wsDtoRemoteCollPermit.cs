namespace ElmeNex.RemoteCollectionWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
    [Serializable]
    public class wsDtoRemoteCollPermit {
        
        private string adrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegCdField;
        
        private string adrStField;
        
        private string adrZipCdField;
        
        private string agencyCdField;
        
        private string agencyNameField;
        
        private System.DateTime applDateSubmittedField;
        
        private bool applDateSubmittedFieldSpecified;
        
        private System.DateTime applDtField;
        
        private bool applDtFieldSpecified;
        
        private string applDtStrField;
        
        private string applNoField;
        
        private string applStatField;
        
        private string applStatRemField;
        
        private ushort applSubmittedField;
        
        private System.DateTime approvalDtField;
        
        private bool approvalDtFieldSpecified;
        
        private string approvalRemField;
        
        private string approvedByField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private string downloadedByField;
        
        private System.DateTime downloadedDtField;
        
        private bool downloadedDtFieldSpecified;
        
        private decimal dtlDistanceField;
        
        private bool dtlDistanceFieldSpecified;
        
        private wsDtoSpecimenColl[] dtoSpecimenCollsField;
        
        private string emailAddressField;
        
        private string facilityNoField;
        
        private int internalNoField;
        
        private bool internalNoFieldSpecified;
        
        private int noOfClientsField;
        
        private bool noOfClientsFieldSpecified;
        
        private string payRefNoField;
        
        private string payRemField;
        
        private System.DateTime permitDtField;
        
        private bool permitDtFieldSpecified;
        
        private System.DateTime permitFeeDtPaidField;
        
        private bool permitFeeDtPaidFieldSpecified;
        
        private System.DateTime permitFeeDtReceivedField;
        
        private bool permitFeeDtReceivedFieldSpecified;
        
        private ushort permitFeePaidField;
        
        private ushort permitFeeReceivedField;
        
        private int permitNoField;
        
        private bool permitNoFieldSpecified;
        
        private string permitNoStrField;
        
        private wsRefAgency refAgencyField;
        
        private wsRefBrgy refBrgyField;
        
        private wsRefCode refCodeByApplStatField;
        
        private wsRefCode refCodeByRemoteCollReasonField;
        
        private wsRefMunicipality refMunicipalityField;
        
        private wsRefProvince refProvinceField;
        
        private wsRefRegion refRegionField;
        
        private System.DateTime remoteCollDtField;
        
        private bool remoteCollDtFieldSpecified;
        
        private string remoteCollReasonField;
        
        private System.DateTime reqdDocsDtReceivedField;
        
        private bool reqdDocsDtReceivedFieldSpecified;
        
        private System.DateTime reqdDocsDtSubmittedField;
        
        private bool reqdDocsDtSubmittedFieldSpecified;
        
        private ushort reqdDocsReceivedField;
        
        private bool reqdDocsReceivedFieldSpecified;
        
        private ushort reqdDocsSubmittedField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;
        
        private bool updatedDtFieldSpecified;
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adr {
            get {
                return this.adrField;
            }
            set {
                this.adrField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrBrgyCd {
            get {
                return this.adrBrgyCdField;
            }
            set {
                this.adrBrgyCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrCityCd {
            get {
                return this.adrCityCdField;
            }
            set {
                this.adrCityCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrProvCd {
            get {
                return this.adrProvCdField;
            }
            set {
                this.adrProvCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrRegCd {
            get {
                return this.adrRegCdField;
            }
            set {
                this.adrRegCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrSt {
            get {
                return this.adrStField;
            }
            set {
                this.adrStField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string adrZipCd {
            get {
                return this.adrZipCdField;
            }
            set {
                this.adrZipCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string agencyCd {
            get {
                return this.agencyCdField;
            }
            set {
                this.agencyCdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string agencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime applDateSubmitted {
            get {
                return this.applDateSubmittedField;
            }
            set {
                this.applDateSubmittedField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool applDateSubmittedSpecified {
            get {
                return this.applDateSubmittedFieldSpecified;
            }
            set {
                this.applDateSubmittedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime applDt {
            get {
                return this.applDtField;
            }
            set {
                this.applDtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool applDtSpecified {
            get {
                return this.applDtFieldSpecified;
            }
            set {
                this.applDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string applDtStr {
            get {
                return this.applDtStrField;
            }
            set {
                this.applDtStrField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string applNo {
            get {
                return this.applNoField;
            }
            set {
                this.applNoField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string applStat {
            get {
                return this.applStatField;
            }
            set {
                this.applStatField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string applStatRem {
            get {
                return this.applStatRemField;
            }
            set {
                this.applStatRemField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ushort applSubmitted {
            get {
                return this.applSubmittedField;
            }
            set {
                this.applSubmittedField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime approvalDt {
            get {
                return this.approvalDtField;
            }
            set {
                this.approvalDtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool approvalDtSpecified {
            get {
                return this.approvalDtFieldSpecified;
            }
            set {
                this.approvalDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string approvalRem {
            get {
                return this.approvalRemField;
            }
            set {
                this.approvalRemField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string approvedBy {
            get {
                return this.approvedByField;
            }
            set {
                this.approvedByField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt {
            get {
                return this.createdDtField;
            }
            set {
                this.createdDtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool createdDtSpecified {
            get {
                return this.createdDtFieldSpecified;
            }
            set {
                this.createdDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string downloadedBy {
            get {
                return this.downloadedByField;
            }
            set {
                this.downloadedByField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime downloadedDt {
            get {
                return this.downloadedDtField;
            }
            set {
                this.downloadedDtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool downloadedDtSpecified {
            get {
                return this.downloadedDtFieldSpecified;
            }
            set {
                this.downloadedDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal dtlDistance {
            get {
                return this.dtlDistanceField;
            }
            set {
                this.dtlDistanceField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool dtlDistanceSpecified {
            get {
                return this.dtlDistanceFieldSpecified;
            }
            set {
                this.dtlDistanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("dtoSpecimenColls", Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsDtoSpecimenColl[] dtoSpecimenColls {
            get {
                return this.dtoSpecimenCollsField;
            }
            set {
                this.dtoSpecimenCollsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string facilityNo {
            get {
                return this.facilityNoField;
            }
            set {
                this.facilityNoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int internalNo {
            get {
                return this.internalNoField;
            }
            set {
                this.internalNoField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool internalNoSpecified {
            get {
                return this.internalNoFieldSpecified;
            }
            set {
                this.internalNoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int noOfClients {
            get {
                return this.noOfClientsField;
            }
            set {
                this.noOfClientsField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool noOfClientsSpecified {
            get {
                return this.noOfClientsFieldSpecified;
            }
            set {
                this.noOfClientsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string payRefNo {
            get {
                return this.payRefNoField;
            }
            set {
                this.payRefNoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string payRem {
            get {
                return this.payRemField;
            }
            set {
                this.payRemField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime permitDt {
            get {
                return this.permitDtField;
            }
            set {
                this.permitDtField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool permitDtSpecified {
            get {
                return this.permitDtFieldSpecified;
            }
            set {
                this.permitDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime permitFeeDtPaid {
            get {
                return this.permitFeeDtPaidField;
            }
            set {
                this.permitFeeDtPaidField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool permitFeeDtPaidSpecified {
            get {
                return this.permitFeeDtPaidFieldSpecified;
            }
            set {
                this.permitFeeDtPaidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime permitFeeDtReceived {
            get {
                return this.permitFeeDtReceivedField;
            }
            set {
                this.permitFeeDtReceivedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool permitFeeDtReceivedSpecified {
            get {
                return this.permitFeeDtReceivedFieldSpecified;
            }
            set {
                this.permitFeeDtReceivedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ushort permitFeePaid {
            get {
                return this.permitFeePaidField;
            }
            set {
                this.permitFeePaidField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ushort permitFeeReceived {
            get {
                return this.permitFeeReceivedField;
            }
            set {
                this.permitFeeReceivedField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int permitNo {
            get {
                return this.permitNoField;
            }
            set {
                this.permitNoField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool permitNoSpecified {
            get {
                return this.permitNoFieldSpecified;
            }
            set {
                this.permitNoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string permitNoStr {
            get {
                return this.permitNoStrField;
            }
            set {
                this.permitNoStrField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefAgency refAgency {
            get {
                return this.refAgencyField;
            }
            set {
                this.refAgencyField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefBrgy refBrgy {
            get {
                return this.refBrgyField;
            }
            set {
                this.refBrgyField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByApplStat {
            get {
                return this.refCodeByApplStatField;
            }
            set {
                this.refCodeByApplStatField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByRemoteCollReason {
            get {
                return this.refCodeByRemoteCollReasonField;
            }
            set {
                this.refCodeByRemoteCollReasonField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality {
            get {
                return this.refMunicipalityField;
            }
            set {
                this.refMunicipalityField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince {
            get {
                return this.refProvinceField;
            }
            set {
                this.refProvinceField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion {
            get {
                return this.refRegionField;
            }
            set {
                this.refRegionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime remoteCollDt {
            get {
                return this.remoteCollDtField;
            }
            set {
                this.remoteCollDtField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool remoteCollDtSpecified {
            get {
                return this.remoteCollDtFieldSpecified;
            }
            set {
                this.remoteCollDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string remoteCollReason {
            get {
                return this.remoteCollReasonField;
            }
            set {
                this.remoteCollReasonField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime reqdDocsDtReceived {
            get {
                return this.reqdDocsDtReceivedField;
            }
            set {
                this.reqdDocsDtReceivedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool reqdDocsDtReceivedSpecified {
            get {
                return this.reqdDocsDtReceivedFieldSpecified;
            }
            set {
                this.reqdDocsDtReceivedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime reqdDocsDtSubmitted {
            get {
                return this.reqdDocsDtSubmittedField;
            }
            set {
                this.reqdDocsDtSubmittedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool reqdDocsDtSubmittedSpecified {
            get {
                return this.reqdDocsDtSubmittedFieldSpecified;
            }
            set {
                this.reqdDocsDtSubmittedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ushort reqdDocsReceived {
            get {
                return this.reqdDocsReceivedField;
            }
            set {
                this.reqdDocsReceivedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool reqdDocsReceivedSpecified {
            get {
                return this.reqdDocsReceivedFieldSpecified;
            }
            set {
                this.reqdDocsReceivedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ushort reqdDocsSubmitted {
            get {
                return this.reqdDocsSubmittedField;
            }
            set {
                this.reqdDocsSubmittedField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy {
            get {
                return this.snaUsersByCreatedByField;
            }
            set {
                this.snaUsersByCreatedByField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy {
            get {
                return this.snaUsersByUpdatedByField;
            }
            set {
                this.snaUsersByUpdatedByField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt {
            get {
                return this.updatedDtField;
            }
            set {
                this.updatedDtField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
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
