// SOAP client for the central DtoIrWS, with the methods the project calls.
namespace ElmeNex.DtoIrWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DtoIrWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class DtoIrWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DtoIrWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_DtoIrWS_DtoIrWSService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoIr[] getDtoIrList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getDtoIrList", new object[] {
                        arg0});
            return ((wsDtoIr[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void stampDownloadIr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoIrId arg1) {
            this.Invoke("stampDownloadIr", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void stampAffectedDownloadIr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoIrId arg1) {
            this.Invoke("stampAffectedDownloadIr", new object[] {
                        arg0,
                        arg1});
        }
    }
}
