using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace ElmeNex.UtilityWS {
	#pragma warning disable 1591

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.idtomis.valnedex.gov/")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class wsDtoSpecimenColl {
		
		private ushort cancelCcfField;
		
		private string cancelCcfStrField;
		
		private System.DateTime cancelCcfdtField;
		
		private bool cancelCcfdtFieldSpecified;
		
		private string cancelCcfdtXMLField;
		
		private string cancelCcfremField;
		
		private System.DateTime ccfDtField;
		
		private bool ccfDtFieldSpecified;
		
		private string ccfDtXMLField;
		
		private string createdByField;
		
		private System.DateTime createdDtField;
		
		private bool createdDtFieldSpecified;
		
		private string createdDtXMLField;
		
		private string downloadedByField;
		
		private System.DateTime downloadedDtField;
		
		private bool downloadedDtFieldSpecified;
		
		private string downloadedDtXMLField;
		
		private wsElmeNexDtl elmeNexDtlField;
		
		private wsDtoDrugType[] dtoDrugTypesField;
		
		private wsDtoRemoteCollPermit dtoRemoteCollPermitField;
		
		private wsDtoSpecimenCollId idField;
		
		private ushort onlineTagField;
		
		private string otherObservationField;
		
		private int permitNoField;
		
		private bool permitNoFieldSpecified;
		
		private string permitNoStrField;
		
		private wsRefCode refCodeBySpecimenColorField;
		
		private wsRefCode refCodeBySpecimenSampleTypeField;
		
		private wsRefCode refCodeBySpecimenTypeField;
		
		private wsRefCourier refCourierField;
		
		private wsRefFacility refFacilityField;
		
		private string repeatCollReasonField;
		
		private wsSnaUsers snaUsersByCreatedByField;
		
		private wsSnaUsers snaUsersBySpecimenCollectorField;
		
		private wsSnaUsers snaUsersByUpdatedByField;
		
		private string specimenCdField;
		
		private System.DateTime specimenCollDtField;
		
		private bool specimenCollDtFieldSpecified;
		
		private string specimenCollDtXMLField;
		
		private ushort specimenCollObservedField;
		
		private bool specimenCollObservedFieldSpecified;
		
		private string specimenCollObservedStrField;
		
		private string specimenCollRemField;
		
		private string specimenCollectorField;
		
		private string specimenColorField;
		
		private System.DateTime specimenRelDtField;
		
		private bool specimenRelDtFieldSpecified;
		
		private string specimenRelDtXMLField;
		
		private string specimenRelToField;
		
		private string specimenRelToCourierField;
		
		private string specimenSampleTypeField;
		
		private ushort specimenTempReadField;
		
		private bool specimenTempReadFieldSpecified;
		
		private string specimenTempReadStrField;
		
		private string specimenTypeField;
		
		private int specimenVolField;
		
		private bool specimenVolFieldSpecified;
		
		private string specimenVolStrField;
		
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
		public ushort cancelCcf {
			get {
				return this.cancelCcfField;
			}
			set {
				this.cancelCcfField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string cancelCcfStr {
			get {
				return this.cancelCcfStrField;
			}
			set {
				this.cancelCcfStrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime cancelCcfdt {
			get {
				return this.cancelCcfdtField;
			}
			set {
				this.cancelCcfdtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool cancelCcfdtSpecified {
			get {
				return this.cancelCcfdtFieldSpecified;
			}
			set {
				this.cancelCcfdtFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string cancelCcfdtXML {
			get {
				return this.cancelCcfdtXMLField;
			}
			set {
				this.cancelCcfdtXMLField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string cancelCcfrem {
			get {
				return this.cancelCcfremField;
			}
			set {
				this.cancelCcfremField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime ccfDt {
			get {
				return this.ccfDtField;
			}
			set {
				this.ccfDtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ccfDtSpecified {
			get {
				return this.ccfDtFieldSpecified;
			}
			set {
				this.ccfDtFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ccfDtXML {
			get {
				return this.ccfDtXMLField;
			}
			set {
				this.ccfDtXMLField = value;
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
		public wsElmeNexDtl elmeNexDtl {
			get {
				return this.elmeNexDtlField;
			}
			set {
				this.elmeNexDtlField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("dtoDrugTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public wsDtoDrugType[] dtoDrugTypes {
			get {
				return this.dtoDrugTypesField;
			}
			set {
				this.dtoDrugTypesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsDtoRemoteCollPermit dtoRemoteCollPermit {
			get {
				return this.dtoRemoteCollPermitField;
			}
			set {
				this.dtoRemoteCollPermitField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsDtoSpecimenCollId id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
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
		public string otherObservation {
			get {
				return this.otherObservationField;
			}
			set {
				this.otherObservationField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int permitNo {
			get {
				return this.permitNoField;
			}
			set {
				this.permitNoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool permitNoSpecified {
			get {
				return this.permitNoFieldSpecified;
			}
			set {
				this.permitNoFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string permitNoStr {
			get {
				return this.permitNoStrField;
			}
			set {
				this.permitNoStrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsRefCode refCodeBySpecimenColor {
			get {
				return this.refCodeBySpecimenColorField;
			}
			set {
				this.refCodeBySpecimenColorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsRefCode refCodeBySpecimenSampleType {
			get {
				return this.refCodeBySpecimenSampleTypeField;
			}
			set {
				this.refCodeBySpecimenSampleTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsRefCode refCodeBySpecimenType {
			get {
				return this.refCodeBySpecimenTypeField;
			}
			set {
				this.refCodeBySpecimenTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsRefCourier refCourier {
			get {
				return this.refCourierField;
			}
			set {
				this.refCourierField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public wsRefFacility refFacility {
			get {
				return this.refFacilityField;
			}
			set {
				this.refFacilityField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string repeatCollReason {
			get {
				return this.repeatCollReasonField;
			}
			set {
				this.repeatCollReasonField = value;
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
		public wsSnaUsers snaUsersBySpecimenCollector {
			get {
				return this.snaUsersBySpecimenCollectorField;
			}
			set {
				this.snaUsersBySpecimenCollectorField = value;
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
		public ushort specimenCollObserved {
			get {
				return this.specimenCollObservedField;
			}
			set {
				this.specimenCollObservedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool specimenCollObservedSpecified {
			get {
				return this.specimenCollObservedFieldSpecified;
			}
			set {
				this.specimenCollObservedFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenCollObservedStr {
			get {
				return this.specimenCollObservedStrField;
			}
			set {
				this.specimenCollObservedStrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenCollRem {
			get {
				return this.specimenCollRemField;
			}
			set {
				this.specimenCollRemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenCollector {
			get {
				return this.specimenCollectorField;
			}
			set {
				this.specimenCollectorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenColor {
			get {
				return this.specimenColorField;
			}
			set {
				this.specimenColorField = value;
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
		public string specimenSampleType {
			get {
				return this.specimenSampleTypeField;
			}
			set {
				this.specimenSampleTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ushort specimenTempRead {
			get {
				return this.specimenTempReadField;
			}
			set {
				this.specimenTempReadField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool specimenTempReadSpecified {
			get {
				return this.specimenTempReadFieldSpecified;
			}
			set {
				this.specimenTempReadFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenTempReadStr {
			get {
				return this.specimenTempReadStrField;
			}
			set {
				this.specimenTempReadStrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenType {
			get {
				return this.specimenTypeField;
			}
			set {
				this.specimenTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int specimenVol {
			get {
				return this.specimenVolField;
			}
			set {
				this.specimenVolField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool specimenVolSpecified {
			get {
				return this.specimenVolFieldSpecified;
			}
			set {
				this.specimenVolFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string specimenVolStr {
			get {
				return this.specimenVolStrField;
			}
			set {
				this.specimenVolStrField = value;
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
#pragma warning restore 1591
