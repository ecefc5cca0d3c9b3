namespace ElmeNex.InitialScreeningWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScreeningWSPortBinding", Namespace="http://webservice.idtomis.valnedex.gov/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uploadOfflineTxn))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertTestResultResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveDtkInventoryTran))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResultChallengeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResultChallenge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDtoCfmSpecimenRejectedResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDtoCfmSpecimenRejected))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDtoDtkWastage2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDtoDtkWastage2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDtoDtkWastage1Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDtoDtkWastage1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSpecimenCollectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSpecimenCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveOrUpdateDtoInitialScreeningResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveOrUpdateDtoInitialScreening))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertClientDetailResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertClientDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertSpecimenCollectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertSpecimenCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(searchSpecimenCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateInitialScreeningResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateInitialScreening))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDrugTypeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDrugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRefDrugTestTypeByProdId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveDtoCfmSpecimenRejectedResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveDtoCfmSpecimenRejected))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDtoCfmSpecimenRejectedInternalKeyResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDtoCfmSpecimenRejectedInternalKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDrugTypeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertDrugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSpecimenCollection1Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSpecimenCollection1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateInitialScreeningChallengeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateInitialScreeningChallenge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateConfDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateConfDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertInitialScreeningResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertInitialScreening))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult3Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(searchInitialScreening))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cancelConfDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cancelConfDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult1Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateTestResult1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDtoDtkWastage1Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDtoDtkWastage1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateDtoCfmSpecimenRejectedCdtrArrivedDtResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateDtoCfmSpecimenRejectedCdtrArrivedDt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDtoDtkWastage2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteDtoDtkWastage2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertSpecimenCollection1Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(insertSpecimenCollection1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSendConfLabResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateSendConfLab))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uploadOfflineCfmDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uploadOfflineCfmDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(saveDtkInventoryTranResponse))]
    public partial class ScreeningWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback uploadOfflineTxnOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDtoCfmSpecimenRejectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveDtoCfmSpecimenRejectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDtoCfmSpecimenRejectedInternalKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchSpecimenCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback insertClientDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertSpecimenCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback insertDrugTypeOperationCompleted;

        private System.Threading.SendOrPostCallback updateSpecimenCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback insertSpecimenCollection1OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSpecimenCollection1OperationCompleted;

        private System.Threading.SendOrPostCallback deleteDrugTypeOperationCompleted;

        private System.Threading.SendOrPostCallback searchInitialScreeningOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertInitialScreeningOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateInitialScreeningOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveOrUpdateDtoInitialScreeningOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTestResultOperationCompleted;

        private System.Threading.SendOrPostCallback updateTestResult1OperationCompleted;

        private System.Threading.SendOrPostCallback uploadOfflineCfmDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTestResult2OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTestResult3OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTestResultChallengeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteDtoDtkWastage1OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteDtoDtkWastage2OperationCompleted;

        private System.Threading.SendOrPostCallback insertDtoDtkWastage1OperationCompleted;

        private System.Threading.SendOrPostCallback insertDtoDtkWastage2OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSendConfLabOperationCompleted;

        private System.Threading.SendOrPostCallback updateConfDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback updateInitialScreeningChallengeOperationCompleted;

        private System.Threading.SendOrPostCallback cancelConfDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback saveDtkInventoryTranOperationCompleted;

        private System.Threading.SendOrPostCallback getRefDrugTestTypeByProdIdOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ScreeningWSService() {
            this.Url = global::ElmeNex.Properties.Settings.Default.ElmeNex_InitialScreeningWS_ScreeningWSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event uploadOfflineTxnCompletedEventHandler uploadOfflineTxnCompleted;
        
        public event getDtoCfmSpecimenRejectedCompletedEventHandler getDtoCfmSpecimenRejectedCompleted;
        
        public event saveDtoCfmSpecimenRejectedCompletedEventHandler saveDtoCfmSpecimenRejectedCompleted;
        
        public event updateDtoCfmSpecimenRejectedCdtrArrivedDtCompletedEventHandler updateDtoCfmSpecimenRejectedCdtrArrivedDtCompleted;
        
        public event getDtoCfmSpecimenRejectedInternalKeyCompletedEventHandler getDtoCfmSpecimenRejectedInternalKeyCompleted;
        
        public event searchSpecimenCollectionCompletedEventHandler searchSpecimenCollectionCompleted;
        
        public event insertClientDetailCompletedEventHandler insertClientDetailCompleted;
        
        public event insertSpecimenCollectionCompletedEventHandler insertSpecimenCollectionCompleted;

        public event insertDrugTypeCompletedEventHandler insertDrugTypeCompleted;
        
        public event updateSpecimenCollectionCompletedEventHandler updateSpecimenCollectionCompleted;

        public event insertSpecimenCollection1CompletedEventHandler insertSpecimenCollection1Completed;
        
        public event updateSpecimenCollection1CompletedEventHandler updateSpecimenCollection1Completed;
        
        public event deleteDrugTypeCompletedEventHandler deleteDrugTypeCompleted;

        public event searchInitialScreeningCompletedEventHandler searchInitialScreeningCompleted;
        
        public event insertInitialScreeningCompletedEventHandler insertInitialScreeningCompleted;
        
        public event updateInitialScreeningCompletedEventHandler updateInitialScreeningCompleted;
        
        public event saveOrUpdateDtoInitialScreeningCompletedEventHandler saveOrUpdateDtoInitialScreeningCompleted;
        
        public event insertTestResultCompletedEventHandler insertTestResultCompleted;
        
        public event updateTestResult1CompletedEventHandler updateTestResult1Completed;
        
        public event uploadOfflineCfmDetailsCompletedEventHandler uploadOfflineCfmDetailsCompleted;
        
        public event updateTestResult2CompletedEventHandler updateTestResult2Completed;
        
        public event updateTestResult3CompletedEventHandler updateTestResult3Completed;
        
        public event updateTestResultChallengeCompletedEventHandler updateTestResultChallengeCompleted;
        
        public event deleteDtoDtkWastage1CompletedEventHandler deleteDtoDtkWastage1Completed;
        
        public event deleteDtoDtkWastage2CompletedEventHandler deleteDtoDtkWastage2Completed;

        public event insertDtoDtkWastage1CompletedEventHandler insertDtoDtkWastage1Completed;

        public event insertDtoDtkWastage2CompletedEventHandler insertDtoDtkWastage2Completed;
        
        public event updateSendConfLabCompletedEventHandler updateSendConfLabCompleted;

        public event updateConfDetailsCompletedEventHandler updateConfDetailsCompleted;

        public event updateInitialScreeningChallengeCompletedEventHandler updateInitialScreeningChallengeCompleted;

        public event cancelConfDetailsCompletedEventHandler cancelConfDetailsCompleted;

        public event saveDtkInventoryTranCompletedEventHandler saveDtkInventoryTranCompleted;
        
        public event getRefDrugTestTypeByProdIdCompletedEventHandler getRefDrugTestTypeByProdIdCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uploadOfflineTxn", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] uploadOfflineTxn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string uploader, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex wsElmeNex, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl wsElmeNexDtl, [System.Xml.Serialization.XmlElementAttribute("wsElmeNexIdList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexId[] wsElmeNexIdList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening wsDtoInitialScreening, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoSpecimenColl wsDtoSpecimenColl, [System.Xml.Serialization.XmlElementAttribute("wsDtoTestPurposeList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestPurpose[] wsDtoTestPurposeList, [System.Xml.Serialization.XmlElementAttribute("wsDtoAgencyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoAgency[] wsDtoAgencyList, [System.Xml.Serialization.XmlElementAttribute("wsDtoTestResultList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult[] wsDtoTestResultList, [System.Xml.Serialization.XmlElementAttribute("wsDtoDrugTypeList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDrugType[] wsDtoDrugTypeList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsRefBiotemplates wsRefBiotemplates) {
            object[] results = this.Invoke("uploadOfflineTxn", new object[] {
                        uploader,
                        wsElmeNex,
                        wsElmeNexDtl,
                        wsElmeNexIdList,
                        wsDtoInitialScreening,
                        wsDtoSpecimenColl,
                        wsDtoTestPurposeList,
                        wsDtoAgencyList,
                        wsDtoTestResultList,
                        wsDtoDrugTypeList,
                        wsRefBiotemplates});
            return ((int[])(results[0]));
        }
        
        public void uploadOfflineTxnAsync(string uploader, wsElmeNex wsElmeNex, wsElmeNexDtl wsElmeNexDtl, wsElmeNexId[] wsElmeNexIdList, wsDtoInitialScreening wsDtoInitialScreening, wsDtoSpecimenColl wsDtoSpecimenColl, wsDtoTestPurpose[] wsDtoTestPurposeList, wsDtoAgency[] wsDtoAgencyList, wsDtoTestResult[] wsDtoTestResultList, wsDtoDrugType[] wsDtoDrugTypeList, wsRefBiotemplates wsRefBiotemplates) {
            this.uploadOfflineTxnAsync(uploader, wsElmeNex, wsElmeNexDtl, wsElmeNexIdList, wsDtoInitialScreening, wsDtoSpecimenColl, wsDtoTestPurposeList, wsDtoAgencyList, wsDtoTestResultList, wsDtoDrugTypeList, wsRefBiotemplates, null);
        }
        
        public void uploadOfflineTxnAsync(string uploader, wsElmeNex wsElmeNex, wsElmeNexDtl wsElmeNexDtl, wsElmeNexId[] wsElmeNexIdList, wsDtoInitialScreening wsDtoInitialScreening, wsDtoSpecimenColl wsDtoSpecimenColl, wsDtoTestPurpose[] wsDtoTestPurposeList, wsDtoAgency[] wsDtoAgencyList, wsDtoTestResult[] wsDtoTestResultList, wsDtoDrugType[] wsDtoDrugTypeList, wsRefBiotemplates wsRefBiotemplates, object userState) {
            if ((this.uploadOfflineTxnOperationCompleted == null)) {
                this.uploadOfflineTxnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadOfflineTxnOperationCompleted);
            }
            this.InvokeAsync("uploadOfflineTxn", new object[] {
                        uploader,
                        wsElmeNex,
                        wsElmeNexDtl,
                        wsElmeNexIdList,
                        wsDtoInitialScreening,
                        wsDtoSpecimenColl,
                        wsDtoTestPurposeList,
                        wsDtoAgencyList,
                        wsDtoTestResultList,
                        wsDtoDrugTypeList,
                        wsRefBiotemplates}, this.uploadOfflineTxnOperationCompleted, userState);
        }
        
        private void OnuploadOfflineTxnOperationCompleted(object arg) {
            if ((this.uploadOfflineTxnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadOfflineTxnCompleted(this, new uploadOfflineTxnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getDtoCfmSpecimenRejected", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoCfmSpecimenRejected getDtoCfmSpecimenRejected([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int internalKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool internalKeySpecified) {
            object[] results = this.Invoke("getDtoCfmSpecimenRejected", new object[] {
                        internalKey,
                        internalKeySpecified});
            return ((wsDtoCfmSpecimenRejected)(results[0]));
        }
        
        public void getDtoCfmSpecimenRejectedAsync(int internalKey, bool internalKeySpecified) {
            this.getDtoCfmSpecimenRejectedAsync(internalKey, internalKeySpecified, null);
        }
        
        public void getDtoCfmSpecimenRejectedAsync(int internalKey, bool internalKeySpecified, object userState) {
            if ((this.getDtoCfmSpecimenRejectedOperationCompleted == null)) {
                this.getDtoCfmSpecimenRejectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDtoCfmSpecimenRejectedOperationCompleted);
            }
            this.InvokeAsync("getDtoCfmSpecimenRejected", new object[] {
                        internalKey,
                        internalKeySpecified}, this.getDtoCfmSpecimenRejectedOperationCompleted, userState);
        }
        
        private void OngetDtoCfmSpecimenRejectedOperationCompleted(object arg) {
            if ((this.getDtoCfmSpecimenRejectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDtoCfmSpecimenRejectedCompleted(this, new getDtoCfmSpecimenRejectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("saveDtoCfmSpecimenRejected", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void saveDtoCfmSpecimenRejected([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening wsDtoInitialScreening, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int @return, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            object[] results = this.Invoke("saveDtoCfmSpecimenRejected", new object[] {
                        wsDtoInitialScreening});
            @return = ((int)(results[0]));
            returnSpecified = ((bool)(results[1]));
        }
        
        public void saveDtoCfmSpecimenRejectedAsync(wsDtoInitialScreening wsDtoInitialScreening) {
            this.saveDtoCfmSpecimenRejectedAsync(wsDtoInitialScreening, null);
        }
        
        public void saveDtoCfmSpecimenRejectedAsync(wsDtoInitialScreening wsDtoInitialScreening, object userState) {
            if ((this.saveDtoCfmSpecimenRejectedOperationCompleted == null)) {
                this.saveDtoCfmSpecimenRejectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveDtoCfmSpecimenRejectedOperationCompleted);
            }
            this.InvokeAsync("saveDtoCfmSpecimenRejected", new object[] {
                        wsDtoInitialScreening}, this.saveDtoCfmSpecimenRejectedOperationCompleted, userState);
        }
        
        private void OnsaveDtoCfmSpecimenRejectedOperationCompleted(object arg) {
            if ((this.saveDtoCfmSpecimenRejectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveDtoCfmSpecimenRejectedCompleted(this, new saveDtoCfmSpecimenRejectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateDtoCfmSpecimenRejectedCdtrArrivedDt", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateDtoCfmSpecimenRejectedCdtrArrivedDt([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int internalKey, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool internalKeySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cdtrArrivedDt) {
            this.Invoke("updateDtoCfmSpecimenRejectedCdtrArrivedDt", new object[] {
                        internalKey,
                        internalKeySpecified,
                        cdtrArrivedDt});
        }
        
        public void updateDtoCfmSpecimenRejectedCdtrArrivedDtAsync(int internalKey, bool internalKeySpecified, string cdtrArrivedDt) {
            this.updateDtoCfmSpecimenRejectedCdtrArrivedDtAsync(internalKey, internalKeySpecified, cdtrArrivedDt, null);
        }
        
        public void updateDtoCfmSpecimenRejectedCdtrArrivedDtAsync(int internalKey, bool internalKeySpecified, string cdtrArrivedDt, object userState) {
            if ((this.updateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted == null)) {
                this.updateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted);
            }
            this.InvokeAsync("updateDtoCfmSpecimenRejectedCdtrArrivedDt", new object[] {
                        internalKey,
                        internalKeySpecified,
                        cdtrArrivedDt}, this.updateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted, userState);
        }
        
        private void OnupdateDtoCfmSpecimenRejectedCdtrArrivedDtOperationCompleted(object arg) {
            if ((this.updateDtoCfmSpecimenRejectedCdtrArrivedDtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateDtoCfmSpecimenRejectedCdtrArrivedDtCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getDtoCfmSpecimenRejectedInternalKey", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getDtoCfmSpecimenRejectedInternalKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ccfNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string facilityNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cfNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int @return, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            object[] results = this.Invoke("getDtoCfmSpecimenRejectedInternalKey", new object[] {
                        ccfNo,
                        facilityNo,
                        cfNo});
            @return = ((int)(results[0]));
            returnSpecified = ((bool)(results[1]));
        }
        
        public void getDtoCfmSpecimenRejectedInternalKeyAsync(string ccfNo, string facilityNo, string cfNo) {
            this.getDtoCfmSpecimenRejectedInternalKeyAsync(ccfNo, facilityNo, cfNo, null);
        }
        
        public void getDtoCfmSpecimenRejectedInternalKeyAsync(string ccfNo, string facilityNo, string cfNo, object userState) {
            if ((this.getDtoCfmSpecimenRejectedInternalKeyOperationCompleted == null)) {
                this.getDtoCfmSpecimenRejectedInternalKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDtoCfmSpecimenRejectedInternalKeyOperationCompleted);
            }
            this.InvokeAsync("getDtoCfmSpecimenRejectedInternalKey", new object[] {
                        ccfNo,
                        facilityNo,
                        cfNo}, this.getDtoCfmSpecimenRejectedInternalKeyOperationCompleted, userState);
        }
        
        private void OngetDtoCfmSpecimenRejectedInternalKeyOperationCompleted(object arg) {
            if ((this.getDtoCfmSpecimenRejectedInternalKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDtoCfmSpecimenRejectedInternalKeyCompleted(this, new getDtoCfmSpecimenRejectedInternalKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("searchSpecimenCollection", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] searchSpecimenCollection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("searchSpecimenCollection", new object[] {
                        arg0});
            return ((object[])(results[0]));
        }
        
        public void searchSpecimenCollectionAsync(string arg0) {
            this.searchSpecimenCollectionAsync(arg0, null);
        }
        
        public void searchSpecimenCollectionAsync(string arg0, object userState) {
            if ((this.searchSpecimenCollectionOperationCompleted == null)) {
                this.searchSpecimenCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchSpecimenCollectionOperationCompleted);
            }
            this.InvokeAsync("searchSpecimenCollection", new object[] {
                        arg0}, this.searchSpecimenCollectionOperationCompleted, userState);
        }
        
        private void OnsearchSpecimenCollectionOperationCompleted(object arg) {
            if ((this.searchSpecimenCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchSpecimenCollectionCompleted(this, new searchSpecimenCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertClientDetail", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertClientDetail([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg0) {
            this.Invoke("insertClientDetail", new object[] {
                        arg0});
        }
        
        public void insertClientDetailAsync(wsElmeNexDtl arg0) {
            this.insertClientDetailAsync(arg0, null);
        }
        
        public void insertClientDetailAsync(wsElmeNexDtl arg0, object userState) {
            if ((this.insertClientDetailOperationCompleted == null)) {
                this.insertClientDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertClientDetailOperationCompleted);
            }
            this.InvokeAsync("insertClientDetail", new object[] {
                        arg0}, this.insertClientDetailOperationCompleted, userState);
        }
        
        private void OninsertClientDetailOperationCompleted(object arg) {
            if ((this.insertClientDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertClientDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertSpecimenCollection", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertSpecimenCollection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoSpecimenColl arg0) {
            this.Invoke("insertSpecimenCollection", new object[] {
                        arg0});
        }
        
        public void insertSpecimenCollectionAsync(wsDtoSpecimenColl arg0) {
            this.insertSpecimenCollectionAsync(arg0, null);
        }
        
        public void insertSpecimenCollectionAsync(wsDtoSpecimenColl arg0, object userState) {
            if ((this.insertSpecimenCollectionOperationCompleted == null)) {
                this.insertSpecimenCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertSpecimenCollectionOperationCompleted);
            }
            this.InvokeAsync("insertSpecimenCollection", new object[] {
                        arg0}, this.insertSpecimenCollectionOperationCompleted, userState);
        }
        
        private void OninsertSpecimenCollectionOperationCompleted(object arg) {
            if ((this.insertSpecimenCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertSpecimenCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertDrugType", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertDrugType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDrugType arg0) {
            this.Invoke("insertDrugType", new object[] {
                        arg0});
        }
        
        public void insertDrugTypeAsync(wsDtoDrugType arg0) {
            this.insertDrugTypeAsync(arg0, null);
        }
        
        public void insertDrugTypeAsync(wsDtoDrugType arg0, object userState) {
            if ((this.insertDrugTypeOperationCompleted == null)) {
                this.insertDrugTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertDrugTypeOperationCompleted);
            }
            this.InvokeAsync("insertDrugType", new object[] {
                        arg0}, this.insertDrugTypeOperationCompleted, userState);
        }
        
        private void OninsertDrugTypeOperationCompleted(object arg) {
            if ((this.insertDrugTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertDrugTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateSpecimenCollection", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateSpecimenCollection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoSpecimenColl arg0) {
            this.Invoke("updateSpecimenCollection", new object[] {
                        arg0});
        }
        
        public void updateSpecimenCollectionAsync(wsDtoSpecimenColl arg0) {
            this.updateSpecimenCollectionAsync(arg0, null);
        }
        
        public void updateSpecimenCollectionAsync(wsDtoSpecimenColl arg0, object userState) {
            if ((this.updateSpecimenCollectionOperationCompleted == null)) {
                this.updateSpecimenCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSpecimenCollectionOperationCompleted);
            }
            this.InvokeAsync("updateSpecimenCollection", new object[] {
                        arg0}, this.updateSpecimenCollectionOperationCompleted, userState);
        }
        
        private void OnupdateSpecimenCollectionOperationCompleted(object arg) {
            if ((this.updateSpecimenCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSpecimenCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertSpecimenCollection1", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertSpecimenCollection1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoSpecimenColl arg0, [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDrugType[] arg1) {
            this.Invoke("insertSpecimenCollection1", new object[] {
                        arg0,
                        arg1});
        }
        
        public void insertSpecimenCollection1Async(wsDtoSpecimenColl arg0, wsDtoDrugType[] arg1) {
            this.insertSpecimenCollection1Async(arg0, arg1, null);
        }
        
        public void insertSpecimenCollection1Async(wsDtoSpecimenColl arg0, wsDtoDrugType[] arg1, object userState) {
            if ((this.insertSpecimenCollection1OperationCompleted == null)) {
                this.insertSpecimenCollection1OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertSpecimenCollection1OperationCompleted);
            }
            this.InvokeAsync("insertSpecimenCollection1", new object[] {
                        arg0,
                        arg1}, this.insertSpecimenCollection1OperationCompleted, userState);
        }
        
        private void OninsertSpecimenCollection1OperationCompleted(object arg) {
            if ((this.insertSpecimenCollection1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertSpecimenCollection1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateSpecimenCollection1", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateSpecimenCollection1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoSpecimenColl arg0, [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDrugType[] arg1) {
            this.Invoke("updateSpecimenCollection1", new object[] {
                        arg0,
                        arg1});
        }
        
        public void updateSpecimenCollection1Async(wsDtoSpecimenColl arg0, wsDtoDrugType[] arg1) {
            this.updateSpecimenCollection1Async(arg0, arg1, null);
        }
        
        public void updateSpecimenCollection1Async(wsDtoSpecimenColl arg0, wsDtoDrugType[] arg1, object userState) {
            if ((this.updateSpecimenCollection1OperationCompleted == null)) {
                this.updateSpecimenCollection1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSpecimenCollection1OperationCompleted);
            }
            this.InvokeAsync("updateSpecimenCollection1", new object[] {
                        arg0,
                        arg1}, this.updateSpecimenCollection1OperationCompleted, userState);
        }
        
        private void OnupdateSpecimenCollection1OperationCompleted(object arg) {
            if ((this.updateSpecimenCollection1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSpecimenCollection1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("deleteDrugType", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteDrugType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDrugTypeId arg0) {
            this.Invoke("deleteDrugType", new object[] {
                        arg0});
        }
        
        public void deleteDrugTypeAsync(wsDtoDrugTypeId arg0) {
            this.deleteDrugTypeAsync(arg0, null);
        }
        
        public void deleteDrugTypeAsync(wsDtoDrugTypeId arg0, object userState) {
            if ((this.deleteDrugTypeOperationCompleted == null)) {
                this.deleteDrugTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDrugTypeOperationCompleted);
            }
            this.InvokeAsync("deleteDrugType", new object[] {
                        arg0}, this.deleteDrugTypeOperationCompleted, userState);
        }
        
        private void OndeleteDrugTypeOperationCompleted(object arg) {
            if ((this.deleteDrugTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDrugTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("searchInitialScreening", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsDtoInitialScreening[] searchInitialScreening([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("searchInitialScreening", new object[] {
                        arg0});
            return ((wsDtoInitialScreening[])(results[0]));
        }
        
        public void searchInitialScreeningAsync(string arg0) {
            this.searchInitialScreeningAsync(arg0, null);
        }
        
        public void searchInitialScreeningAsync(string arg0, object userState) {
            if ((this.searchInitialScreeningOperationCompleted == null)) {
                this.searchInitialScreeningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchInitialScreeningOperationCompleted);
            }
            this.InvokeAsync("searchInitialScreening", new object[] {
                        arg0}, this.searchInitialScreeningOperationCompleted, userState);
        }
        
        private void OnsearchInitialScreeningOperationCompleted(object arg) {
            if ((this.searchInitialScreeningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchInitialScreeningCompleted(this, new searchInitialScreeningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertInitialScreening", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertInitialScreening([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2) {
            this.Invoke("insertInitialScreening", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void insertInitialScreeningAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2) {
            this.insertInitialScreeningAsync(arg0, arg1, arg2, null);
        }
        
        public void insertInitialScreeningAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, object userState) {
            if ((this.insertInitialScreeningOperationCompleted == null)) {
                this.insertInitialScreeningOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertInitialScreeningOperationCompleted);
            }
            this.InvokeAsync("insertInitialScreening", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.insertInitialScreeningOperationCompleted, userState);
        }
        
        private void OninsertInitialScreeningOperationCompleted(object arg) {
            if ((this.insertInitialScreeningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertInitialScreeningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateInitialScreening", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateInitialScreening([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2) {
            this.Invoke("updateInitialScreening", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void updateInitialScreeningAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2) {
            this.updateInitialScreeningAsync(arg0, arg1, arg2, null);
        }
        
        public void updateInitialScreeningAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, object userState) {
            if ((this.updateInitialScreeningOperationCompleted == null)) {
                this.updateInitialScreeningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateInitialScreeningOperationCompleted);
            }
            this.InvokeAsync("updateInitialScreening", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.updateInitialScreeningOperationCompleted, userState);
        }
        
        private void OnupdateInitialScreeningOperationCompleted(object arg) {
            if ((this.updateInitialScreeningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateInitialScreeningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("saveOrUpdateDtoInitialScreening", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void saveOrUpdateDtoInitialScreening([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0) {
            this.Invoke("saveOrUpdateDtoInitialScreening", new object[] {
                        arg0});
        }
        
        public void saveOrUpdateDtoInitialScreeningAsync(wsDtoInitialScreening arg0) {
            this.saveOrUpdateDtoInitialScreeningAsync(arg0, null);
        }
        
        public void saveOrUpdateDtoInitialScreeningAsync(wsDtoInitialScreening arg0, object userState) {
            if ((this.saveOrUpdateDtoInitialScreeningOperationCompleted == null)) {
                this.saveOrUpdateDtoInitialScreeningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveOrUpdateDtoInitialScreeningOperationCompleted);
            }
            this.InvokeAsync("saveOrUpdateDtoInitialScreening", new object[] {
                        arg0}, this.saveOrUpdateDtoInitialScreeningOperationCompleted, userState);
        }
        
        private void OnsaveOrUpdateDtoInitialScreeningOperationCompleted(object arg) {
            if ((this.saveOrUpdateDtoInitialScreeningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveOrUpdateDtoInitialScreeningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertTestResult", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertTestResult([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult arg0) {
            this.Invoke("insertTestResult", new object[] {
                        arg0});
        }
        
        public void insertTestResultAsync(wsDtoTestResult arg0) {
            this.insertTestResultAsync(arg0, null);
        }
        
        public void insertTestResultAsync(wsDtoTestResult arg0, object userState) {
            if ((this.insertTestResultOperationCompleted == null)) {
                this.insertTestResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertTestResultOperationCompleted);
            }
            this.InvokeAsync("insertTestResult", new object[] {
                        arg0}, this.insertTestResultOperationCompleted, userState);
        }
        
        private void OninsertTestResultOperationCompleted(object arg) {
            if ((this.insertTestResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertTestResultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateTestResult1", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateTestResult1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg4) {
            this.Invoke("updateTestResult1", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4});
        }
        
        public void updateTestResult1Async(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsDtkInventorySum arg2, wsElmeNex arg3, wsElmeNexDtl arg4) {
            this.updateTestResult1Async(arg0, arg1, arg2, arg3, arg4, null);
        }
        
        public void updateTestResult1Async(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsDtkInventorySum arg2, wsElmeNex arg3, wsElmeNexDtl arg4, object userState) {
            if ((this.updateTestResult1OperationCompleted == null)) {
                this.updateTestResult1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTestResult1OperationCompleted);
            }
            this.InvokeAsync("updateTestResult1", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4}, this.updateTestResult1OperationCompleted, userState);
        }
        
        private void OnupdateTestResult1OperationCompleted(object arg) {
            if ((this.updateTestResult1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTestResult1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uploadOfflineCfmDetails", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uploadOfflineCfmDetails([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening wsDtoInitialScreening, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex wsElmeNex, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl wsElmeNexDtl, [System.Xml.Serialization.XmlElementAttribute("wsDtoTestResultList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult[] wsDtoTestResultList) {
            this.Invoke("uploadOfflineCfmDetails", new object[] {
                        wsDtoInitialScreening,
                        wsElmeNex,
                        wsElmeNexDtl,
                        wsDtoTestResultList});
        }
        
        public void uploadOfflineCfmDetailsAsync(wsDtoInitialScreening wsDtoInitialScreening, wsElmeNex wsElmeNex, wsElmeNexDtl wsElmeNexDtl, wsDtoTestResult[] wsDtoTestResultList) {
            this.uploadOfflineCfmDetailsAsync(wsDtoInitialScreening, wsElmeNex, wsElmeNexDtl, wsDtoTestResultList, null);
        }
        
        public void uploadOfflineCfmDetailsAsync(wsDtoInitialScreening wsDtoInitialScreening, wsElmeNex wsElmeNex, wsElmeNexDtl wsElmeNexDtl, wsDtoTestResult[] wsDtoTestResultList, object userState) {
            if ((this.uploadOfflineCfmDetailsOperationCompleted == null)) {
                this.uploadOfflineCfmDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadOfflineCfmDetailsOperationCompleted);
            }
            this.InvokeAsync("uploadOfflineCfmDetails", new object[] {
                        wsDtoInitialScreening,
                        wsElmeNex,
                        wsElmeNexDtl,
                        wsDtoTestResultList}, this.uploadOfflineCfmDetailsOperationCompleted, userState);
        }
        
        private void OnuploadOfflineCfmDetailsOperationCompleted(object arg) {
            if ((this.uploadOfflineCfmDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadOfflineCfmDetailsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateTestResult2", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateTestResult2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventory arg3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg5) {
            this.Invoke("updateTestResult2", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5});
        }
        
        public void updateTestResult2Async(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsDtkInventorySum arg2, wsDtkInventory arg3, wsElmeNex arg4, wsElmeNexDtl arg5) {
            this.updateTestResult2Async(arg0, arg1, arg2, arg3, arg4, arg5, null);
        }
        
        public void updateTestResult2Async(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsDtkInventorySum arg2, wsDtkInventory arg3, wsElmeNex arg4, wsElmeNexDtl arg5, object userState) {
            if ((this.updateTestResult2OperationCompleted == null)) {
                this.updateTestResult2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTestResult2OperationCompleted);
            }
            this.InvokeAsync("updateTestResult2", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5}, this.updateTestResult2OperationCompleted, userState);
        }
        
        private void OnupdateTestResult2OperationCompleted(object arg) {
            if ((this.updateTestResult2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTestResult2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateTestResult3", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateTestResult3([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult arg0) {
            this.Invoke("updateTestResult3", new object[] {
                        arg0});
        }
        
        public void updateTestResult3Async(wsDtoTestResult arg0) {
            this.updateTestResult3Async(arg0, null);
        }
        
        public void updateTestResult3Async(wsDtoTestResult arg0, object userState) {
            if ((this.updateTestResult3OperationCompleted == null)) {
                this.updateTestResult3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTestResult3OperationCompleted);
            }
            this.InvokeAsync("updateTestResult3", new object[] {
                        arg0}, this.updateTestResult3OperationCompleted, userState);
        }
        
        private void OnupdateTestResult3OperationCompleted(object arg) {
            if ((this.updateTestResult3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTestResult3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateTestResultChallenge", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateTestResultChallenge([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg2) {
            this.Invoke("updateTestResultChallenge", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void updateTestResultChallengeAsync(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsElmeNex arg2) {
            this.updateTestResultChallengeAsync(arg0, arg1, arg2, null);
        }
        
        public void updateTestResultChallengeAsync(wsDtoTestResult arg0, wsDtoInitialScreening arg1, wsElmeNex arg2, object userState) {
            if ((this.updateTestResultChallengeOperationCompleted == null)) {
                this.updateTestResultChallengeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTestResultChallengeOperationCompleted);
            }
            this.InvokeAsync("updateTestResultChallenge", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.updateTestResultChallengeOperationCompleted, userState);
        }
        
        private void OnupdateTestResultChallengeOperationCompleted(object arg) {
            if ((this.updateTestResultChallengeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTestResultChallengeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("deleteDtoDtkWastage1", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteDtoDtkWastage1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDtkWastageId arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg1) {
            this.Invoke("deleteDtoDtkWastage1", new object[] {
                        arg0,
                        arg1});
        }
        
        public void deleteDtoDtkWastage1Async(wsDtoDtkWastageId arg0, wsDtkInventorySum arg1) {
            this.deleteDtoDtkWastage1Async(arg0, arg1, null);
        }
        
        public void deleteDtoDtkWastage1Async(wsDtoDtkWastageId arg0, wsDtkInventorySum arg1, object userState) {
            if ((this.deleteDtoDtkWastage1OperationCompleted == null)) {
                this.deleteDtoDtkWastage1OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDtoDtkWastage1OperationCompleted);
            }
            this.InvokeAsync("deleteDtoDtkWastage1", new object[] {
                        arg0,
                        arg1}, this.deleteDtoDtkWastage1OperationCompleted, userState);
        }
        
        private void OndeleteDtoDtkWastage1OperationCompleted(object arg) {
            if ((this.deleteDtoDtkWastage1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDtoDtkWastage1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("deleteDtoDtkWastage2", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteDtoDtkWastage2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDtkWastageId arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventory arg2) {
            this.Invoke("deleteDtoDtkWastage2", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void deleteDtoDtkWastage2Async(wsDtoDtkWastageId arg0, wsDtkInventorySum arg1, wsDtkInventory arg2) {
            this.deleteDtoDtkWastage2Async(arg0, arg1, arg2, null);
        }
        
        public void deleteDtoDtkWastage2Async(wsDtoDtkWastageId arg0, wsDtkInventorySum arg1, wsDtkInventory arg2, object userState) {
            if ((this.deleteDtoDtkWastage2OperationCompleted == null)) {
                this.deleteDtoDtkWastage2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDtoDtkWastage2OperationCompleted);
            }
            this.InvokeAsync("deleteDtoDtkWastage2", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.deleteDtoDtkWastage2OperationCompleted, userState);
        }
        
        private void OndeleteDtoDtkWastage2OperationCompleted(object arg) {
            if ((this.deleteDtoDtkWastage2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDtoDtkWastage2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertDtoDtkWastage1", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertDtoDtkWastage1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDtkWastage arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg1) {
            this.Invoke("insertDtoDtkWastage1", new object[] {
                        arg0,
                        arg1});
        }
        
        public void insertDtoDtkWastage1Async(wsDtoDtkWastage arg0, wsDtkInventorySum arg1) {
            this.insertDtoDtkWastage1Async(arg0, arg1, null);
        }
        
        public void insertDtoDtkWastage1Async(wsDtoDtkWastage arg0, wsDtkInventorySum arg1, object userState) {
            if ((this.insertDtoDtkWastage1OperationCompleted == null)) {
                this.insertDtoDtkWastage1OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertDtoDtkWastage1OperationCompleted);
            }
            this.InvokeAsync("insertDtoDtkWastage1", new object[] {
                        arg0,
                        arg1}, this.insertDtoDtkWastage1OperationCompleted, userState);
        }
        
        private void OninsertDtoDtkWastage1OperationCompleted(object arg) {
            if ((this.insertDtoDtkWastage1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertDtoDtkWastage1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("insertDtoDtkWastage2", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertDtoDtkWastage2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoDtkWastage arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventory arg2) {
            this.Invoke("insertDtoDtkWastage2", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void insertDtoDtkWastage2Async(wsDtoDtkWastage arg0, wsDtkInventorySum arg1, wsDtkInventory arg2) {
            this.insertDtoDtkWastage2Async(arg0, arg1, arg2, null);
        }
        
        public void insertDtoDtkWastage2Async(wsDtoDtkWastage arg0, wsDtkInventorySum arg1, wsDtkInventory arg2, object userState) {
            if ((this.insertDtoDtkWastage2OperationCompleted == null)) {
                this.insertDtoDtkWastage2OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertDtoDtkWastage2OperationCompleted);
            }
            this.InvokeAsync("insertDtoDtkWastage2", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.insertDtoDtkWastage2OperationCompleted, userState);
        }
        
        private void OninsertDtoDtkWastage2OperationCompleted(object arg) {
            if ((this.insertDtoDtkWastage2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertDtoDtkWastage2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateSendConfLab", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateSendConfLab([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2, [System.Xml.Serialization.XmlElementAttribute("arg3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult[] arg3) {
            this.Invoke("updateSendConfLab", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public void updateSendConfLabAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3) {
            this.updateSendConfLabAsync(arg0, arg1, arg2, arg3, null);
        }
        
        public void updateSendConfLabAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3, object userState) {
            if ((this.updateSendConfLabOperationCompleted == null)) {
                this.updateSendConfLabOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSendConfLabOperationCompleted);
            }
            this.InvokeAsync("updateSendConfLab", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3}, this.updateSendConfLabOperationCompleted, userState);
        }
        
        private void OnupdateSendConfLabOperationCompleted(object arg) {
            if ((this.updateSendConfLabCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSendConfLabCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateConfDetails", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateConfDetails([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2, [System.Xml.Serialization.XmlElementAttribute("arg3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult[] arg3) {
            this.Invoke("updateConfDetails", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public void updateConfDetailsAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3) {
            this.updateConfDetailsAsync(arg0, arg1, arg2, arg3, null);
        }
        
        public void updateConfDetailsAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3, object userState) {
            if ((this.updateConfDetailsOperationCompleted == null)) {
                this.updateConfDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateConfDetailsOperationCompleted);
            }
            this.InvokeAsync("updateConfDetails", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3}, this.updateConfDetailsOperationCompleted, userState);
        }
        
        private void OnupdateConfDetailsOperationCompleted(object arg) {
            if ((this.updateConfDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateConfDetailsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("updateInitialScreeningChallenge", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateInitialScreeningChallenge([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2, [System.Xml.Serialization.XmlElementAttribute("arg3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResult[] arg3) {
            this.Invoke("updateInitialScreeningChallenge", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public void updateInitialScreeningChallengeAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3) {
            this.updateInitialScreeningChallengeAsync(arg0, arg1, arg2, arg3, null);
        }
        
        public void updateInitialScreeningChallengeAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoTestResult[] arg3, object userState) {
            if ((this.updateInitialScreeningChallengeOperationCompleted == null)) {
                this.updateInitialScreeningChallengeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateInitialScreeningChallengeOperationCompleted);
            }
            this.InvokeAsync("updateInitialScreeningChallenge", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3}, this.updateInitialScreeningChallengeOperationCompleted, userState);
        }
        
        private void OnupdateInitialScreeningChallengeOperationCompleted(object arg) {
            if ((this.updateInitialScreeningChallengeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateInitialScreeningChallengeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("cancelConfDetails", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void cancelConfDetails([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoInitialScreening arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNex arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsElmeNexDtl arg2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoConfRefusalLog arg3, [System.Xml.Serialization.XmlElementAttribute("arg4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtoTestResultId[] arg4) {
            this.Invoke("cancelConfDetails", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4});
        }
        
        public void cancelConfDetailsAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoConfRefusalLog arg3, wsDtoTestResultId[] arg4) {
            this.cancelConfDetailsAsync(arg0, arg1, arg2, arg3, arg4, null);
        }
        
        public void cancelConfDetailsAsync(wsDtoInitialScreening arg0, wsElmeNex arg1, wsElmeNexDtl arg2, wsDtoConfRefusalLog arg3, wsDtoTestResultId[] arg4, object userState) {
            if ((this.cancelConfDetailsOperationCompleted == null)) {
                this.cancelConfDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelConfDetailsOperationCompleted);
            }
            this.InvokeAsync("cancelConfDetails", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4}, this.cancelConfDetailsOperationCompleted, userState);
        }
        
        private void OncancelConfDetailsOperationCompleted(object arg) {
            if ((this.cancelConfDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelConfDetailsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("saveDtkInventoryTran", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void saveDtkInventoryTran([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventoryTran arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventorySum arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] wsDtkInventory arg2) {
            this.Invoke("saveDtkInventoryTran", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public void saveDtkInventoryTranAsync(wsDtkInventoryTran arg0, wsDtkInventorySum arg1, wsDtkInventory arg2) {
            this.saveDtkInventoryTranAsync(arg0, arg1, arg2, null);
        }
        
        public void saveDtkInventoryTranAsync(wsDtkInventoryTran arg0, wsDtkInventorySum arg1, wsDtkInventory arg2, object userState) {
            if ((this.saveDtkInventoryTranOperationCompleted == null)) {
                this.saveDtkInventoryTranOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveDtkInventoryTranOperationCompleted);
            }
            this.InvokeAsync("saveDtkInventoryTran", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.saveDtkInventoryTranOperationCompleted, userState);
        }
        
        private void OnsaveDtkInventoryTranOperationCompleted(object arg) {
            if ((this.saveDtkInventoryTranCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveDtkInventoryTranCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("getRefDrugTestTypeByProdId", RequestNamespace="http://webservice.idtomis.valnedex.gov/", ResponseNamespace="http://webservice.idtomis.valnedex.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsRefDrugTestType[] getRefDrugTestTypeByProdId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("getRefDrugTestTypeByProdId", new object[] {
                        arg0});
            return ((wsRefDrugTestType[])(results[0]));
        }
        
        public void getRefDrugTestTypeByProdIdAsync(string arg0) {
            this.getRefDrugTestTypeByProdIdAsync(arg0, null);
        }
        
        public void getRefDrugTestTypeByProdIdAsync(string arg0, object userState) {
            if ((this.getRefDrugTestTypeByProdIdOperationCompleted == null)) {
                this.getRefDrugTestTypeByProdIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRefDrugTestTypeByProdIdOperationCompleted);
            }
            this.InvokeAsync("getRefDrugTestTypeByProdId", new object[] {
                        arg0}, this.getRefDrugTestTypeByProdIdOperationCompleted, userState);
        }
        
        private void OngetRefDrugTestTypeByProdIdOperationCompleted(object arg) {
            if ((this.getRefDrugTestTypeByProdIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRefDrugTestTypeByProdIdCompleted(this, new getRefDrugTestTypeByProdIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
