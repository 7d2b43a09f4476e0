namespace TestApplication.WCF {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WCFTestClient : System.ServiceModel.ClientBase<TestApplication.WCF.IWCFTest>, TestApplication.WCF.IWCFTest {
        
        public WCFTestClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReturnFormat1 Return1() {
            return base.Channel.Return1();
        }
        
        public ReturnFormat5 Return5() {
            return base.Channel.Return5();
        }
        
        public ReturnFormat10 Return10() {
            return base.Channel.Return10();
        }
        
        public ReturnFormat20 Return20() {
            return base.Channel.Return20();
        }
        
        public ReturnFormat40 Return40() {
            return base.Channel.Return40();
        }
        
        public ReturnBinary ReturnBinaryData(int bytes) {
            return base.Channel.ReturnBinaryData(bytes);
        }
    }
}
