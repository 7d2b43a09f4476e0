namespace TestApplication.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormatParent", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReturnFormat1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReturnFormat5))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReturnFormat10))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReturnFormat20))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReturnFormat40))]
    public class ReturnFormatParent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data1Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data1Field, value) != true)) {
                    this.Data1Field = value;
                    this.RaisePropertyChanged("Data1");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormat5", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat5 : ReturnFormatParent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data5Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data2Field, value) != true)) {
                    this.Data2Field = value;
                    this.RaisePropertyChanged("Data2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data3Field, value) != true)) {
                    this.Data3Field = value;
                    this.RaisePropertyChanged("Data3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data4Field, value) != true)) {
                    this.Data4Field = value;
                    this.RaisePropertyChanged("Data4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data5Field, value) != true)) {
                    this.Data5Field = value;
                    this.RaisePropertyChanged("Data5");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormat10", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat10 : ReturnFormatParent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data9Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data10 {
            get {
                return this.Data10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data10Field, value) != true)) {
                    this.Data10Field = value;
                    this.RaisePropertyChanged("Data10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data2Field, value) != true)) {
                    this.Data2Field = value;
                    this.RaisePropertyChanged("Data2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data3Field, value) != true)) {
                    this.Data3Field = value;
                    this.RaisePropertyChanged("Data3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data4Field, value) != true)) {
                    this.Data4Field = value;
                    this.RaisePropertyChanged("Data4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data5Field, value) != true)) {
                    this.Data5Field = value;
                    this.RaisePropertyChanged("Data5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data6 {
            get {
                return this.Data6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data6Field, value) != true)) {
                    this.Data6Field = value;
                    this.RaisePropertyChanged("Data6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data7 {
            get {
                return this.Data7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data7Field, value) != true)) {
                    this.Data7Field = value;
                    this.RaisePropertyChanged("Data7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data8 {
            get {
                return this.Data8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data8Field, value) != true)) {
                    this.Data8Field = value;
                    this.RaisePropertyChanged("Data8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data9 {
            get {
                return this.Data9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data9Field, value) != true)) {
                    this.Data9Field = value;
                    this.RaisePropertyChanged("Data9");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WCFTestClient : System.ServiceModel.ClientBase<TestApplication.ServiceReference1.IWCFTest>, TestApplication.ServiceReference1.IWCFTest {
        
        public WCFTestClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestApplication.ServiceReference1.ReturnFormat1 Return1() {
            return base.Channel.Return1();
        }
        
        public TestApplication.ServiceReference1.ReturnFormat5 Return5() {
            return base.Channel.Return5();
        }
        
        public TestApplication.ServiceReference1.ReturnFormat10 Return10() {
            return base.Channel.Return10();
        }
        
        public TestApplication.ServiceReference1.ReturnFormat20 Return20() {
            return base.Channel.Return20();
        }
        
        public TestApplication.ServiceReference1.ReturnFormat40 Return40() {
            return base.Channel.Return40();
        }
        
        public TestApplication.ServiceReference1.ReturnBinary ReturnBinaryData(int bytes) {
            return base.Channel.ReturnBinaryData(bytes);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WCFTestStreamingClient : System.ServiceModel.ClientBase<TestApplication.ServiceReference1.IWCFTestStreaming>, TestApplication.ServiceReference1.IWCFTestStreaming {
        
        public WCFTestStreamingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestApplication.ServiceReference1.UploadFileResponse TestApplication.ServiceReference1.IWCFTestStreaming.UploadFile(TestApplication.ServiceReference1.UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public int UploadFile(string filename, System.IO.Stream FileByteStream) {
            TestApplication.ServiceReference1.UploadFileRequest inValue = new TestApplication.ServiceReference1.UploadFileRequest();
            inValue.filename = filename;
            inValue.FileByteStream = FileByteStream;
            TestApplication.ServiceReference1.UploadFileResponse retVal = ((TestApplication.ServiceReference1.IWCFTestStreaming)(this)).UploadFile(inValue);
            return retVal.length;
        }
    }
}
