using System;
using System.ComponentModel;

namespace ElmeNex.ClientRegistrationWSService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.clientregistry.example/")]
    [Serializable]
    public class wsElmeNex
    {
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

        #region "Properties"
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrRegCd
        {
            get
            {
                return this.adrRegCdField;
            }
            set
            {
                this.adrRegCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrStreet
        {
            get
            {
                return this.adrStreetField;
            }
            set
            {
                this.adrStreetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adrZipCd
        {
            get
            {
                return this.adrZipCdField;
            }
            set
            {
                this.adrZipCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceCityCd
        {
            get
            {
                return this.birthPlaceCityCdField;
            }
            set
            {
                this.birthPlaceCityCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceCountry
        {
            get
            {
                return this.birthPlaceCountryField;
            }
            set
            {
                this.birthPlaceCountryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceProvCd
        {
            get
            {
                return this.birthPlaceProvCdField;
            }
            set
            {
                this.birthPlaceProvCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthPlaceRegionCd
        {
            get
            {
                return this.birthPlaceRegionCdField;
            }
            set
            {
                this.birthPlaceRegionCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string civilStat
        {
            get
            {
                return this.civilStatField;
            }
            set
            {
                this.civilStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime clientBdt
        {
            get
            {
                return this.clientBdtField;
            }
            set
            {
                this.clientBdtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientBdtSpecified
        {
            get
            {
                return this.clientBdtFieldSpecified;
            }
            set
            {
                this.clientBdtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientBdtXML
        {
            get
            {
                return this.clientBdtXMLField;
            }
            set
            {
                this.clientBdtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientFname
        {
            get
            {
                return this.clientFnameField;
            }
            set
            {
                this.clientFnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientFullName
        {
            get
            {
                return this.clientFullNameField;
            }
            set
            {
                this.clientFullNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientGender
        {
            get
            {
                return this.clientGenderField;
            }
            set
            {
                this.clientGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientGenderDesc
        {
            get
            {
                return this.clientGenderDescField;
            }
            set
            {
                this.clientGenderDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientId
        {
            get
            {
                return this.clientIdField;
            }
            set
            {
                this.clientIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientLname
        {
            get
            {
                return this.clientLnameField;
            }
            set
            {
                this.clientLnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientMname
        {
            get
            {
                return this.clientMnameField;
            }
            set
            {
                this.clientMnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] clientPhoto
        {
            get
            {
                return this.clientPhotoField;
            }
            set
            {
                this.clientPhotoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDtXML
        {
            get
            {
                return this.createdDtXMLField;
            }
            set
            {
                this.createdDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedBy
        {
            get
            {
                return this.downloadedByField;
            }
            set
            {
                this.downloadedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime downloadedDt
        {
            get
            {
                return this.downloadedDtField;
            }
            set
            {
                this.downloadedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool downloadedDtSpecified
        {
            get
            {
                return this.downloadedDtFieldSpecified;
            }
            set
            {
                this.downloadedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedDtXML
        {
            get
            {
                return this.downloadedDtXMLField;
            }
            set
            {
                this.downloadedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("elmeNexIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public wsElmeNexId[] elmeNexIds
        {
            get
            {
                return this.elmeNexIdsField;
            }
            set
            {
                this.elmeNexIdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string landlineNo
        {
            get
            {
                return this.landlineNoField;
            }
            set
            {
                this.landlineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastDtPos
        {
            get
            {
                return this.lastDtPosField;
            }
            set
            {
                this.lastDtPosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastDtPosSpecified
        {
            get
            {
                return this.lastDtPosFieldSpecified;
            }
            set
            {
                this.lastDtPosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastTran
        {
            get
            {
                return this.lastTranField;
            }
            set
            {
                this.lastTranField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobileNo
        {
            get
            {
                return this.mobileNoField;
            }
            set
            {
                this.mobileNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherFullName
        {
            get
            {
                return this.motherFullNameField;
            }
            set
            {
                this.motherFullNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenFname
        {
            get
            {
                return this.motherMaidenFnameField;
            }
            set
            {
                this.motherMaidenFnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenLname
        {
            get
            {
                return this.motherMaidenLnameField;
            }
            set
            {
                this.motherMaidenLnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motherMaidenMname
        {
            get
            {
                return this.motherMaidenMnameField;
            }
            set
            {
                this.motherMaidenMnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag
        {
            get
            {
                return this.onlineTagField;
            }
            set
            {
                this.onlineTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onlineTagSpecified
        {
            get
            {
                return this.onlineTagFieldSpecified;
            }
            set
            {
                this.onlineTagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string posLast6Mos
        {
            get
            {
                return this.posLast6MosField;
            }
            set
            {
                this.posLast6MosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refBioId
        {
            get
            {
                return this.refBioIdField;
            }
            set
            {
                this.refBioIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte removeFrLto
        {
            get
            {
                return this.removeFrLtoField;
            }
            set
            {
                this.removeFrLtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool removeFrLtoSpecified
        {
            get
            {
                return this.removeFrLtoFieldSpecified;
            }
            set
            {
                this.removeFrLtoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte sentToLto
        {
            get
            {
                return this.sentToLtoField;
            }
            set
            {
                this.sentToLtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sentToLtoSpecified
        {
            get
            {
                return this.sentToLtoFieldSpecified;
            }
            set
            {
                this.sentToLtoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updatedDtXML
        {
            get
            {
                return this.updatedDtXMLField;
            }
            set
            {
                this.updatedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uploadedBy
        {
            get
            {
                return this.uploadedByField;
            }
            set
            {
                this.uploadedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime uploadedDt
        {
            get
            {
                return this.uploadedDtField;
            }
            set
            {
                this.uploadedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploadedDtSpecified
        {
            get
            {
                return this.uploadedDtFieldSpecified;
            }
            set
            {
                this.uploadedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uploadedDtXML
        {
            get
            {
                return this.uploadedDtXMLField;
            }
            set
            {
                this.uploadedDtXMLField = value;
            }
        }
        #endregion

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.clientregistry.example/")]
    [Serializable]
    public class wsElmeNexId
    {
        private string createdByField;
        private System.DateTime createdDtField;
        private bool createdDtFieldSpecified;
        private string createdDtXMLField;
        private wsElmeNexIdId idField;
        private string idNoField;
        private string idTypeDescField;
        private string issuerNameField;
        private ushort onlineTagField;
        private string updatedByField;
        private System.DateTime updatedDtField;
        private bool updatedDtFieldSpecified;
        private string updatedDtXMLField;

        #region "Properties"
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
        public string createdDtXML
        {
            get
            {
                return this.createdDtXMLField;
            }
            set
            {
                this.createdDtXMLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsElmeNexIdId id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idNo
        {
            get
            {
                return this.idNoField;
            }
            set
            {
                this.idNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idTypeDesc
        {
            get
            {
                return this.idTypeDescField;
            }
            set
            {
                this.idTypeDescField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuerName
        {
            get
            {
                return this.issuerNameField;
            }
            set
            {
                this.issuerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag
        {
            get
            {
                return this.onlineTagField;
            }
            set
            {
                this.onlineTagField = value;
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
        public string updatedDtXML
        {
            get
            {
                return this.updatedDtXMLField;
            }
            set
            {
                this.updatedDtXMLField = value;
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.clientregistry.example/")]
    [Serializable]
    public class wsElmeNexIdId
    {
        private string clientIdField;
        private string idTypeField;

        #region "Properties"
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientId
        {
            get
            {
                return this.clientIdField;
            }
            set
            {
                this.clientIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idType
        {
            get
            {
                return this.idTypeField;
            }
            set
            {
                this.idTypeField = value;
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.clientregistry.example/")]
    [Serializable]
    public class wsDtoTestPurposeId
    {
        private string cfNoField;
        private string facilityNoField;
        private string testPurposeField;

        #region "Properties"
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfNo
        {
            get
            {
                return this.cfNoField;
            }
            set
            {
                this.cfNoField = value;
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
        public string testPurpose
        {
            get
            {
                return this.testPurposeField;
            }
            set
            {
                this.testPurposeField = value;
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.clientregistry.example/")]
    [Serializable]
    public class wsSnaGroup
    {
        private System.DateTime activeDtField;
        private bool activeDtFieldSpecified;
        private string createdByField;
        private System.DateTime createdDtField;
        private bool createdDtFieldSpecified;
        private string groupCdField;
        private string groupDsField;
        private System.DateTime inactiveDtField;
        private bool inactiveDtFieldSpecified;
        private string recStatusField;
        private wsSnaUsers snaUsersByCreatedByField;
        private wsSnaUsers snaUsersByUpdatedByField;
        private string updatedByField;
        private System.DateTime updatedDtField;
        private bool updatedDtFieldSpecified;

        #region "Properties"
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime activeDt
        {
            get
            {
                return this.activeDtField;
            }
            set
            {
                this.activeDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeDtSpecified
        {
            get
            {
                return this.activeDtFieldSpecified;
            }
            set
            {
                this.activeDtFieldSpecified = value;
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
        public string groupCd
        {
            get
            {
                return this.groupCdField;
            }
            set
            {
                this.groupCdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string groupDs
        {
            get
            {
                return this.groupDsField;
            }
            set
            {
                this.groupDsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime inactiveDt
        {
            get
            {
                return this.inactiveDtField;
            }
            set
            {
                this.inactiveDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDtSpecified
        {
            get
            {
                return this.inactiveDtFieldSpecified;
            }
            set
            {
                this.inactiveDtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recStatus
        {
            get
            {
                return this.recStatusField;
            }
            set
            {
                this.recStatusField = value;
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
        #endregion
    }
}
