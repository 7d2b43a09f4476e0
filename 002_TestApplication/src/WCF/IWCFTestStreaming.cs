namespace TestApplication.WCF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.IWCFTestStreaming")]
    public interface IWCFTestStreaming {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTestStreaming/UploadFile", ReplyAction="http://tempuri.org/IWCFTestStreaming/UploadFileResponse")]
        TestApplication.WCF.UploadFileResponse UploadFile(TestApplication.WCF.UploadFileRequest request);
    }
}
