// SOAP client for the central ClientVerificationWS, with the method the project calls.
namespace ElmeNex.ClientVerificationWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClientVerificationWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class ClientVerificationWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ClientVerificationWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_ClientVerificationWS_ClientVerificationWSService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsElmeNex[] searchClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("searchClients", new object[] {
                        arg0});
            return ((wsElmeNex[])(results[0]));
        }
    }
}
