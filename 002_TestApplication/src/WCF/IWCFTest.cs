namespace TestApplication.WCF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.IWCFTest")]
    public interface IWCFTest {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return1", ReplyAction="http://tempuri.org/IWCFTest/Return1Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat1 Return1();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return5", ReplyAction="http://tempuri.org/IWCFTest/Return5Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat5 Return5();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return10", ReplyAction="http://tempuri.org/IWCFTest/Return10Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat10 Return10();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return20", ReplyAction="http://tempuri.org/IWCFTest/Return20Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat20 Return20();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return40", ReplyAction="http://tempuri.org/IWCFTest/Return40Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat40 Return40();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/ReturnBinaryData", ReplyAction="http://tempuri.org/IWCFTest/ReturnBinaryDataResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnBinary ReturnBinaryData(int bytes);
    }
}
