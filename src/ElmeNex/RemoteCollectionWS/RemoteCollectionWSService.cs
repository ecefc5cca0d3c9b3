namespace ElmeNex.RemoteCollectionWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RemoteCollectionWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    public partial class RemoteCollectionWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RemoteCollectionWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_RemoteCollectionWS_RemoteCollectionWSService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getApprovedRemoteCollPermitList", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoRemoteCollPermit[] getApprovedRemoteCollPermitList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getApprovedRemoteCollPermitList", new object[] {
                        arg0});
            return ((wsDtoRemoteCollPermit[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateRemoteCollPermitDownloaded", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateRemoteCollPermitDownloaded([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [System.Xml.Serialization.XmlElementAttribute("arg2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] arg2) {
            this.Invoke("updateRemoteCollPermitDownloaded", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
    }
}
