namespace ElmeNex.EmployeeWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class EmployeeWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_EmployeeWS_EmployeeWSService;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getAcrEmployeeList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsAcrEmployee[] getAcrEmployeeList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getAcrEmployeeList", new object[] {
                        arg0});
            return ((wsAcrEmployee[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefCountryList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefCountry[] getRefCountryList() {
            object[] results = this.Invoke("getRefCountryList", new object[0]);
            return ((wsRefCountry[])(results[0]));
        }
    }
}