using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ElmeNex.DtkWS
{
    [Serializable]
    [XmlType(Namespace = "http://webservice.registry.example/")]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class wsAcrPtc
    {
        private string adrField;
        private string adrBrgyCdField;
        private string adrCityCdField;
        private string adrProvCdField;
        private string adrRegionCdField;
        private string adrStField;
        private string appAdrField;
        private DateTime appDtField;
        private bool appDtFieldSpecified;
        private string appEmailAdrField;
        private string appFaxNoField;
        private string appFnameField;
        private string appLnameField;
        private string appMnameField;
        private string appNoField;
        private string appSuffixField;
        private string appTelNoField;
        private string appTitleField;
        private string appTypeField;
        private string applsField;
        private string approvedByField;
        private DateTime approvedDtField;
        private bool approvedDtFieldSpecified;
        private string arnField;
        private int bedCapacityField;
        private bool bedCapacityFieldSpecified;
        private ushort changeClassField;
        private bool changeClassFieldSpecified;
        private string changeClassFrField;
        private string changeClassToField;
        private string checkedByField;
        private DateTime checkedDtField;
        private bool checkedDtFieldSpecified;
        private string commentsField;
        private string createdByField;
        private DateTime createdDtField;
        private bool createdDtFieldSpecified;
        private string emailAdrField;
        private string facilityNameField;
        private string facilityNoField;
        private string facilityTypeField;
        private ushort incrBedField;
        private bool incrBedFieldSpecified;
        private int incrBedFrField;
        private bool incrBedFrFieldSpecified;
        private int incrBedToField;
        private bool incrBedToFieldSpecified;
        private string institutCharField;
        private DateTime issueDtField;
        private bool issueDtFieldSpecified;
        private string ownershipField;
        private string ptcNoField;
        private string ptcStatusField;
        private DateTime rcvDtField;
        private bool rcvDtFieldSpecified;
        private wsRefBrgy refBrgyField;
        private wsRefCode refCodeByAppTypeField;
        private wsRefCode refCodeByFacilityTypeField;
        private wsRefCode refCodeByInstitutCharField;
        private wsRefCode refCodeByOwnershipField;
        private wsRefCode refCodeByPtcStatusField;
        private wsRefCode refCodeByServiceField;
        private wsRefValnedexEmployee refValnedexEmployeeByApprovedByField;
        private wsRefValnedexEmployee refValnedexEmployeeByCheckedByField;
        private wsRefFacility refFacilityField;
        private wsRefMunicipality refMunicipalityField;
        private wsRefProvince refProvinceField;
        private wsRefRegion refRegionField;
        private string scopeWorkField;
        private string serviceField;
        private wsSnaUsers snaUsersByCreatedByField;
        private wsSnaUsers snaUsersByUpdatedByField;
        private string updatedByField;
        private DateTime updatedDtField;
        private bool updatedDtFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adr
        {
            get { return adrField; }
            set { adrField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adrBrgyCd
        {
            get { return adrBrgyCdField; }
            set { adrBrgyCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adrCityCd
        {
            get { return adrCityCdField; }
            set { adrCityCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adrProvCd
        {
            get { return adrProvCdField; }
            set { adrProvCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adrRegionCd
        {
            get { return adrRegionCdField; }
            set { adrRegionCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adrSt
        {
            get { return adrStField; }
            set { adrStField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appAdr
        {
            get { return appAdrField; }
            set { appAdrField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime appDt
        {
            get { return appDtField; }
            set { appDtField = value; }
        }

        [XmlIgnore]
        public bool appDtSpecified
        {
            get { return appDtFieldSpecified; }
            set { appDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appEmailAdr
        {
            get { return appEmailAdrField; }
            set { appEmailAdrField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appFaxNo
        {
            get { return appFaxNoField; }
            set { appFaxNoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appFname
        {
            get { return appFnameField; }
            set { appFnameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appLname
        {
            get { return appLnameField; }
            set { appLnameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appMname
        {
            get { return appMnameField; }
            set { appMnameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appNo
        {
            get { return appNoField; }
            set { appNoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appSuffix
        {
            get { return appSuffixField; }
            set { appSuffixField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appTelNo
        {
            get { return appTelNoField; }
            set { appTelNoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appTitle
        {
            get { return appTitleField; }
            set { appTitleField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appType
        {
            get { return appTypeField; }
            set { appTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string appls
        {
            get { return applsField; }
            set { applsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string approvedBy
        {
            get { return approvedByField; }
            set { approvedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime approvedDt
        {
            get { return approvedDtField; }
            set { approvedDtField = value; }
        }

        [XmlIgnore]
        public bool approvedDtSpecified
        {
            get { return approvedDtFieldSpecified; }
            set { approvedDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string arn
        {
            get { return arnField; }
            set { arnField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int bedCapacity
        {
            get { return bedCapacityField; }
            set { bedCapacityField = value; }
        }

        [XmlIgnore]
        public bool bedCapacitySpecified
        {
            get { return bedCapacityFieldSpecified; }
            set { bedCapacityFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ushort changeClass
        {
            get { return changeClassField; }
            set { changeClassField = value; }
        }

        [XmlIgnore]
        public bool changeClassSpecified
        {
            get { return changeClassFieldSpecified; }
            set { changeClassFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string changeClassFr
        {
            get { return changeClassFrField; }
            set { changeClassFrField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string changeClassTo
        {
            get { return changeClassToField; }
            set { changeClassToField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string checkedBy
        {
            get { return checkedByField; }
            set { checkedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime checkedDt
        {
            get { return checkedDtField; }
            set { checkedDtField = value; }
        }

        [XmlIgnore]
        public bool checkedDtSpecified
        {
            get { return checkedDtFieldSpecified; }
            set { checkedDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string comments
        {
            get { return commentsField; }
            set { commentsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string createdBy
        {
            get { return createdByField; }
            set { createdByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime createdDt
        {
            get { return createdDtField; }
            set { createdDtField = value; }
        }

        [XmlIgnore]
        public bool createdDtSpecified
        {
            get { return createdDtFieldSpecified; }
            set { createdDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string emailAdr
        {
            get { return emailAdrField; }
            set { emailAdrField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string facilityName
        {
            get { return facilityNameField; }
            set { facilityNameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string facilityNo
        {
            get { return facilityNoField; }
            set { facilityNoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string facilityType
        {
            get { return facilityTypeField; }
            set { facilityTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ushort incrBed
        {
            get { return incrBedField; }
            set { incrBedField = value; }
        }

        [XmlIgnore]
        public bool incrBedSpecified
        {
            get { return incrBedFieldSpecified; }
            set { incrBedFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int incrBedFr
        {
            get { return incrBedFrField; }
            set { incrBedFrField = value; }
        }

        [XmlIgnore]
        public bool incrBedFrSpecified
        {
            get { return incrBedFrFieldSpecified; }
            set { incrBedFrFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int incrBedTo
        {
            get { return incrBedToField; }
            set { incrBedToField = value; }
        }

        [XmlIgnore]
        public bool incrBedToSpecified
        {
            get { return incrBedToFieldSpecified; }
            set { incrBedToFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string institutChar
        {
            get { return institutCharField; }
            set { institutCharField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime issueDt
        {
            get { return issueDtField; }
            set { issueDtField = value; }
        }

        [XmlIgnore]
        public bool issueDtSpecified
        {
            get { return issueDtFieldSpecified; }
            set { issueDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ownership
        {
            get { return ownershipField; }
            set { ownershipField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ptcNo
        {
            get { return ptcNoField; }
            set { ptcNoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ptcStatus
        {
            get { return ptcStatusField; }
            set { ptcStatusField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime rcvDt
        {
            get { return rcvDtField; }
            set { rcvDtField = value; }
        }

        [XmlIgnore]
        public bool rcvDtSpecified
        {
            get { return rcvDtFieldSpecified; }
            set { rcvDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefBrgy refBrgy
        {
            get { return refBrgyField; }
            set { refBrgyField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByAppType
        {
            get { return refCodeByAppTypeField; }
            set { refCodeByAppTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByFacilityType
        {
            get { return refCodeByFacilityTypeField; }
            set { refCodeByFacilityTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutChar
        {
            get { return refCodeByInstitutCharField; }
            set { refCodeByInstitutCharField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnership
        {
            get { return refCodeByOwnershipField; }
            set { refCodeByOwnershipField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPtcStatus
        {
            get { return refCodeByPtcStatusField; }
            set { refCodeByPtcStatusField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByService
        {
            get { return refCodeByServiceField; }
            set { refCodeByServiceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByApprovedBy
        {
            get { return refValnedexEmployeeByApprovedByField; }
            set { refValnedexEmployeeByApprovedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByCheckedBy
        {
            get { return refValnedexEmployeeByCheckedByField; }
            set { refValnedexEmployeeByCheckedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefFacility refFacility
        {
            get { return refFacilityField; }
            set { refFacilityField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality
        {
            get { return refMunicipalityField; }
            set { refMunicipalityField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince
        {
            get { return refProvinceField; }
            set { refProvinceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion
        {
            get { return refRegionField; }
            set { refRegionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string scopeWork
        {
            get { return scopeWorkField; }
            set { scopeWorkField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string service
        {
            get { return serviceField; }
            set { serviceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy
        {
            get { return snaUsersByCreatedByField; }
            set { snaUsersByCreatedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy
        {
            get { return snaUsersByUpdatedByField; }
            set { snaUsersByUpdatedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get { return updatedByField; }
            set { updatedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime updatedDt
        {
            get { return updatedDtField; }
            set { updatedDtField = value; }
        }

        [XmlIgnore]
        public bool updatedDtSpecified
        {
            get { return updatedDtFieldSpecified; }
            set { updatedDtFieldSpecified = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [XmlType(Namespace = "http://webservice.registry.example/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class wsRefBrgy
    {
        private string brgyCdField;
        private string brgyNameField;
        private string createdByField;
        private DateTime createdDtField;
        private bool createdDtFieldSpecified;
        private ushort disableFlgField;
        private bool disableFlgFieldSpecified;
        private string municipalityCdField;
        private string nscbBrgyCdField;
        private string nscbBrgyNameField;
        private string nscbMunicipalityCdField;
        private wsRefMunicipality refMunicipalityField;
        private string updatedByField;
        private DateTime updatedDtField;
        private bool updatedDtFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string brgyCd
        {
            get { return brgyCdField; }
            set { brgyCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string brgyName
        {
            get { return brgyNameField; }
            set { brgyNameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string createdBy
        {
            get { return createdByField; }
            set { createdByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime createdDt
        {
            get { return createdDtField; }
            set { createdDtField = value; }
        }

        [XmlIgnore]
        public bool createdDtSpecified
        {
            get { return createdDtFieldSpecified; }
            set { createdDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ushort disableFlg
        {
            get { return disableFlgField; }
            set { disableFlgField = value; }
        }

        [XmlIgnore]
        public bool disableFlgSpecified
        {
            get { return disableFlgFieldSpecified; }
            set { disableFlgFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string municipalityCd
        {
            get { return municipalityCdField; }
            set { municipalityCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbBrgyCd
        {
            get { return nscbBrgyCdField; }
            set { nscbBrgyCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbBrgyName
        {
            get { return nscbBrgyNameField; }
            set { nscbBrgyNameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityCd
        {
            get { return nscbMunicipalityCdField; }
            set { nscbMunicipalityCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality
        {
            get { return refMunicipalityField; }
            set { refMunicipalityField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get { return updatedByField; }
            set { updatedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime updatedDt
        {
            get { return updatedDtField; }
            set { updatedDtField = value; }
        }

        [XmlIgnore]
        public bool updatedDtSpecified
        {
            get { return updatedDtFieldSpecified; }
            set { updatedDtFieldSpecified = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservice.registry.example/")]
    [DebuggerStepThrough]
    public class wsRefMunicipality
    {
        private DateTime createdDtField;
        private bool createdDtFieldSpecified;
        private string createdbyField;
        private ushort disableflgField;
        private bool disableflgFieldSpecified;
        private string municipalitycdField;
        private string municipalitynameField;
        private string nscbMunicipalityCdField;
        private string nscbMunicipalityNameField;
        private string nscbZipCodeField;
        private string provCdField;
        private wsRefProvince refProvinceField;
        private string updatedByField;
        private DateTime updatedDtField;
        private bool updatedDtFieldSpecified;
        private string zipCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime createdDt
        {
            get { return createdDtField; }
            set { createdDtField = value; }
        }

        [XmlIgnore]
        public bool createdDtSpecified
        {
            get { return createdDtFieldSpecified; }
            set { createdDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string createdby
        {
            get { return createdbyField; }
            set { createdbyField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ushort disableflg
        {
            get { return disableflgField; }
            set { disableflgField = value; }
        }

        [XmlIgnore]
        public bool disableflgSpecified
        {
            get { return disableflgFieldSpecified; }
            set { disableflgFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string municipalitycd
        {
            get { return municipalitycdField; }
            set { municipalitycdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string municipalityname
        {
            get { return municipalitynameField; }
            set { municipalitynameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityCd
        {
            get { return nscbMunicipalityCdField; }
            set { nscbMunicipalityCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityName
        {
            get { return nscbMunicipalityNameField; }
            set { nscbMunicipalityNameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nscbZipCode
        {
            get { return nscbZipCodeField; }
            set { nscbZipCodeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string provCd
        {
            get { return provCdField; }
            set { provCdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince
        {
            get { return refProvinceField; }
            set { refProvinceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get { return updatedByField; }
            set { updatedByField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime updatedDt
        {
            get { return updatedDtField; }
            set { updatedDtField = value; }
        }

        [XmlIgnore]
        public bool updatedDtSpecified
        {
            get { return updatedDtFieldSpecified; }
            set { updatedDtFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string zipCode
        {
            get { return zipCodeField; }
            set { zipCodeField = value; }
        }
    }
}
