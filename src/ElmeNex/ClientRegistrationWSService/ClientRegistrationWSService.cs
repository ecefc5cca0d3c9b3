// SOAP client for the central ClientRegistrationWS, with the methods the project calls.
namespace ElmeNex.ClientRegistrationWSService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClientRegistrationWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class ClientRegistrationWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ClientRegistrationWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_ClientRegistrationWSService_ClientRegistrationWSService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsElmeNexDtl getElmeNexDtl([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtlId arg0) {
            object[] results = this.Invoke("getElmeNexDtl", new object[] {
                        arg0});
            return ((wsElmeNexDtl)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsElmeNexDtl getLatestElmeNexDtlByClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getLatestElmeNexDtlByClientId", new object[] {
                        arg0});
            return ((wsElmeNexDtl)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateClient([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg0, [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexId[] arg1) {
            this.Invoke("updateClient", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void saveOrUpdateElmeNexDtl([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg0) {
            this.Invoke("saveOrUpdateElmeNexDtl", new object[] {
                        arg0});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertTestPurpose1([System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestPurpose[] arg0) {
            this.Invoke("insertTestPurpose1", new object[] {
                        arg0});
        }
    }
}
