using System;
using System.Web.Services;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.Common;

namespace ElmeNex.ClientRegistrationWSService
{
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.idtomis.valnedex.gov/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public class wsAcrPtc
    {

        private string adrField;

        private string adrBrgyCdField;

        private string adrCityCdField;

        private string adrProvCdField;

        private string adrRegionCdField;

        private string adrStField;

        private string appAdrField;

        private System.DateTime appDtField;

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

        private System.DateTime approvedDtField;

        private bool approvedDtFieldSpecified;

        private string arnField;

        private int bedCapacityField;

        private bool bedCapacityFieldSpecified;

        private ushort changeClassField;

        private bool changeClassFieldSpecified;

        private string changeClassFrField;

        private string changeClassToField;

        private string checkedByField;

        private System.DateTime checkedDtField;

        private bool checkedDtFieldSpecified;

        private string commentsField;

        private string createdByField;

        private System.DateTime createdDtField;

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

        private System.DateTime issueDtField;

        private bool issueDtFieldSpecified;

        private string ownershipField;

        private string ptcNoField;

        private string ptcStatusField;

        private System.DateTime rcvDtField;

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

        private System.DateTime updatedDtField;

        private bool updatedDtFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adr
        {
            get
            {
                return this.adrField;
            }
            set
            {
                this.adrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrBrgyCd
        {
            get
            {
                return this.adrBrgyCdField;
            }
            set
            {
                this.adrBrgyCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrCityCd
        {
            get
            {
                return this.adrCityCdField;
            }
            set
            {
                this.adrCityCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrProvCd
        {
            get
            {
                return this.adrProvCdField;
            }
            set
            {
                this.adrProvCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrRegionCd
        {
            get
            {
                return this.adrRegionCdField;
            }
            set
            {
                this.adrRegionCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrSt
        {
            get
            {
                return this.adrStField;
            }
            set
            {
                this.adrStField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appAdr
        {
            get
            {
                return this.appAdrField;
            }
            set
            {
                this.appAdrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime appDt
        {
            get
            {
                return this.appDtField;
            }
            set
            {
                this.appDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appDtSpecified
        {
            get
            {
                return this.appDtFieldSpecified;
            }
            set
            {
                this.appDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appEmailAdr
        {
            get
            {
                return this.appEmailAdrField;
            }
            set
            {
                this.appEmailAdrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appFaxNo
        {
            get
            {
                return this.appFaxNoField;
            }
            set
            {
                this.appFaxNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appFname
        {
            get
            {
                return this.appFnameField;
            }
            set
            {
                this.appFnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appLname
        {
            get
            {
                return this.appLnameField;
            }
            set
            {
                this.appLnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appMname
        {
            get
            {
                return this.appMnameField;
            }
            set
            {
                this.appMnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appNo
        {
            get
            {
                return this.appNoField;
            }
            set
            {
                this.appNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appSuffix
        {
            get
            {
                return this.appSuffixField;
            }
            set
            {
                this.appSuffixField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appTelNo
        {
            get
            {
                return this.appTelNoField;
            }
            set
            {
                this.appTelNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appTitle
        {
            get
            {
                return this.appTitleField;
            }
            set
            {
                this.appTitleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appType
        {
            get
            {
                return this.appTypeField;
            }
            set
            {
                this.appTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appls
        {
            get
            {
                return this.applsField;
            }
            set
            {
                this.applsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string approvedBy
        {
            get
            {
                return this.approvedByField;
            }
            set
            {
                this.approvedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime approvedDt
        {
            get
            {
                return this.approvedDtField;
            }
            set
            {
                this.approvedDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool approvedDtSpecified
        {
            get
            {
                return this.approvedDtFieldSpecified;
            }
            set
            {
                this.approvedDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arn
        {
            get
            {
                return this.arnField;
            }
            set
            {
                this.arnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bedCapacity
        {
            get
            {
                return this.bedCapacityField;
            }
            set
            {
                this.bedCapacityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bedCapacitySpecified
        {
            get
            {
                return this.bedCapacityFieldSpecified;
            }
            set
            {
                this.bedCapacityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort changeClass
        {
            get
            {
                return this.changeClassField;
            }
            set
            {
                this.changeClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeClassSpecified
        {
            get
            {
                return this.changeClassFieldSpecified;
            }
            set
            {
                this.changeClassFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string changeClassFr
        {
            get
            {
                return this.changeClassFrField;
            }
            set
            {
                this.changeClassFrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string changeClassTo
        {
            get
            {
                return this.changeClassToField;
            }
            set
            {
                this.changeClassToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string checkedBy
        {
            get
            {
                return this.checkedByField;
            }
            set
            {
                this.checkedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime checkedDt
        {
            get
            {
                return this.checkedDtField;
            }
            set
            {
                this.checkedDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkedDtSpecified
        {
            get
            {
                return this.checkedDtFieldSpecified;
            }
            set
            {
                this.checkedDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy
        {
            get
            {
                return this.createdByField;
            }
            set
            {
                this.createdByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt
        {
            get
            {
                return this.createdDtField;
            }
            set
            {
                this.createdDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified
        {
            get
            {
                return this.createdDtFieldSpecified;
            }
            set
            {
                this.createdDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAdr
        {
            get
            {
                return this.emailAdrField;
            }
            set
            {
                this.emailAdrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityName
        {
            get
            {
                return this.facilityNameField;
            }
            set
            {
                this.facilityNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityNo
        {
            get
            {
                return this.facilityNoField;
            }
            set
            {
                this.facilityNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string facilityType
        {
            get
            {
                return this.facilityTypeField;
            }
            set
            {
                this.facilityTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort incrBed
        {
            get
            {
                return this.incrBedField;
            }
            set
            {
                this.incrBedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incrBedSpecified
        {
            get
            {
                return this.incrBedFieldSpecified;
            }
            set
            {
                this.incrBedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int incrBedFr
        {
            get
            {
                return this.incrBedFrField;
            }
            set
            {
                this.incrBedFrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incrBedFrSpecified
        {
            get
            {
                return this.incrBedFrFieldSpecified;
            }
            set
            {
                this.incrBedFrFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int incrBedTo
        {
            get
            {
                return this.incrBedToField;
            }
            set
            {
                this.incrBedToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incrBedToSpecified
        {
            get
            {
                return this.incrBedToFieldSpecified;
            }
            set
            {
                this.incrBedToFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string institutChar
        {
            get
            {
                return this.institutCharField;
            }
            set
            {
                this.institutCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime issueDt
        {
            get
            {
                return this.issueDtField;
            }
            set
            {
                this.issueDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueDtSpecified
        {
            get
            {
                return this.issueDtFieldSpecified;
            }
            set
            {
                this.issueDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ownership
        {
            get
            {
                return this.ownershipField;
            }
            set
            {
                this.ownershipField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ptcNo
        {
            get
            {
                return this.ptcNoField;
            }
            set
            {
                this.ptcNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ptcStatus
        {
            get
            {
                return this.ptcStatusField;
            }
            set
            {
                this.ptcStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime rcvDt
        {
            get
            {
                return this.rcvDtField;
            }
            set
            {
                this.rcvDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvDtSpecified
        {
            get
            {
                return this.rcvDtFieldSpecified;
            }
            set
            {
                this.rcvDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefBrgy refBrgy
        {
            get
            {
                return this.refBrgyField;
            }
            set
            {
                this.refBrgyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByAppType
        {
            get
            {
                return this.refCodeByAppTypeField;
            }
            set
            {
                this.refCodeByAppTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByFacilityType
        {
            get
            {
                return this.refCodeByFacilityTypeField;
            }
            set
            {
                this.refCodeByFacilityTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByInstitutChar
        {
            get
            {
                return this.refCodeByInstitutCharField;
            }
            set
            {
                this.refCodeByInstitutCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByOwnership
        {
            get
            {
                return this.refCodeByOwnershipField;
            }
            set
            {
                this.refCodeByOwnershipField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByPtcStatus
        {
            get
            {
                return this.refCodeByPtcStatusField;
            }
            set
            {
                this.refCodeByPtcStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode refCodeByService
        {
            get
            {
                return this.refCodeByServiceField;
            }
            set
            {
                this.refCodeByServiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByApprovedBy
        {
            get
            {
                return this.refValnedexEmployeeByApprovedByField;
            }
            set
            {
                this.refValnedexEmployeeByApprovedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefValnedexEmployee refValnedexEmployeeByCheckedBy
        {
            get
            {
                return this.refValnedexEmployeeByCheckedByField;
            }
            set
            {
                this.refValnedexEmployeeByCheckedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility refFacility
        {
            get
            {
                return this.refFacilityField;
            }
            set
            {
                this.refFacilityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality
        {
            get
            {
                return this.refMunicipalityField;
            }
            set
            {
                this.refMunicipalityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince
        {
            get
            {
                return this.refProvinceField;
            }
            set
            {
                this.refProvinceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion refRegion
        {
            get
            {
                return this.refRegionField;
            }
            set
            {
                this.refRegionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scopeWork
        {
            get
            {
                return this.scopeWorkField;
            }
            set
            {
                this.scopeWorkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByCreatedBy
        {
            get
            {
                return this.snaUsersByCreatedByField;
            }
            set
            {
                this.snaUsersByCreatedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsSnaUsers snaUsersByUpdatedBy
        {
            get
            {
                return this.snaUsersByUpdatedByField;
            }
            set
            {
                this.snaUsersByUpdatedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get
            {
                return this.updatedByField;
            }
            set
            {
                this.updatedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt
        {
            get
            {
                return this.updatedDtField;
            }
            set
            {
                this.updatedDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified
        {
            get
            {
                return this.updatedDtFieldSpecified;
            }
            set
            {
                this.updatedDtFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.idtomis.valnedex.gov/")]
    public class wsRefBrgy
    {

        private string brgyCdField;

        private string brgyNameField;

        private string createdByField;

        private System.DateTime createdDtField;

        private bool createdDtFieldSpecified;

        private ushort disableFlgField;

        private bool disableFlgFieldSpecified;

        private string municipalityCdField;

        private string nscbBrgyCdField;

        private string nscbBrgyNameField;

        private string nscbMunicipalityCdField;

        private wsRefMunicipality refMunicipalityField;

        private string updatedByField;

        private System.DateTime updatedDtField;

        private bool updatedDtFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brgyCd
        {
            get
            {
                return this.brgyCdField;
            }
            set
            {
                this.brgyCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brgyName
        {
            get
            {
                return this.brgyNameField;
            }
            set
            {
                this.brgyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy
        {
            get
            {
                return this.createdByField;
            }
            set
            {
                this.createdByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt
        {
            get
            {
                return this.createdDtField;
            }
            set
            {
                this.createdDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified
        {
            get
            {
                return this.createdDtFieldSpecified;
            }
            set
            {
                this.createdDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort disableFlg
        {
            get
            {
                return this.disableFlgField;
            }
            set
            {
                this.disableFlgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableFlgSpecified
        {
            get
            {
                return this.disableFlgFieldSpecified;
            }
            set
            {
                this.disableFlgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string municipalityCd
        {
            get
            {
                return this.municipalityCdField;
            }
            set
            {
                this.municipalityCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbBrgyCd
        {
            get
            {
                return this.nscbBrgyCdField;
            }
            set
            {
                this.nscbBrgyCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbBrgyName
        {
            get
            {
                return this.nscbBrgyNameField;
            }
            set
            {
                this.nscbBrgyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityCd
        {
            get
            {
                return this.nscbMunicipalityCdField;
            }
            set
            {
                this.nscbMunicipalityCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality refMunicipality
        {
            get
            {
                return this.refMunicipalityField;
            }
            set
            {
                this.refMunicipalityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get
            {
                return this.updatedByField;
            }
            set
            {
                this.updatedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt
        {
            get
            {
                return this.updatedDtField;
            }
            set
            {
                this.updatedDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified
        {
            get
            {
                return this.updatedDtFieldSpecified;
            }
            set
            {
                this.updatedDtFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.idtomis.valnedex.gov/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public class wsRefMunicipality
    {

        private System.DateTime createdDtField;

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

        private System.DateTime updatedDtField;

        private bool updatedDtFieldSpecified;

        private string zipCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDt
        {
            get
            {
                return this.createdDtField;
            }
            set
            {
                this.createdDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDtSpecified
        {
            get
            {
                return this.createdDtFieldSpecified;
            }
            set
            {
                this.createdDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdby
        {
            get
            {
                return this.createdbyField;
            }
            set
            {
                this.createdbyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort disableflg
        {
            get
            {
                return this.disableflgField;
            }
            set
            {
                this.disableflgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableflgSpecified
        {
            get
            {
                return this.disableflgFieldSpecified;
            }
            set
            {
                this.disableflgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string municipalitycd
        {
            get
            {
                return this.municipalitycdField;
            }
            set
            {
                this.municipalitycdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string municipalityname
        {
            get
            {
                return this.municipalitynameField;
            }
            set
            {
                this.municipalitynameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityCd
        {
            get
            {
                return this.nscbMunicipalityCdField;
            }
            set
            {
                this.nscbMunicipalityCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbMunicipalityName
        {
            get
            {
                return this.nscbMunicipalityNameField;
            }
            set
            {
                this.nscbMunicipalityNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nscbZipCode
        {
            get
            {
                return this.nscbZipCodeField;
            }
            set
            {
                this.nscbZipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provCd
        {
            get
            {
                return this.provCdField;
            }
            set
            {
                this.provCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince refProvince
        {
            get
            {
                return this.refProvinceField;
            }
            set
            {
                this.refProvinceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedBy
        {
            get
            {
                return this.updatedByField;
            }
            set
            {
                this.updatedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime updatedDt
        {
            get
            {
                return this.updatedDtField;
            }
            set
            {
                this.updatedDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedDtSpecified
        {
            get
            {
                return this.updatedDtFieldSpecified;
            }
            set
            {
                this.updatedDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zipCode
        {
            get
            {
                return this.zipCodeField;
            }
            set
            {
                this.zipCodeField = value;
            }
        }
    }
}
