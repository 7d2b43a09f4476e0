namespace TestApplication.ServiceReference1 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormat1", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public partial class ReturnFormat1 : ReturnFormatParent {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormat20", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public partial class ReturnFormat20 : ReturnFormatParent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data20Field;
        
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
        public string Data11 {
            get {
                return this.Data11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data11Field, value) != true)) {
                    this.Data11Field = value;
                    this.RaisePropertyChanged("Data11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data12 {
            get {
                return this.Data12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data12Field, value) != true)) {
                    this.Data12Field = value;
                    this.RaisePropertyChanged("Data12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data13 {
            get {
                return this.Data13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data13Field, value) != true)) {
                    this.Data13Field = value;
                    this.RaisePropertyChanged("Data13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data14 {
            get {
                return this.Data14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data14Field, value) != true)) {
                    this.Data14Field = value;
                    this.RaisePropertyChanged("Data14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data15 {
            get {
                return this.Data15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data15Field, value) != true)) {
                    this.Data15Field = value;
                    this.RaisePropertyChanged("Data15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data16 {
            get {
                return this.Data16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data16Field, value) != true)) {
                    this.Data16Field = value;
                    this.RaisePropertyChanged("Data16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data17 {
            get {
                return this.Data17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data17Field, value) != true)) {
                    this.Data17Field = value;
                    this.RaisePropertyChanged("Data17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data18 {
            get {
                return this.Data18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data18Field, value) != true)) {
                    this.Data18Field = value;
                    this.RaisePropertyChanged("Data18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data19 {
            get {
                return this.Data19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data19Field, value) != true)) {
                    this.Data19Field = value;
                    this.RaisePropertyChanged("Data19");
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
        public string Data20 {
            get {
                return this.Data20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data20Field, value) != true)) {
                    this.Data20Field = value;
                    this.RaisePropertyChanged("Data20");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnFormat40", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public partial class ReturnFormat40 : ReturnFormatParent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data24Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data25Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data26Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data27Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data28Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data29Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data30Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data31Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data32Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data34Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data35Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data36Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data37Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data38Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data39Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data40Field;
        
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
        public string Data11 {
            get {
                return this.Data11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data11Field, value) != true)) {
                    this.Data11Field = value;
                    this.RaisePropertyChanged("Data11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data12 {
            get {
                return this.Data12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data12Field, value) != true)) {
                    this.Data12Field = value;
                    this.RaisePropertyChanged("Data12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data13 {
            get {
                return this.Data13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data13Field, value) != true)) {
                    this.Data13Field = value;
                    this.RaisePropertyChanged("Data13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data14 {
            get {
                return this.Data14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data14Field, value) != true)) {
                    this.Data14Field = value;
                    this.RaisePropertyChanged("Data14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data15 {
            get {
                return this.Data15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data15Field, value) != true)) {
                    this.Data15Field = value;
                    this.RaisePropertyChanged("Data15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data16 {
            get {
                return this.Data16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data16Field, value) != true)) {
                    this.Data16Field = value;
                    this.RaisePropertyChanged("Data16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data17 {
            get {
                return this.Data17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data17Field, value) != true)) {
                    this.Data17Field = value;
                    this.RaisePropertyChanged("Data17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data18 {
            get {
                return this.Data18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data18Field, value) != true)) {
                    this.Data18Field = value;
                    this.RaisePropertyChanged("Data18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data19 {
            get {
                return this.Data19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data19Field, value) != true)) {
                    this.Data19Field = value;
                    this.RaisePropertyChanged("Data19");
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
        public string Data20 {
            get {
                return this.Data20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data20Field, value) != true)) {
                    this.Data20Field = value;
                    this.RaisePropertyChanged("Data20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data21 {
            get {
                return this.Data21Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data21Field, value) != true)) {
                    this.Data21Field = value;
                    this.RaisePropertyChanged("Data21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data22 {
            get {
                return this.Data22Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data22Field, value) != true)) {
                    this.Data22Field = value;
                    this.RaisePropertyChanged("Data22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data23 {
            get {
                return this.Data23Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data23Field, value) != true)) {
                    this.Data23Field = value;
                    this.RaisePropertyChanged("Data23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data24 {
            get {
                return this.Data24Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data24Field, value) != true)) {
                    this.Data24Field = value;
                    this.RaisePropertyChanged("Data24");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data25 {
            get {
                return this.Data25Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data25Field, value) != true)) {
                    this.Data25Field = value;
                    this.RaisePropertyChanged("Data25");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data26 {
            get {
                return this.Data26Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data26Field, value) != true)) {
                    this.Data26Field = value;
                    this.RaisePropertyChanged("Data26");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data27 {
            get {
                return this.Data27Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data27Field, value) != true)) {
                    this.Data27Field = value;
                    this.RaisePropertyChanged("Data27");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data28 {
            get {
                return this.Data28Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data28Field, value) != true)) {
                    this.Data28Field = value;
                    this.RaisePropertyChanged("Data28");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data29 {
            get {
                return this.Data29Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data29Field, value) != true)) {
                    this.Data29Field = value;
                    this.RaisePropertyChanged("Data29");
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
        public string Data30 {
            get {
                return this.Data30Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data30Field, value) != true)) {
                    this.Data30Field = value;
                    this.RaisePropertyChanged("Data30");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data31 {
            get {
                return this.Data31Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data31Field, value) != true)) {
                    this.Data31Field = value;
                    this.RaisePropertyChanged("Data31");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data32 {
            get {
                return this.Data32Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data32Field, value) != true)) {
                    this.Data32Field = value;
                    this.RaisePropertyChanged("Data32");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data33 {
            get {
                return this.Data33Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data33Field, value) != true)) {
                    this.Data33Field = value;
                    this.RaisePropertyChanged("Data33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data34 {
            get {
                return this.Data34Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data34Field, value) != true)) {
                    this.Data34Field = value;
                    this.RaisePropertyChanged("Data34");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data35 {
            get {
                return this.Data35Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data35Field, value) != true)) {
                    this.Data35Field = value;
                    this.RaisePropertyChanged("Data35");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data36 {
            get {
                return this.Data36Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data36Field, value) != true)) {
                    this.Data36Field = value;
                    this.RaisePropertyChanged("Data36");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data37 {
            get {
                return this.Data37Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data37Field, value) != true)) {
                    this.Data37Field = value;
                    this.RaisePropertyChanged("Data37");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data38 {
            get {
                return this.Data38Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data38Field, value) != true)) {
                    this.Data38Field = value;
                    this.RaisePropertyChanged("Data38");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data39 {
            get {
                return this.Data39Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data39Field, value) != true)) {
                    this.Data39Field = value;
                    this.RaisePropertyChanged("Data39");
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
        public string Data40 {
            get {
                return this.Data40Field;
            }
            set {
                if ((object.ReferenceEquals(this.Data40Field, value) != true)) {
                    this.Data40Field = value;
                    this.RaisePropertyChanged("Data40");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnBinary", Namespace="http://schemas.datacontract.org/2004/07/TestApplication")]
    public partial class ReturnBinary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BinaryDataField;
        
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
        public byte[] BinaryData {
            get {
                return this.BinaryDataField;
            }
            set {
                if ((object.ReferenceEquals(this.BinaryDataField, value) != true)) {
                    this.BinaryDataField = value;
                    this.RaisePropertyChanged("BinaryData");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string filename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileRequest1", Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(string filename, System.IO.Stream FileByteStream) {
            this.filename = filename;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public int length;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(int length) {
            this.length = length;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class UploadReturnType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IntegerField;
        
        private string StringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Integer {
            get {
                return this.IntegerField;
            }
            set {
                this.IntegerField = value;
                this.RaisePropertyChanged("Integer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string String {
            get {
                return this.StringField;
            }
            set {
                this.StringField = value;
                this.RaisePropertyChanged("String");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IWCFTest")]
    public interface IWCFTest {
        
        // CODEGEN: Generating message contract since the operation Return1 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return1", ReplyAction="http://tempuri.org/IWCFTest/Return1Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat1 Return1();
        
        // CODEGEN: Generating message contract since the operation Return5 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return5", ReplyAction="http://tempuri.org/IWCFTest/Return5Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat5 Return5();
        
        // CODEGEN: Generating message contract since the operation Return10 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return10", ReplyAction="http://tempuri.org/IWCFTest/Return10Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat10 Return10();
        
        // CODEGEN: Generating message contract since the operation Return20 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return20", ReplyAction="http://tempuri.org/IWCFTest/Return20Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat20 Return20();
        
        // CODEGEN: Generating message contract since the operation Return40 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/Return40", ReplyAction="http://tempuri.org/IWCFTest/Return40Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnFormat40 Return40();
        
        // CODEGEN: Generating message contract since the operation ReturnBinaryData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTest/ReturnBinaryData", ReplyAction="http://tempuri.org/IWCFTest/ReturnBinaryDataResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ReturnBinary ReturnBinaryData(int bytes);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IWCFTestStreaming")]
    public interface IWCFTestStreaming {
        
        // CODEGEN: Generating message contract since the operation UploadFile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFTestStreaming/UploadFile", ReplyAction="http://tempuri.org/IWCFTestStreaming/UploadFileResponse")]
        UploadFileResponse UploadFile(UploadFileRequest request);
    }
}
