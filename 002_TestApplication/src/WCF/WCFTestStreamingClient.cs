namespace TestApplication.WCF {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WCFTestStreamingClient : System.ServiceModel.ClientBase<TestApplication.WCF.IWCFTestStreaming>, TestApplication.WCF.IWCFTestStreaming {
        
        public WCFTestStreamingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestApplication.WCF.UploadFileResponse TestApplication.WCF.IWCFTestStreaming.UploadFile(TestApplication.WCF.UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public int UploadFile(string filename, System.IO.Stream FileByteStream) {
            TestApplication.WCF.UploadFileRequest inValue = new TestApplication.WCF.UploadFileRequest();
            inValue.filename = filename;
            inValue.FileByteStream = FileByteStream;
            TestApplication.WCF.UploadFileResponse retVal = ((TestApplication.WCF.IWCFTestStreaming)(this)).UploadFile(inValue);
            return retVal.length;
        }
    }
}
