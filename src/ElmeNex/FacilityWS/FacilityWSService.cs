namespace ElmeNex.FacilityWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FacilityWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class FacilityWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public FacilityWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_FacilityWS_FacilityWSService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getAccreStatus", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getAccreStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getAccreStatus", new object[] {
                        arg0});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateStartUpStat", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateStartUpStat([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int arg1) {
            this.Invoke("updateStartUpStat", new object[] {
                        arg0,
                        arg1});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefFacility", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility getRefFacility([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2) {
            object[] results = this.Invoke("getRefFacility", new object[] {
                        arg0,
                        arg1,
                        arg2});
            return ((wsRefFacility)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefFacilityByFacilityNo", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility getRefFacilityByFacilityNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getRefFacilityByFacilityNo", new object[] {
                        arg0});
            return ((wsRefFacility)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefFacilityList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefFacility[] getRefFacilityList() {
            object[] results = this.Invoke("getRefFacilityList", new object[0]);
            return ((wsRefFacility[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefCodeList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCode[] getRefCodeList() {
            object[] results = this.Invoke("getRefCodeList", new object[0]);
            return ((wsRefCode[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefRegionList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefRegion[] getRefRegionList() {
            object[] results = this.Invoke("getRefRegionList", new object[0]);
            return ((wsRefRegion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefProvinceList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefProvince[] getRefProvinceList() {
            object[] results = this.Invoke("getRefProvinceList", new object[0]);
            return ((wsRefProvince[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefMunicipalityList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefMunicipality[] getRefMunicipalityList() {
            object[] results = this.Invoke("getRefMunicipalityList", new object[0]);
            return ((wsRefMunicipality[])(results[0]));
        }
    }
}