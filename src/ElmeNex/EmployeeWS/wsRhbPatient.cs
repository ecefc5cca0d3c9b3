namespace ElmeNex.EmployeeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.example/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsRhbPatient {
        
        private string adrField;
        
        private string adrBrgyCdField;
        
        private string adrCityCdField;
        
        private string adrProvCdField;
        
        private string adrRegionCdField;
        
        private string adrStField;
        
        private string adrZipField;
        
        private string birthPlaceField;
        
        private string birthPlaceCityCdField;
        
        private string birthPlaceCountryField;
        
        private string birthPlaceProvCdField;
        
        private string birthPlaceRegionCdField;
        
        private string caseNoField;
        
        private string consentedFacilityNoField;
        
        private System.DateTime consentedFrDtField;
        
        private bool consentedFrDtFieldSpecified;
        
        private string consentedFrDtStrField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;
        
        private bool createdDtFieldSpecified;
        
        private int drgFirstUseAgeField;
        
        private string emailAddrField;
        
        private string facilityNoField;
        
        private string faxNoField;
        
        private decimal incAmtField;
        
        private bool incAmtFieldSpecified;
        
        private string mobileNoField;
        
        private System.DateTime patBdtField;
        
        private bool patBdtFieldSpecified;
        
        private string patBdtStrField;
        
        private string patCivCdField;
        
        private string patEducField;
        
        private string patElevelField;
        
        private string patFatherFirstField;
        
        private string patFatherLastField;
        
        private string patFatherMiddleField;
        
        private string patFatherOccuStatField;
        
        private string patFnameField;
        
        private string patGenderField;
        
        private string patGuardianFirstField;
        
        private string patGuardianLastField;
        
        private string patGuardianMiddleField;
        
        private string patGuardianOccuStatField;
        
        private string patIdField;
        
        private string patLivCdField;
        
        private string patLnameField;
        
        private string patMnameField;
        
        private string patMotherFirstField;
        
        private string patMotherLastField;
        
        private string patMotherMiddleField;
        
        private string patMotherOccuStatField;
        
        private string patNationField;
        
        private string patNicknameField;
        
        private string patOccuStatField;
        
        private string patOlivField;
        
        private int patOposField;
        
        private string patPrefMiField;
        
        private string patRelField;
        
        private int patSchDtField;
        
        private bool patSchDtFieldSpecified;
        
        private string patSchNameField;
        
        private int patSchYrsField;
        
        private int patSibsField;
        
        private string patSpouseFirstField;
        
        private string patSpouseLastField;
        
        private string patSpouseMiddleField;
        
        private string patSpouseOccuStatField;
        
        private string patStatField;
        
        private string patSuffixField;
        
        private string refBioIdField;
        
        private wsRefBrgy refBrgyField;
        
        private wsRefCode refCodeByPatCivCdField;
        
        private wsRefCode refCodeByPatElevelField;
        
        private wsRefCode refCodeByPatFatherOccuStatField;
        
        private wsRefCode refCodeByPatGenderField;
        
        private wsRefCode refCodeByPatGuardianOccuStatField;
        
        private wsRefCode refCodeByPatLivCdField;
        
        private wsRefCode refCodeByPatMotherOccuStatField;
        
        private wsRefCode refCodeByPatNationField;
        
        private wsRefCode refCodeByPatOccuStatField;
        
        private wsRefCode refCodeByPatRelField;
        
        private wsRefCode refCodeByPatSpouseOccuStatField;
        
        private wsRefCode refCodeByPatStatField;
        
        private wsRefCountry refCountryField;
        
        private wsRefFacility refFacilityByConsentedFacilityNoField;
        
        private wsRefFacility refFacilityByFacilityNoField;
        
        private wsRefMunicipality refMunicipalityByAdrCityCdField;
        
        private wsRefMunicipality refMunicipalityByBirthPlaceCityCdField;
        
        private wsRefProvince refProvinceByAdrProvCdField;
        
        private wsRefProvince refProvinceByBirthPlaceProvCdField;
        
        private wsRefRegion refRegionByAdrRegionCdField;
        
        private wsRefRegion refRegionByBirthPlaceRegionCdField;
        
        private int seqNoField;
        
        private wsSnaUsers snaUsersByCreatedByField;
        
        private wsSnaUsers snaUsersByUpdatedByField;
        
        private string telNoField;
        
        private string updatedByField;
        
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
        public string adrZip {
            get {
                return this.adrZipField;
            }
            set {
                this.adrZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlace {
            get {
                return this.birthPlaceField;
            }
            set {
                this.birthPlaceField = value;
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
        public string caseNo {
            get {
                return this.caseNoField;
            }
            set {
                this.caseNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string consentedFacilityNo {
            get {
                return this.consentedFacilityNoField;
            }
            set {
                this.consentedFacilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime consentedFrDt {
            get {
                return this.consentedFrDtField;
            }
            set {
                this.consentedFrDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consentedFrDtSpecified {
            get {
                return this.consentedFrDtFieldSpecified;
            }
            set {
                this.consentedFrDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string consentedFrDtStr {
            get {
                return this.consentedFrDtStrField;
            }
            set {
                this.consentedFrDtStrField = value;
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
        public int drgFirstUseAge {
            get {
                return this.drgFirstUseAgeField;
            }
            set {
                this.drgFirstUseAgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAddr {
            get {
                return this.emailAddrField;
            }
            set {
                this.emailAddrField = value;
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
        public string faxNo {
            get {
                return this.faxNoField;
            }
            set {
                this.faxNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal incAmt {
            get {
                return this.incAmtField;
            }
            set {
                this.incAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incAmtSpecified {
            get {
                return this.incAmtFieldSpecified;
            }
            set {
                this.incAmtFieldSpecified = value;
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
        public System.DateTime patBdt {
            get {
                return this.patBdtField;
            }
            set {
                this.patBdtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool patBdtSpecified {
            get {
                return this.patBdtFieldSpecified;
            }
            set {
                this.patBdtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patBdtStr {
            get {
                return this.patBdtStrField;
            }
            set {
                this.patBdtStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patCivCd {
            get {
                return this.patCivCdField;
            }
            set {
                this.patCivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patEduc {
            get {
                return this.patEducField;
            }
            set {
                this.patEducField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patElevel {
            get {
                return this.patElevelField;
            }
            set {
                this.patElevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patFatherFirst {
            get {
                return this.patFatherFirstField;
            }
            set {
                this.patFatherFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patFatherLast {
            get {
                return this.patFatherLastField;
            }
            set {
                this.patFatherLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patFatherMiddle {
            get {
                return this.patFatherMiddleField;
            }
            set {
                this.patFatherMiddleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patFatherOccuStat {
            get {
                return this.patFatherOccuStatField;
            }
            set {
                this.patFatherOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patFname {
            get {
                return this.patFnameField;
            }
            set {
                this.patFnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patGender {
            get {
                return this.patGenderField;
            }
            set {
                this.patGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patGuardianFirst {
            get {
                return this.patGuardianFirstField;
            }
            set {
                this.patGuardianFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patGuardianLast {
            get {
                return this.patGuardianLastField;
            }
            set {
                this.patGuardianLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patGuardianMiddle {
            get {
                return this.patGuardianMiddleField;
            }
            set {
                this.patGuardianMiddleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patGuardianOccuStat {
            get {
                return this.patGuardianOccuStatField;
            }
            set {
                this.patGuardianOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patId {
            get {
                return this.patIdField;
            }
            set {
                this.patIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patLivCd {
            get {
                return this.patLivCdField;
            }
            set {
                this.patLivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patLname {
            get {
                return this.patLnameField;
            }
            set {
                this.patLnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patMname {
            get {
                return this.patMnameField;
            }
            set {
                this.patMnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patMotherFirst {
            get {
                return this.patMotherFirstField;
            }
            set {
                this.patMotherFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patMotherLast {
            get {
                return this.patMotherLastField;
            }
            set {
                this.patMotherLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patMotherMiddle {
            get {
                return this.patMotherMiddleField;
            }
            set {
                this.patMotherMiddleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patMotherOccuStat {
            get {
                return this.patMotherOccuStatField;
            }
            set {
                this.patMotherOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patNation {
            get {
                return this.patNationField;
            }
            set {
                this.patNationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patNickname {
            get {
                return this.patNicknameField;
            }
            set {
                this.patNicknameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patOccuStat {
            get {
                return this.patOccuStatField;
            }
            set {
                this.patOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patOliv {
            get {
                return this.patOlivField;
            }
            set {
                this.patOlivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int patOpos {
            get {
                return this.patOposField;
            }
            set {
                this.patOposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patPrefMi {
            get {
                return this.patPrefMiField;
            }
            set {
                this.patPrefMiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patRel {
            get {
                return this.patRelField;
            }
            set {
                this.patRelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int patSchDt {
            get {
                return this.patSchDtField;
            }
            set {
                this.patSchDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool patSchDtSpecified {
            get {
                return this.patSchDtFieldSpecified;
            }
            set {
                this.patSchDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSchName {
            get {
                return this.patSchNameField;
            }
            set {
                this.patSchNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int patSchYrs {
            get {
                return this.patSchYrsField;
            }
            set {
                this.patSchYrsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int patSibs {
            get {
                return this.patSibsField;
            }
            set {
                this.patSibsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSpouseFirst {
            get {
                return this.patSpouseFirstField;
            }
            set {
                this.patSpouseFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSpouseLast {
            get {
                return this.patSpouseLastField;
            }
            set {
                this.patSpouseLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSpouseMiddle {
            get {
                return this.patSpouseMiddleField;
            }
            set {
                this.patSpouseMiddleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSpouseOccuStat {
            get {
                return this.patSpouseOccuStatField;
            }
            set {
                this.patSpouseOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patStat {
            get {
                return this.patStatField;
            }
            set {
                this.patStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patSuffix {
            get {
                return this.patSuffixField;
            }
            set {
                this.patSuffixField = value;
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
        public wsRefCode refCodeByPatCivCd {
            get {
                return this.refCodeByPatCivCdField;
            }
            set {
                this.refCodeByPatCivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatElevel {
            get {
                return this.refCodeByPatElevelField;
            }
            set {
                this.refCodeByPatElevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatFatherOccuStat {
            get {
                return this.refCodeByPatFatherOccuStatField;
            }
            set {
                this.refCodeByPatFatherOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatGender {
            get {
                return this.refCodeByPatGenderField;
            }
            set {
                this.refCodeByPatGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatGuardianOccuStat {
            get {
                return this.refCodeByPatGuardianOccuStatField;
            }
            set {
                this.refCodeByPatGuardianOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatLivCd {
            get {
                return this.refCodeByPatLivCdField;
            }
            set {
                this.refCodeByPatLivCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatMotherOccuStat {
            get {
                return this.refCodeByPatMotherOccuStatField;
            }
            set {
                this.refCodeByPatMotherOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatNation {
            get {
                return this.refCodeByPatNationField;
            }
            set {
                this.refCodeByPatNationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatOccuStat {
            get {
                return this.refCodeByPatOccuStatField;
            }
            set {
                this.refCodeByPatOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatRel {
            get {
                return this.refCodeByPatRelField;
            }
            set {
                this.refCodeByPatRelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatSpouseOccuStat {
            get {
                return this.refCodeByPatSpouseOccuStatField;
            }
            set {
                this.refCodeByPatSpouseOccuStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPatStat {
            get {
                return this.refCodeByPatStatField;
            }
            set {
                this.refCodeByPatStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCountry refCountry {
            get {
                return this.refCountryField;
            }
            set {
                this.refCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility refFacilityByConsentedFacilityNo {
            get {
                return this.refFacilityByConsentedFacilityNoField;
            }
            set {
                this.refFacilityByConsentedFacilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility refFacilityByFacilityNo {
            get {
                return this.refFacilityByFacilityNoField;
            }
            set {
                this.refFacilityByFacilityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipalityByAdrCityCd {
            get {
                return this.refMunicipalityByAdrCityCdField;
            }
            set {
                this.refMunicipalityByAdrCityCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipalityByBirthPlaceCityCd {
            get {
                return this.refMunicipalityByBirthPlaceCityCdField;
            }
            set {
                this.refMunicipalityByBirthPlaceCityCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvinceByAdrProvCd {
            get {
                return this.refProvinceByAdrProvCdField;
            }
            set {
                this.refProvinceByAdrProvCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvinceByBirthPlaceProvCd {
            get {
                return this.refProvinceByBirthPlaceProvCdField;
            }
            set {
                this.refProvinceByBirthPlaceProvCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegionByAdrRegionCd {
            get {
                return this.refRegionByAdrRegionCdField;
            }
            set {
                this.refRegionByAdrRegionCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegionByBirthPlaceRegionCd {
            get {
                return this.refRegionByBirthPlaceRegionCdField;
            }
            set {
                this.refRegionByBirthPlaceRegionCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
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
    }
}
