// SOAP client for the central DtoPositiveResultWS, with the method the project calls.
namespace ElmeNex.DtoPositiveResultWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DtoPositiveResultWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class DtoPositiveResultWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DtoPositiveResultWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_DtoPositiveResultWS_DtoPositiveResultWSService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoPositiveResult[] getDtoPositiveResultList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getDtoPositiveResultList", new object[] {
                        arg0});
            return ((wsDtoPositiveResult[])(results[0]));
        }
    }
}
