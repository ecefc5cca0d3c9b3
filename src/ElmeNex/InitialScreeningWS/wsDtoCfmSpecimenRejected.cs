namespace ElmeNex.InitialScreeningWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.screening.example/")]
    public partial class wsDtoCfmSpecimenRejected {

        private string analystField;

        private string analyticalChallengeVenueField;

        private System.DateTime cancelDtField;

        private bool cancelDtFieldSpecified;

        private string cancelDtXMLField;

        private string ccfNoField;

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

        private string cfNoField;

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

        private int internalKeyField;

        private bool internalKeyFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string analyst {
            get {
                return this.analystField;
            }
            set {
                this.analystField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string analyticalChallengeVenue {
            get {
                return this.analyticalChallengeVenueField;
            }
            set {
                this.analyticalChallengeVenueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cancelDt {
            get {
                return this.cancelDtField;
            }
            set {
                this.cancelDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancelDtSpecified {
            get {
                return this.cancelDtFieldSpecified;
            }
            set {
                this.cancelDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelDtXML {
            get {
                return this.cancelDtXMLField;
            }
            set {
                this.cancelDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ccfNo {
            get {
                return this.ccfNoField;
            }
            set {
                this.ccfNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrArriveddt {
            get {
                return this.cdtrArriveddtField;
            }
            set {
                this.cdtrArriveddtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrArriveddtSpecified {
            get {
                return this.cdtrArriveddtFieldSpecified;
            }
            set {
                this.cdtrArriveddtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrArriveddtXML {
            get {
                return this.cdtrArriveddtXMLField;
            }
            set {
                this.cdtrArriveddtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPickedUpby {
            get {
                return this.cdtrPickedUpbyField;
            }
            set {
                this.cdtrPickedUpbyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrPickedUpdt {
            get {
                return this.cdtrPickedUpdtField;
            }
            set {
                this.cdtrPickedUpdtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrPickedUpdtSpecified {
            get {
                return this.cdtrPickedUpdtFieldSpecified;
            }
            set {
                this.cdtrPickedUpdtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPickedUpdtXML {
            get {
                return this.cdtrPickedUpdtXMLField;
            }
            set {
                this.cdtrPickedUpdtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPrintedBy {
            get {
                return this.cdtrPrintedByField;
            }
            set {
                this.cdtrPrintedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cdtrPrintedDt {
            get {
                return this.cdtrPrintedDtField;
            }
            set {
                this.cdtrPrintedDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdtrPrintedDtSpecified {
            get {
                return this.cdtrPrintedDtFieldSpecified;
            }
            set {
                this.cdtrPrintedDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrPrintedDtXML {
            get {
                return this.cdtrPrintedDtXMLField;
            }
            set {
                this.cdtrPrintedDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrReceivedBy {
            get {
                return this.cdtrReceivedByField;
            }
            set {
                this.cdtrReceivedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdtrReleasedBy {
            get {
                return this.cdtrReleasedByField;
            }
            set {
                this.cdtrReleasedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfNo {
            get {
                return this.cfNoField;
            }
            set {
                this.cfNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmChemist {
            get {
                return this.cfmChemistField;
            }
            set {
                this.cfmChemistField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmChiefChemist {
            get {
                return this.cfmChiefChemistField;
            }
            set {
                this.cfmChiefChemistField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmDocumentsComplete {
            get {
                return this.cfmDocumentsCompleteField;
            }
            set {
                this.cfmDocumentsCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmDocumentsCompleteSpecified {
            get {
                return this.cfmDocumentsCompleteFieldSpecified;
            }
            set {
                this.cfmDocumentsCompleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmDocumentsCompleteStr {
            get {
                return this.cfmDocumentsCompleteStrField;
            }
            set {
                this.cfmDocumentsCompleteStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmEquipmntOutofOrder {
            get {
                return this.cfmEquipmntOutofOrderField;
            }
            set {
                this.cfmEquipmntOutofOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmEquipmntOutofOrderSpecified {
            get {
                return this.cfmEquipmntOutofOrderFieldSpecified;
            }
            set {
                this.cfmEquipmntOutofOrderFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmEquipmntOutofOrderStr {
            get {
                return this.cfmEquipmntOutofOrderStrField;
            }
            set {
                this.cfmEquipmntOutofOrderStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmFailureToConfirmReason {
            get {
                return this.cfmFailureToConfirmReasonField;
            }
            set {
                this.cfmFailureToConfirmReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmFailureToConfirmRem {
            get {
                return this.cfmFailureToConfirmRemField;
            }
            set {
                this.cfmFailureToConfirmRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmLabHead {
            get {
                return this.cfmLabHeadField;
            }
            set {
                this.cfmLabHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmNoReagentGas {
            get {
                return this.cfmNoReagentGasField;
            }
            set {
                this.cfmNoReagentGasField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmNoReagentGasSpecified {
            get {
                return this.cfmNoReagentGasFieldSpecified;
            }
            set {
                this.cfmNoReagentGasFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmNoReagentGasStr {
            get {
                return this.cfmNoReagentGasStrField;
            }
            set {
                this.cfmNoReagentGasStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmQtyNotSufficient {
            get {
                return this.cfmQtyNotSufficientField;
            }
            set {
                this.cfmQtyNotSufficientField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmQtyNotSufficientSpecified {
            get {
                return this.cfmQtyNotSufficientFieldSpecified;
            }
            set {
                this.cfmQtyNotSufficientFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmQtyNotSufficientStr {
            get {
                return this.cfmQtyNotSufficientStrField;
            }
            set {
                this.cfmQtyNotSufficientStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmRejectedforConfirmatory {
            get {
                return this.cfmRejectedforConfirmatoryField;
            }
            set {
                this.cfmRejectedforConfirmatoryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmRejectedforConfirmatorySpecified {
            get {
                return this.cfmRejectedforConfirmatoryFieldSpecified;
            }
            set {
                this.cfmRejectedforConfirmatoryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmRejectedforConfirmatoryDt {
            get {
                return this.cfmRejectedforConfirmatoryDtField;
            }
            set {
                this.cfmRejectedforConfirmatoryDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmRejectedforConfirmatoryDtSpecified {
            get {
                return this.cfmRejectedforConfirmatoryDtFieldSpecified;
            }
            set {
                this.cfmRejectedforConfirmatoryDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmRejectedforConfirmatoryDtXML {
            get {
                return this.cfmRejectedforConfirmatoryDtXMLField;
            }
            set {
                this.cfmRejectedforConfirmatoryDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmRejectedforConfirmatoryStr {
            get {
                return this.cfmRejectedforConfirmatoryStrField;
            }
            set {
                this.cfmRejectedforConfirmatoryStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmResultRem {
            get {
                return this.cfmResultRemField;
            }
            set {
                this.cfmResultRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cfmSpecimenConditionSealIntact {
            get {
                return this.cfmSpecimenConditionSealIntactField;
            }
            set {
                this.cfmSpecimenConditionSealIntactField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmSpecimenConditionSealIntactSpecified {
            get {
                return this.cfmSpecimenConditionSealIntactFieldSpecified;
            }
            set {
                this.cfmSpecimenConditionSealIntactFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenConditionSealIntactStr {
            get {
                return this.cfmSpecimenConditionSealIntactStrField;
            }
            set {
                this.cfmSpecimenConditionSealIntactStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmSpecimenReceiptDt {
            get {
                return this.cfmSpecimenReceiptDtField;
            }
            set {
                this.cfmSpecimenReceiptDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmSpecimenReceiptDtSpecified {
            get {
                return this.cfmSpecimenReceiptDtFieldSpecified;
            }
            set {
                this.cfmSpecimenReceiptDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceiptDtXML {
            get {
                return this.cfmSpecimenReceiptDtXMLField;
            }
            set {
                this.cfmSpecimenReceiptDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceiptRem {
            get {
                return this.cfmSpecimenReceiptRemField;
            }
            set {
                this.cfmSpecimenReceiptRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedBy {
            get {
                return this.cfmSpecimenReceivedByField;
            }
            set {
                this.cfmSpecimenReceivedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedFrom {
            get {
                return this.cfmSpecimenReceivedFromField;
            }
            set {
                this.cfmSpecimenReceivedFromField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmSpecimenReceivedFromCourier {
            get {
                return this.cfmSpecimenReceivedFromCourierField;
            }
            set {
                this.cfmSpecimenReceivedFromCourierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cfmTestDt {
            get {
                return this.cfmTestDtField;
            }
            set {
                this.cfmTestDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfmTestDtSpecified {
            get {
                return this.cfmTestDtFieldSpecified;
            }
            set {
                this.cfmTestDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmTestDtXML {
            get {
                return this.cfmTestDtXMLField;
            }
            set {
                this.cfmTestDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmTestResult {
            get {
                return this.cfmTestResultField;
            }
            set {
                this.cfmTestResultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfmtestMethod {
            get {
                return this.cfmtestMethodField;
            }
            set {
                this.cfmtestMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaChemist {
            get {
                return this.chaChemistField;
            }
            set {
                this.chaChemistField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaChiefChemist {
            get {
                return this.chaChiefChemistField;
            }
            set {
                this.chaChiefChemistField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaDocumentsComplete {
            get {
                return this.chaDocumentsCompleteField;
            }
            set {
                this.chaDocumentsCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaDocumentsCompleteSpecified {
            get {
                return this.chaDocumentsCompleteFieldSpecified;
            }
            set {
                this.chaDocumentsCompleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaDocumentsCompleteStr {
            get {
                return this.chaDocumentsCompleteStrField;
            }
            set {
                this.chaDocumentsCompleteStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaFailureToConfirmReason {
            get {
                return this.chaFailureToConfirmReasonField;
            }
            set {
                this.chaFailureToConfirmReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaFailureToConfirmRem {
            get {
                return this.chaFailureToConfirmRemField;
            }
            set {
                this.chaFailureToConfirmRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaLabHead {
            get {
                return this.chaLabHeadField;
            }
            set {
                this.chaLabHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaRejectedforConfirmatory {
            get {
                return this.chaRejectedforConfirmatoryField;
            }
            set {
                this.chaRejectedforConfirmatoryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaRejectedforConfirmatorySpecified {
            get {
                return this.chaRejectedforConfirmatoryFieldSpecified;
            }
            set {
                this.chaRejectedforConfirmatoryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaRejectedforConfirmatoryStr {
            get {
                return this.chaRejectedforConfirmatoryStrField;
            }
            set {
                this.chaRejectedforConfirmatoryStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort chaSpecimenConditionSealIntact {
            get {
                return this.chaSpecimenConditionSealIntactField;
            }
            set {
                this.chaSpecimenConditionSealIntactField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaSpecimenConditionSealIntactSpecified {
            get {
                return this.chaSpecimenConditionSealIntactFieldSpecified;
            }
            set {
                this.chaSpecimenConditionSealIntactFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenConditionSealIntactStr {
            get {
                return this.chaSpecimenConditionSealIntactStrField;
            }
            set {
                this.chaSpecimenConditionSealIntactStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime chaSpecimenReceiptDt {
            get {
                return this.chaSpecimenReceiptDtField;
            }
            set {
                this.chaSpecimenReceiptDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaSpecimenReceiptDtSpecified {
            get {
                return this.chaSpecimenReceiptDtFieldSpecified;
            }
            set {
                this.chaSpecimenReceiptDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceiptDtXML {
            get {
                return this.chaSpecimenReceiptDtXMLField;
            }
            set {
                this.chaSpecimenReceiptDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceiptRem {
            get {
                return this.chaSpecimenReceiptRemField;
            }
            set {
                this.chaSpecimenReceiptRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedBy {
            get {
                return this.chaSpecimenReceivedByField;
            }
            set {
                this.chaSpecimenReceivedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedFrom {
            get {
                return this.chaSpecimenReceivedFromField;
            }
            set {
                this.chaSpecimenReceivedFromField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaSpecimenReceivedFromCourier {
            get {
                return this.chaSpecimenReceivedFromCourierField;
            }
            set {
                this.chaSpecimenReceivedFromCourierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime chaTestDt {
            get {
                return this.chaTestDtField;
            }
            set {
                this.chaTestDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chaTestDtSpecified {
            get {
                return this.chaTestDtFieldSpecified;
            }
            set {
                this.chaTestDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaTestDtXML {
            get {
                return this.chaTestDtXMLField;
            }
            set {
                this.chaTestDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaTestResult {
            get {
                return this.chaTestResultField;
            }
            set {
                this.chaTestResultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chatestMethod {
            get {
                return this.chatestMethodField;
            }
            set {
                this.chatestMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmatoryLab {
            get {
                return this.confirmatoryLabField;
            }
            set {
                this.confirmatoryLabField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort confirmatoryTestDone {
            get {
                return this.confirmatoryTestDoneField;
            }
            set {
                this.confirmatoryTestDoneField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool confirmatoryTestDoneSpecified {
            get {
                return this.confirmatoryTestDoneFieldSpecified;
            }
            set {
                this.confirmatoryTestDoneFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmatoryTestDoneStr {
            get {
                return this.confirmatoryTestDoneStrField;
            }
            set {
                this.confirmatoryTestDoneStrField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrPrintedBy {
            get {
                return this.dtrPrintedByField;
            }
            set {
                this.dtrPrintedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtrPrintedDt {
            get {
                return this.dtrPrintedDtField;
            }
            set {
                this.dtrPrintedDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtrPrintedDtSpecified {
            get {
                return this.dtrPrintedDtFieldSpecified;
            }
            set {
                this.dtrPrintedDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrPrintedDtXML {
            get {
                return this.dtrPrintedDtXMLField;
            }
            set {
                this.dtrPrintedDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReceivedBy {
            get {
                return this.dtrReceivedByField;
            }
            set {
                this.dtrReceivedByField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dtrReceivedDt {
            get {
                return this.dtrReceivedDtField;
            }
            set {
                this.dtrReceivedDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtrReceivedDtSpecified {
            get {
                return this.dtrReceivedDtFieldSpecified;
            }
            set {
                this.dtrReceivedDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReceivedDtXML {
            get {
                return this.dtrReceivedDtXMLField;
            }
            set {
                this.dtrReceivedDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtrReleasedBy {
            get {
                return this.dtrReleasedByField;
            }
            set {
                this.dtrReleasedByField = value;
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
        public System.DateTime forchaspecimenRelDt {
            get {
                return this.forchaspecimenRelDtField;
            }
            set {
                this.forchaspecimenRelDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forchaspecimenRelDtSpecified {
            get {
                return this.forchaspecimenRelDtFieldSpecified;
            }
            set {
                this.forchaspecimenRelDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelDtXML {
            get {
                return this.forchaspecimenRelDtXMLField;
            }
            set {
                this.forchaspecimenRelDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelTo {
            get {
                return this.forchaspecimenRelToField;
            }
            set {
                this.forchaspecimenRelToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forchaspecimenRelToCourier {
            get {
                return this.forchaspecimenRelToCourierField;
            }
            set {
                this.forchaspecimenRelToCourierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int internalKey {
            get {
                return this.internalKeyField;
            }
            set {
                this.internalKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool internalKeySpecified {
            get {
                return this.internalKeyFieldSpecified;
            }
            set {
                this.internalKeyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string labhead {
            get {
                return this.labheadField;
            }
            set {
                this.labheadField = value;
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
        public string onlineTagStr {
            get {
                return this.onlineTagStrField;
            }
            set {
                this.onlineTagStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string retDTLspecimenRelTo {
            get {
                return this.retDTLspecimenRelToField;
            }
            set {
                this.retDTLspecimenRelToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort sentToConfirmatoryLab {
            get {
                return this.sentToConfirmatoryLabField;
            }
            set {
                this.sentToConfirmatoryLabField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime sentToConfirmatoryLabDt {
            get {
                return this.sentToConfirmatoryLabDtField;
            }
            set {
                this.sentToConfirmatoryLabDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sentToConfirmatoryLabDtSpecified {
            get {
                return this.sentToConfirmatoryLabDtFieldSpecified;
            }
            set {
                this.sentToConfirmatoryLabDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sentToConfirmatoryLabDtXML {
            get {
                return this.sentToConfirmatoryLabDtXMLField;
            }
            set {
                this.sentToConfirmatoryLabDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sentToConfirmatoryLabStr {
            get {
                return this.sentToConfirmatoryLabStrField;
            }
            set {
                this.sentToConfirmatoryLabStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenCd {
            get {
                return this.specimenCdField;
            }
            set {
                this.specimenCdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime specimenCollDt {
            get {
                return this.specimenCollDtField;
            }
            set {
                this.specimenCollDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenCollDtSpecified {
            get {
                return this.specimenCollDtFieldSpecified;
            }
            set {
                this.specimenCollDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenCollDtXML {
            get {
                return this.specimenCollDtXMLField;
            }
            set {
                this.specimenCollDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort specimenReceivedByCdtl {
            get {
                return this.specimenReceivedByCdtlField;
            }
            set {
                this.specimenReceivedByCdtlField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenReceivedByCdtlSpecified {
            get {
                return this.specimenReceivedByCdtlFieldSpecified;
            }
            set {
                this.specimenReceivedByCdtlFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenReceivedByCdtlStr {
            get {
                return this.specimenReceivedByCdtlStrField;
            }
            set {
                this.specimenReceivedByCdtlStrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime specimenRelDt {
            get {
                return this.specimenRelDtField;
            }
            set {
                this.specimenRelDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specimenRelDtSpecified {
            get {
                return this.specimenRelDtFieldSpecified;
            }
            set {
                this.specimenRelDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelDtXML {
            get {
                return this.specimenRelDtXMLField;
            }
            set {
                this.specimenRelDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelTo {
            get {
                return this.specimenRelToField;
            }
            set {
                this.specimenRelToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specimenRelToCourier {
            get {
                return this.specimenRelToCourierField;
            }
            set {
                this.specimenRelToCourierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testCancelReason {
            get {
                return this.testCancelReasonField;
            }
            set {
                this.testCancelReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testCancelRem {
            get {
                return this.testCancelRemField;
            }
            set {
                this.testCancelRemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime testDt {
            get {
                return this.testDtField;
            }
            set {
                this.testDtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool testDtSpecified {
            get {
                return this.testDtFieldSpecified;
            }
            set {
                this.testDtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testDtXML {
            get {
                return this.testDtXMLField;
            }
            set {
                this.testDtXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testMethod {
            get {
                return this.testMethodField;
            }
            set {
                this.testMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testResult {
            get {
                return this.testResultField;
            }
            set {
                this.testResultField = value;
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
}
