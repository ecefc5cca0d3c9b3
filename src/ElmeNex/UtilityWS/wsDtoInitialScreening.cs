namespace ElmeNex.UtilityWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082"), 
    System.ComponentModel.DesignerCategoryAttribute("code"), 
    System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/"), 
    System.SerializableAttribute()]
    public class wsDtoInitialScreening {
        
        private string analystField;
        
        private string analyticalChallengeVenueField;
        
        private System.DateTime cancelDtField;

        private bool cancelDtFieldSpecified;
        
        private string cancelDtXMLField;
        
        private System.DateTime cdtrArriveddtField;

        private bool cdtrArriveddtFieldSpecified;
        
        private string cdtrArriveddtXMLField;
        
        private string cdtrPickedUpbyField;
        
        private System.DateTime cdtrPickedUpdtField;

        private bool cdtrPickedUpdtFieldSpecified;
        
        private string cdtrPickedUpdtXMLField;
        
        private string cdtrPrintedByField;
        
        private System.DateTime cdtrPrintedDtField;

        private bool cdtrPrintedDtFieldSpecified;
        
        private string cdtrPrintedDtXMLField;
        
        private string cdtrReceivedByField;
        
        private string cdtrReleasedByField;
        
        private string cfmChemistField;
        
        private string cfmChiefChemistField;
        
        private ushort cfmDocumentsCompleteField;

        private bool cfmDocumentsCompleteFieldSpecified;
        
        private string cfmDocumentsCompleteStrField;
        
        private ushort cfmEquipmntOutofOrderField;

        private bool cfmEquipmntOutofOrderFieldSpecified;
        
        private string cfmEquipmntOutofOrderStrField;
        
        private string cfmFailureToConfirmReasonField;
        
        private string cfmFailureToConfirmRemField;
        
        private string cfmLabHeadField;
        
        private ushort cfmNoReagentGasField;

        private bool cfmNoReagentGasFieldSpecified;
        
        private string cfmNoReagentGasStrField;
        
        private ushort cfmQtyNotSufficientField;

        private bool cfmQtyNotSufficientFieldSpecified;
        
        private string cfmQtyNotSufficientStrField;
        
        private ushort cfmRejectedforConfirmatoryField;

        private bool cfmRejectedforConfirmatoryFieldSpecified;
        
        private System.DateTime cfmRejectedforConfirmatoryDtField;

        private bool cfmRejectedforConfirmatoryDtFieldSpecified;
        
        private string cfmRejectedforConfirmatoryDtXMLField;
        
        private string cfmRejectedforConfirmatoryStrField;
        
        private string cfmResultRemField;
        
        private ushort cfmSpecimenConditionSealIntactField;

        private bool cfmSpecimenConditionSealIntactFieldSpecified;
        
        private string cfmSpecimenConditionSealIntactStrField;
        
        private System.DateTime cfmSpecimenReceiptDtField;

        private bool cfmSpecimenReceiptDtFieldSpecified;
        
        private string cfmSpecimenReceiptDtXMLField;
        
        private string cfmSpecimenReceiptRemField;
        
        private string cfmSpecimenReceivedByField;
        
        private string cfmSpecimenReceivedFromField;
        
        private string cfmSpecimenReceivedFromCourierField;
        
        private System.DateTime cfmTestDtField;

        private bool cfmTestDtFieldSpecified;
        
        private string cfmTestDtXMLField;
        
        private string cfmTestResultField;
        
        private string cfmtestMethodField;
        
        private string chaChemistField;
        
        private string chaChiefChemistField;
        
        private ushort chaDocumentsCompleteField;

        private bool chaDocumentsCompleteFieldSpecified;
        
        private string chaDocumentsCompleteStrField;
        
        private string chaFailureToConfirmReasonField;
        
        private string chaFailureToConfirmRemField;
        
        private string chaLabHeadField;
        
        private ushort chaRejectedforConfirmatoryField;

        private bool chaRejectedforConfirmatoryFieldSpecified;
        
        private string chaRejectedforConfirmatoryStrField;
        
        private ushort chaSpecimenConditionSealIntactField;

        private bool chaSpecimenConditionSealIntactFieldSpecified;
        
        private string chaSpecimenConditionSealIntactStrField;
        
        private System.DateTime chaSpecimenReceiptDtField;

        private bool chaSpecimenReceiptDtFieldSpecified;
        
        private string chaSpecimenReceiptDtXMLField;
        
        private string chaSpecimenReceiptRemField;
        
        private string chaSpecimenReceivedByField;
        
        private string chaSpecimenReceivedFromField;
        
        private string chaSpecimenReceivedFromCourierField;
        
        private System.DateTime chaTestDtField;

        private bool chaTestDtFieldSpecified;
        
        private string chaTestDtXMLField;
        
        private string chaTestResultField;
        
        private string chatestMethodField;
        
        private string confirmatoryLabField;
        
        private ushort confirmatoryTestDoneField;

        private bool confirmatoryTestDoneFieldSpecified;
        
        private string confirmatoryTestDoneStrField;
        
        private string createdByField;
        
        private System.DateTime createdDtField;

        private bool createdDtFieldSpecified;
        
        private string createdDtXMLField;
        
        private string downloadedByField;
        
        private System.DateTime downloadedDtField;

        private bool downloadedDtFieldSpecified;
        
        private string downloadedDtXMLField;
        
        private string dtrPrintedByField;
        
        private System.DateTime dtrPrintedDtField;

        private bool dtrPrintedDtFieldSpecified;
        
        private string dtrPrintedDtXMLField;
        
        private string dtrReceivedByField;
        
        private System.DateTime dtrReceivedDtField;

        private bool dtrReceivedDtFieldSpecified;
        
        private string dtrReceivedDtXMLField;
        
        private string dtrReleasedByField;
        
        private string facilityNoField;
        
        private System.DateTime forchaspecimenRelDtField;

        private bool forchaspecimenRelDtFieldSpecified;
        
        private string forchaspecimenRelDtXMLField;
        
        private string forchaspecimenRelToField;
        
        private string forchaspecimenRelToCourierField;
        
        private wsDtoInitialScreeningId idField;
        
        private string labheadField;
        
        private ushort onlineTagField;
        
        private string onlineTagStrField;
        
        private string retDTLspecimenRelToField;
        
        private ushort sentToConfirmatoryLabField;
        
        private System.DateTime sentToConfirmatoryLabDtField;

        private bool sentToConfirmatoryLabDtFieldSpecified;
        
        private string sentToConfirmatoryLabDtXMLField;
        
        private string sentToConfirmatoryLabStrField;
        
        private string specimenCdField;
        
        private System.DateTime specimenCollDtField;

        private bool specimenCollDtFieldSpecified;
        
        private string specimenCollDtXMLField;
        
        private ushort specimenReceivedByCdtlField;

        private bool specimenReceivedByCdtlFieldSpecified;
        
        private string specimenReceivedByCdtlStrField;
        
        private System.DateTime specimenRelDtField;

        private bool specimenRelDtFieldSpecified;
        
        private string specimenRelDtXMLField;
        
        private string specimenRelToField;
        
        private string specimenRelToCourierField;
        
        private string testCancelReasonField;
        
        private string testCancelRemField;
        
        private System.DateTime testDtField;

        private bool testDtFieldSpecified;
        
        private string testDtXMLField;
        
        private string testMethodField;
        
        private string testResultField;
        
        private string updatedByField;
        
        private System.DateTime updatedDtField;

        private bool updatedDtFieldSpecified;
        
        private string updatedDtXMLField;
        
        private string uploadedByField;
        
        private System.DateTime uploadedDtField;

        private bool uploadedDtFieldSpecified;
        
        private string uploadedDtXMLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string analyst {
            get {
                return this.analystField;
            }
            set {
                this.analystField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string analyticalChallengeVenue {
            get {
                return this.analyticalChallengeVenueField;
            }
            set {
                this.analyticalChallengeVenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cancelDt {
            get {
                return this.cancelDtField;
            }
            set {
                this.cancelDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancelDtSpecified {
            get {
                return this.cancelDtFieldSpecified;
            }
            set {
                this.cancelDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelDtXML {
            get {
                return this.cancelDtXMLField;
            }
            set {
                this.cancelDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrArriveddt {
            get {
                return this.cdtrArriveddtField;
            }
            set {
                this.cdtrArriveddtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrArriveddtSpecified {
            get {
                return this.cdtrArriveddtFieldSpecified;
            }
            set {
                this.cdtrArriveddtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrArriveddtXML {
            get {
                return this.cdtrArriveddtXMLField;
            }
            set {
                this.cdtrArriveddtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPickedUpby {
            get {
                return this.cdtrPickedUpbyField;
            }
            set {
                this.cdtrPickedUpbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrPickedUpdt {
            get {
                return this.cdtrPickedUpdtField;
            }
            set {
                this.cdtrPickedUpdtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrPickedUpdtSpecified {
            get {
                return this.cdtrPickedUpdtFieldSpecified;
            }
            set {
                this.cdtrPickedUpdtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPickedUpdtXML {
            get {
                return this.cdtrPickedUpdtXMLField;
            }
            set {
                this.cdtrPickedUpdtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPrintedBy {
            get {
                return this.cdtrPrintedByField;
            }
            set {
                this.cdtrPrintedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrPrintedDt {
            get {
                return this.cdtrPrintedDtField;
            }
            set {
                this.cdtrPrintedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrPrintedDtSpecified {
            get {
                return this.cdtrPrintedDtFieldSpecified;
            }
            set {
                this.cdtrPrintedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPrintedDtXML {
            get {
                return this.cdtrPrintedDtXMLField;
            }
            set {
                this.cdtrPrintedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrReceivedBy {
            get {
                return this.cdtrReceivedByField;
            }
            set {
                this.cdtrReceivedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrReleasedBy {
            get {
                return this.cdtrReleasedByField;
            }
            set {
                this.cdtrReleasedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmChemist {
            get {
                return this.cfmChemistField;
            }
            set {
                this.cfmChemistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmChiefChemist {
            get {
                return this.cfmChiefChemistField;
            }
            set {
                this.cfmChiefChemistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmDocumentsComplete {
            get {
                return this.cfmDocumentsCompleteField;
            }
            set {
                this.cfmDocumentsCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmDocumentsCompleteSpecified {
            get {
                return this.cfmDocumentsCompleteFieldSpecified;
            }
            set {
                this.cfmDocumentsCompleteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmDocumentsCompleteStr {
            get {
                return this.cfmDocumentsCompleteStrField;
            }
            set {
                this.cfmDocumentsCompleteStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmEquipmntOutofOrder {
            get {
                return this.cfmEquipmntOutofOrderField;
            }
            set {
                this.cfmEquipmntOutofOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmEquipmntOutofOrderSpecified {
            get {
                return this.cfmEquipmntOutofOrderFieldSpecified;
            }
            set {
                this.cfmEquipmntOutofOrderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmEquipmntOutofOrderStr {
            get {
                return this.cfmEquipmntOutofOrderStrField;
            }
            set {
                this.cfmEquipmntOutofOrderStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmFailureToConfirmReason {
            get {
                return this.cfmFailureToConfirmReasonField;
            }
            set {
                this.cfmFailureToConfirmReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmFailureToConfirmRem {
            get {
                return this.cfmFailureToConfirmRemField;
            }
            set {
                this.cfmFailureToConfirmRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmLabHead {
            get {
                return this.cfmLabHeadField;
            }
            set {
                this.cfmLabHeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmNoReagentGas {
            get {
                return this.cfmNoReagentGasField;
            }
            set {
                this.cfmNoReagentGasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmNoReagentGasSpecified {
            get {
                return this.cfmNoReagentGasFieldSpecified;
            }
            set {
                this.cfmNoReagentGasFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmNoReagentGasStr {
            get {
                return this.cfmNoReagentGasStrField;
            }
            set {
                this.cfmNoReagentGasStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmQtyNotSufficient {
            get {
                return this.cfmQtyNotSufficientField;
            }
            set {
                this.cfmQtyNotSufficientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmQtyNotSufficientSpecified {
            get {
                return this.cfmQtyNotSufficientFieldSpecified;
            }
            set {
                this.cfmQtyNotSufficientFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmQtyNotSufficientStr {
            get {
                return this.cfmQtyNotSufficientStrField;
            }
            set {
                this.cfmQtyNotSufficientStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmRejectedforConfirmatory {
            get {
                return this.cfmRejectedforConfirmatoryField;
            }
            set {
                this.cfmRejectedforConfirmatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmRejectedforConfirmatorySpecified {
            get {
                return this.cfmRejectedforConfirmatoryFieldSpecified;
            }
            set {
                this.cfmRejectedforConfirmatoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmRejectedforConfirmatoryDt {
            get {
                return this.cfmRejectedforConfirmatoryDtField;
            }
            set {
                this.cfmRejectedforConfirmatoryDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmRejectedforConfirmatoryDtSpecified {
            get {
                return this.cfmRejectedforConfirmatoryDtFieldSpecified;
            }
            set {
                this.cfmRejectedforConfirmatoryDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmRejectedforConfirmatoryDtXML {
            get {
                return this.cfmRejectedforConfirmatoryDtXMLField;
            }
            set {
                this.cfmRejectedforConfirmatoryDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmRejectedforConfirmatoryStr {
            get {
                return this.cfmRejectedforConfirmatoryStrField;
            }
            set {
                this.cfmRejectedforConfirmatoryStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmResultRem {
            get {
                return this.cfmResultRemField;
            }
            set {
                this.cfmResultRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmSpecimenConditionSealIntact {
            get {
                return this.cfmSpecimenConditionSealIntactField;
            }
            set {
                this.cfmSpecimenConditionSealIntactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmSpecimenConditionSealIntactSpecified {
            get {
                return this.cfmSpecimenConditionSealIntactFieldSpecified;
            }
            set {
                this.cfmSpecimenConditionSealIntactFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenConditionSealIntactStr {
            get {
                return this.cfmSpecimenConditionSealIntactStrField;
            }
            set {
                this.cfmSpecimenConditionSealIntactStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmSpecimenReceiptDt {
            get {
                return this.cfmSpecimenReceiptDtField;
            }
            set {
                this.cfmSpecimenReceiptDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmSpecimenReceiptDtSpecified {
            get {
                return this.cfmSpecimenReceiptDtFieldSpecified;
            }
            set {
                this.cfmSpecimenReceiptDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceiptDtXML {
            get {
                return this.cfmSpecimenReceiptDtXMLField;
            }
            set {
                this.cfmSpecimenReceiptDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceiptRem {
            get {
                return this.cfmSpecimenReceiptRemField;
            }
            set {
                this.cfmSpecimenReceiptRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedBy {
            get {
                return this.cfmSpecimenReceivedByField;
            }
            set {
                this.cfmSpecimenReceivedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedFrom {
            get {
                return this.cfmSpecimenReceivedFromField;
            }
            set {
                this.cfmSpecimenReceivedFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedFromCourier {
            get {
                return this.cfmSpecimenReceivedFromCourierField;
            }
            set {
                this.cfmSpecimenReceivedFromCourierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmTestDt {
            get {
                return this.cfmTestDtField;
            }
            set {
                this.cfmTestDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmTestDtSpecified {
            get {
                return this.cfmTestDtFieldSpecified;
            }
            set {
                this.cfmTestDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmTestDtXML {
            get {
                return this.cfmTestDtXMLField;
            }
            set {
                this.cfmTestDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmTestResult {
            get {
                return this.cfmTestResultField;
            }
            set {
                this.cfmTestResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmtestMethod {
            get {
                return this.cfmtestMethodField;
            }
            set {
                this.cfmtestMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaChemist {
            get {
                return this.chaChemistField;
            }
            set {
                this.chaChemistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaChiefChemist {
            get {
                return this.chaChiefChemistField;
            }
            set {
                this.chaChiefChemistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaDocumentsComplete {
            get {
                return this.chaDocumentsCompleteField;
            }
            set {
                this.chaDocumentsCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaDocumentsCompleteSpecified {
            get {
                return this.chaDocumentsCompleteFieldSpecified;
            }
            set {
                this.chaDocumentsCompleteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaDocumentsCompleteStr {
            get {
                return this.chaDocumentsCompleteStrField;
            }
            set {
                this.chaDocumentsCompleteStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaFailureToConfirmReason {
            get {
                return this.chaFailureToConfirmReasonField;
            }
            set {
                this.chaFailureToConfirmReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaFailureToConfirmRem {
            get {
                return this.chaFailureToConfirmRemField;
            }
            set {
                this.chaFailureToConfirmRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaLabHead {
            get {
                return this.chaLabHeadField;
            }
            set {
                this.chaLabHeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaRejectedforConfirmatory {
            get {
                return this.chaRejectedforConfirmatoryField;
            }
            set {
                this.chaRejectedforConfirmatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaRejectedforConfirmatorySpecified {
            get {
                return this.chaRejectedforConfirmatoryFieldSpecified;
            }
            set {
                this.chaRejectedforConfirmatoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaRejectedforConfirmatoryStr {
            get {
                return this.chaRejectedforConfirmatoryStrField;
            }
            set {
                this.chaRejectedforConfirmatoryStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaSpecimenConditionSealIntact {
            get {
                return this.chaSpecimenConditionSealIntactField;
            }
            set {
                this.chaSpecimenConditionSealIntactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaSpecimenConditionSealIntactSpecified {
            get {
                return this.chaSpecimenConditionSealIntactFieldSpecified;
            }
            set {
                this.chaSpecimenConditionSealIntactFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenConditionSealIntactStr {
            get {
                return this.chaSpecimenConditionSealIntactStrField;
            }
            set {
                this.chaSpecimenConditionSealIntactStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime chaSpecimenReceiptDt {
            get {
                return this.chaSpecimenReceiptDtField;
            }
            set {
                this.chaSpecimenReceiptDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaSpecimenReceiptDtSpecified {
            get {
                return this.chaSpecimenReceiptDtFieldSpecified;
            }
            set {
                this.chaSpecimenReceiptDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceiptDtXML {
            get {
                return this.chaSpecimenReceiptDtXMLField;
            }
            set {
                this.chaSpecimenReceiptDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceiptRem {
            get {
                return this.chaSpecimenReceiptRemField;
            }
            set {
                this.chaSpecimenReceiptRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedBy {
            get {
                return this.chaSpecimenReceivedByField;
            }
            set {
                this.chaSpecimenReceivedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedFrom {
            get {
                return this.chaSpecimenReceivedFromField;
            }
            set {
                this.chaSpecimenReceivedFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedFromCourier {
            get {
                return this.chaSpecimenReceivedFromCourierField;
            }
            set {
                this.chaSpecimenReceivedFromCourierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime chaTestDt {
            get {
                return this.chaTestDtField;
            }
            set {
                this.chaTestDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaTestDtSpecified {
            get {
                return this.chaTestDtFieldSpecified;
            }
            set {
                this.chaTestDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaTestDtXML {
            get {
                return this.chaTestDtXMLField;
            }
            set {
                this.chaTestDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaTestResult {
            get {
                return this.chaTestResultField;
            }
            set {
                this.chaTestResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chatestMethod {
            get {
                return this.chatestMethodField;
            }
            set {
                this.chatestMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmatoryLab {
            get {
                return this.confirmatoryLabField;
            }
            set {
                this.confirmatoryLabField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort confirmatoryTestDone {
            get {
                return this.confirmatoryTestDoneField;
            }
            set {
                this.confirmatoryTestDoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool confirmatoryTestDoneSpecified {
            get {
                return this.confirmatoryTestDoneFieldSpecified;
            }
            set {
                this.confirmatoryTestDoneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmatoryTestDoneStr {
            get {
                return this.confirmatoryTestDoneStrField;
            }
            set {
                this.confirmatoryTestDoneStrField = value;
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
        public string createdDtXML {
            get {
                return this.createdDtXMLField;
            }
            set {
                this.createdDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedBy {
            get {
                return this.downloadedByField;
            }
            set {
                this.downloadedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime downloadedDt {
            get {
                return this.downloadedDtField;
            }
            set {
                this.downloadedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool downloadedDtSpecified {
            get {
                return this.downloadedDtFieldSpecified;
            }
            set {
                this.downloadedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string downloadedDtXML {
            get {
                return this.downloadedDtXMLField;
            }
            set {
                this.downloadedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrPrintedBy {
            get {
                return this.dtrPrintedByField;
            }
            set {
                this.dtrPrintedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtrPrintedDt {
            get {
                return this.dtrPrintedDtField;
            }
            set {
                this.dtrPrintedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtrPrintedDtSpecified {
            get {
                return this.dtrPrintedDtFieldSpecified;
            }
            set {
                this.dtrPrintedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrPrintedDtXML {
            get {
                return this.dtrPrintedDtXMLField;
            }
            set {
                this.dtrPrintedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReceivedBy {
            get {
                return this.dtrReceivedByField;
            }
            set {
                this.dtrReceivedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtrReceivedDt {
            get {
                return this.dtrReceivedDtField;
            }
            set {
                this.dtrReceivedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtrReceivedDtSpecified {
            get {
                return this.dtrReceivedDtFieldSpecified;
            }
            set {
                this.dtrReceivedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReceivedDtXML {
            get {
                return this.dtrReceivedDtXMLField;
            }
            set {
                this.dtrReceivedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReleasedBy {
            get {
                return this.dtrReleasedByField;
            }
            set {
                this.dtrReleasedByField = value;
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
        public System.DateTime forchaspecimenRelDt {
            get {
                return this.forchaspecimenRelDtField;
            }
            set {
                this.forchaspecimenRelDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forchaspecimenRelDtSpecified {
            get {
                return this.forchaspecimenRelDtFieldSpecified;
            }
            set {
                this.forchaspecimenRelDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelDtXML {
            get {
                return this.forchaspecimenRelDtXMLField;
            }
            set {
                this.forchaspecimenRelDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelTo {
            get {
                return this.forchaspecimenRelToField;
            }
            set {
                this.forchaspecimenRelToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelToCourier {
            get {
                return this.forchaspecimenRelToCourierField;
            }
            set {
                this.forchaspecimenRelToCourierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoInitialScreeningId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string labhead {
            get {
                return this.labheadField;
            }
            set {
                this.labheadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort onlineTag {
            get {
                return this.onlineTagField;
            }
            set {
                this.onlineTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string onlineTagStr {
            get {
                return this.onlineTagStrField;
            }
            set {
                this.onlineTagStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string retDTLspecimenRelTo {
            get {
                return this.retDTLspecimenRelToField;
            }
            set {
                this.retDTLspecimenRelToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort sentToConfirmatoryLab {
            get {
                return this.sentToConfirmatoryLabField;
            }
            set {
                this.sentToConfirmatoryLabField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime sentToConfirmatoryLabDt {
            get {
                return this.sentToConfirmatoryLabDtField;
            }
            set {
                this.sentToConfirmatoryLabDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sentToConfirmatoryLabDtSpecified {
            get {
                return this.sentToConfirmatoryLabDtFieldSpecified;
            }
            set {
                this.sentToConfirmatoryLabDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sentToConfirmatoryLabDtXML {
            get {
                return this.sentToConfirmatoryLabDtXMLField;
            }
            set {
                this.sentToConfirmatoryLabDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sentToConfirmatoryLabStr {
            get {
                return this.sentToConfirmatoryLabStrField;
            }
            set {
                this.sentToConfirmatoryLabStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenCd {
            get {
                return this.specimenCdField;
            }
            set {
                this.specimenCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime specimenCollDt {
            get {
                return this.specimenCollDtField;
            }
            set {
                this.specimenCollDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenCollDtSpecified {
            get {
                return this.specimenCollDtFieldSpecified;
            }
            set {
                this.specimenCollDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenCollDtXML {
            get {
                return this.specimenCollDtXMLField;
            }
            set {
                this.specimenCollDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort specimenReceivedByCdtl {
            get {
                return this.specimenReceivedByCdtlField;
            }
            set {
                this.specimenReceivedByCdtlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenReceivedByCdtlSpecified {
            get {
                return this.specimenReceivedByCdtlFieldSpecified;
            }
            set {
                this.specimenReceivedByCdtlFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenReceivedByCdtlStr {
            get {
                return this.specimenReceivedByCdtlStrField;
            }
            set {
                this.specimenReceivedByCdtlStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime specimenRelDt {
            get {
                return this.specimenRelDtField;
            }
            set {
                this.specimenRelDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenRelDtSpecified {
            get {
                return this.specimenRelDtFieldSpecified;
            }
            set {
                this.specimenRelDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelDtXML {
            get {
                return this.specimenRelDtXMLField;
            }
            set {
                this.specimenRelDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelTo {
            get {
                return this.specimenRelToField;
            }
            set {
                this.specimenRelToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelToCourier {
            get {
                return this.specimenRelToCourierField;
            }
            set {
                this.specimenRelToCourierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testCancelReason {
            get {
                return this.testCancelReasonField;
            }
            set {
                this.testCancelReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testCancelRem {
            get {
                return this.testCancelRemField;
            }
            set {
                this.testCancelRemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime testDt {
            get {
                return this.testDtField;
            }
            set {
                this.testDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool testDtSpecified {
            get {
                return this.testDtFieldSpecified;
            }
            set {
                this.testDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testDtXML {
            get {
                return this.testDtXMLField;
            }
            set {
                this.testDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testMethod {
            get {
                return this.testMethodField;
            }
            set {
                this.testMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testResult {
            get {
                return this.testResultField;
            }
            set {
                this.testResultField = value;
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
        public string updatedDtXML {
            get {
                return this.updatedDtXMLField;
            }
            set {
                this.updatedDtXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uploadedBy {
            get {
                return this.uploadedByField;
            }
            set {
                this.uploadedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime uploadedDt {
            get {
                return this.uploadedDtField;
            }
            set {
                this.uploadedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploadedDtSpecified {
            get {
                return this.uploadedDtFieldSpecified;
            }
            set {
                this.uploadedDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
}
