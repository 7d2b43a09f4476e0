namespace TestApplication.ServiceReference1 {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnFormat1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Data1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                this.Data1Field = value;
                this.RaisePropertyChanged("Data1");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnFormat5 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Data1Field;
        
        private string Data2Field;
        
        private string Data3Field;
        
        private string Data4Field;
        
        private string Data5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                this.Data1Field = value;
                this.RaisePropertyChanged("Data1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                this.Data2Field = value;
                this.RaisePropertyChanged("Data2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                this.Data3Field = value;
                this.RaisePropertyChanged("Data3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                this.Data4Field = value;
                this.RaisePropertyChanged("Data4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                this.Data5Field = value;
                this.RaisePropertyChanged("Data5");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnFormat10 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Data10Field;
        
        private string Data1Field;
        
        private string Data2Field;
        
        private string Data3Field;
        
        private string Data4Field;
        
        private string Data5Field;
        
        private string Data6Field;
        
        private string Data7Field;
        
        private string Data8Field;
        
        private string Data9Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                this.Data1Field = value;
                this.RaisePropertyChanged("Data1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Data10 {
            get {
                return this.Data10Field;
            }
            set {
                this.Data10Field = value;
                this.RaisePropertyChanged("Data10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                this.Data2Field = value;
                this.RaisePropertyChanged("Data2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                this.Data3Field = value;
                this.RaisePropertyChanged("Data3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                this.Data4Field = value;
                this.RaisePropertyChanged("Data4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                this.Data5Field = value;
                this.RaisePropertyChanged("Data5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string Data6 {
            get {
                return this.Data6Field;
            }
            set {
                this.Data6Field = value;
                this.RaisePropertyChanged("Data6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string Data7 {
            get {
                return this.Data7Field;
            }
            set {
                this.Data7Field = value;
                this.RaisePropertyChanged("Data7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string Data8 {
            get {
                return this.Data8Field;
            }
            set {
                this.Data8Field = value;
                this.RaisePropertyChanged("Data8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string Data9 {
            get {
                return this.Data9Field;
            }
            set {
                this.Data9Field = value;
                this.RaisePropertyChanged("Data9");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnFormat20 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Data10Field;
        
        private string Data11Field;
        
        private string Data12Field;
        
        private string Data13Field;
        
        private string Data14Field;
        
        private string Data15Field;
        
        private string Data16Field;
        
        private string Data17Field;
        
        private string Data18Field;
        
        private string Data19Field;
        
        private string Data1Field;
        
        private string Data20Field;
        
        private string Data2Field;
        
        private string Data3Field;
        
        private string Data4Field;
        
        private string Data5Field;
        
        private string Data6Field;
        
        private string Data7Field;
        
        private string Data8Field;
        
        private string Data9Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                this.Data1Field = value;
                this.RaisePropertyChanged("Data1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Data10 {
            get {
                return this.Data10Field;
            }
            set {
                this.Data10Field = value;
                this.RaisePropertyChanged("Data10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Data11 {
            get {
                return this.Data11Field;
            }
            set {
                this.Data11Field = value;
                this.RaisePropertyChanged("Data11");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string Data12 {
            get {
                return this.Data12Field;
            }
            set {
                this.Data12Field = value;
                this.RaisePropertyChanged("Data12");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Data13 {
            get {
                return this.Data13Field;
            }
            set {
                this.Data13Field = value;
                this.RaisePropertyChanged("Data13");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string Data14 {
            get {
                return this.Data14Field;
            }
            set {
                this.Data14Field = value;
                this.RaisePropertyChanged("Data14");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string Data15 {
            get {
                return this.Data15Field;
            }
            set {
                this.Data15Field = value;
                this.RaisePropertyChanged("Data15");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string Data16 {
            get {
                return this.Data16Field;
            }
            set {
                this.Data16Field = value;
                this.RaisePropertyChanged("Data16");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string Data17 {
            get {
                return this.Data17Field;
            }
            set {
                this.Data17Field = value;
                this.RaisePropertyChanged("Data17");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string Data18 {
            get {
                return this.Data18Field;
            }
            set {
                this.Data18Field = value;
                this.RaisePropertyChanged("Data18");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string Data19 {
            get {
                return this.Data19Field;
            }
            set {
                this.Data19Field = value;
                this.RaisePropertyChanged("Data19");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                this.Data2Field = value;
                this.RaisePropertyChanged("Data2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string Data20 {
            get {
                return this.Data20Field;
            }
            set {
                this.Data20Field = value;
                this.RaisePropertyChanged("Data20");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                this.Data3Field = value;
                this.RaisePropertyChanged("Data3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                this.Data4Field = value;
                this.RaisePropertyChanged("Data4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                this.Data5Field = value;
                this.RaisePropertyChanged("Data5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string Data6 {
            get {
                return this.Data6Field;
            }
            set {
                this.Data6Field = value;
                this.RaisePropertyChanged("Data6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string Data7 {
            get {
                return this.Data7Field;
            }
            set {
                this.Data7Field = value;
                this.RaisePropertyChanged("Data7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string Data8 {
            get {
                return this.Data8Field;
            }
            set {
                this.Data8Field = value;
                this.RaisePropertyChanged("Data8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string Data9 {
            get {
                return this.Data9Field;
            }
            set {
                this.Data9Field = value;
                this.RaisePropertyChanged("Data9");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnFormat40 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Data10Field;
        
        private string Data11Field;
        
        private string Data12Field;
        
        private string Data13Field;
        
        private string Data14Field;
        
        private string Data15Field;
        
        private string Data16Field;
        
        private string Data17Field;
        
        private string Data18Field;
        
        private string Data19Field;
        
        private string Data1Field;
        
        private string Data20Field;
        
        private string Data21Field;
        
        private string Data22Field;
        
        private string Data23Field;
        
        private string Data24Field;
        
        private string Data25Field;
        
        private string Data26Field;
        
        private string Data27Field;
        
        private string Data28Field;
        
        private string Data29Field;
        
        private string Data2Field;
        
        private string Data30Field;
        
        private string Data31Field;
        
        private string Data32Field;
        
        private string Data33Field;
        
        private string Data34Field;
        
        private string Data35Field;
        
        private string Data36Field;
        
        private string Data37Field;
        
        private string Data38Field;
        
        private string Data39Field;
        
        private string Data3Field;
        
        private string Data40Field;
        
        private string Data4Field;
        
        private string Data5Field;
        
        private string Data6Field;
        
        private string Data7Field;
        
        private string Data8Field;
        
        private string Data9Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Data1 {
            get {
                return this.Data1Field;
            }
            set {
                this.Data1Field = value;
                this.RaisePropertyChanged("Data1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Data10 {
            get {
                return this.Data10Field;
            }
            set {
                this.Data10Field = value;
                this.RaisePropertyChanged("Data10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Data11 {
            get {
                return this.Data11Field;
            }
            set {
                this.Data11Field = value;
                this.RaisePropertyChanged("Data11");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string Data12 {
            get {
                return this.Data12Field;
            }
            set {
                this.Data12Field = value;
                this.RaisePropertyChanged("Data12");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Data13 {
            get {
                return this.Data13Field;
            }
            set {
                this.Data13Field = value;
                this.RaisePropertyChanged("Data13");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string Data14 {
            get {
                return this.Data14Field;
            }
            set {
                this.Data14Field = value;
                this.RaisePropertyChanged("Data14");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string Data15 {
            get {
                return this.Data15Field;
            }
            set {
                this.Data15Field = value;
                this.RaisePropertyChanged("Data15");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string Data16 {
            get {
                return this.Data16Field;
            }
            set {
                this.Data16Field = value;
                this.RaisePropertyChanged("Data16");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string Data17 {
            get {
                return this.Data17Field;
            }
            set {
                this.Data17Field = value;
                this.RaisePropertyChanged("Data17");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string Data18 {
            get {
                return this.Data18Field;
            }
            set {
                this.Data18Field = value;
                this.RaisePropertyChanged("Data18");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string Data19 {
            get {
                return this.Data19Field;
            }
            set {
                this.Data19Field = value;
                this.RaisePropertyChanged("Data19");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string Data2 {
            get {
                return this.Data2Field;
            }
            set {
                this.Data2Field = value;
                this.RaisePropertyChanged("Data2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string Data20 {
            get {
                return this.Data20Field;
            }
            set {
                this.Data20Field = value;
                this.RaisePropertyChanged("Data20");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string Data21 {
            get {
                return this.Data21Field;
            }
            set {
                this.Data21Field = value;
                this.RaisePropertyChanged("Data21");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string Data22 {
            get {
                return this.Data22Field;
            }
            set {
                this.Data22Field = value;
                this.RaisePropertyChanged("Data22");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string Data23 {
            get {
                return this.Data23Field;
            }
            set {
                this.Data23Field = value;
                this.RaisePropertyChanged("Data23");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string Data24 {
            get {
                return this.Data24Field;
            }
            set {
                this.Data24Field = value;
                this.RaisePropertyChanged("Data24");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string Data25 {
            get {
                return this.Data25Field;
            }
            set {
                this.Data25Field = value;
                this.RaisePropertyChanged("Data25");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string Data26 {
            get {
                return this.Data26Field;
            }
            set {
                this.Data26Field = value;
                this.RaisePropertyChanged("Data26");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string Data27 {
            get {
                return this.Data27Field;
            }
            set {
                this.Data27Field = value;
                this.RaisePropertyChanged("Data27");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string Data28 {
            get {
                return this.Data28Field;
            }
            set {
                this.Data28Field = value;
                this.RaisePropertyChanged("Data28");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string Data29 {
            get {
                return this.Data29Field;
            }
            set {
                this.Data29Field = value;
                this.RaisePropertyChanged("Data29");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string Data3 {
            get {
                return this.Data3Field;
            }
            set {
                this.Data3Field = value;
                this.RaisePropertyChanged("Data3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string Data30 {
            get {
                return this.Data30Field;
            }
            set {
                this.Data30Field = value;
                this.RaisePropertyChanged("Data30");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string Data31 {
            get {
                return this.Data31Field;
            }
            set {
                this.Data31Field = value;
                this.RaisePropertyChanged("Data31");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string Data32 {
            get {
                return this.Data32Field;
            }
            set {
                this.Data32Field = value;
                this.RaisePropertyChanged("Data32");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string Data33 {
            get {
                return this.Data33Field;
            }
            set {
                this.Data33Field = value;
                this.RaisePropertyChanged("Data33");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string Data34 {
            get {
                return this.Data34Field;
            }
            set {
                this.Data34Field = value;
                this.RaisePropertyChanged("Data34");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string Data35 {
            get {
                return this.Data35Field;
            }
            set {
                this.Data35Field = value;
                this.RaisePropertyChanged("Data35");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string Data36 {
            get {
                return this.Data36Field;
            }
            set {
                this.Data36Field = value;
                this.RaisePropertyChanged("Data36");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string Data37 {
            get {
                return this.Data37Field;
            }
            set {
                this.Data37Field = value;
                this.RaisePropertyChanged("Data37");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string Data38 {
            get {
                return this.Data38Field;
            }
            set {
                this.Data38Field = value;
                this.RaisePropertyChanged("Data38");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string Data39 {
            get {
                return this.Data39Field;
            }
            set {
                this.Data39Field = value;
                this.RaisePropertyChanged("Data39");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string Data4 {
            get {
                return this.Data4Field;
            }
            set {
                this.Data4Field = value;
                this.RaisePropertyChanged("Data4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string Data40 {
            get {
                return this.Data40Field;
            }
            set {
                this.Data40Field = value;
                this.RaisePropertyChanged("Data40");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string Data5 {
            get {
                return this.Data5Field;
            }
            set {
                this.Data5Field = value;
                this.RaisePropertyChanged("Data5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string Data6 {
            get {
                return this.Data6Field;
            }
            set {
                this.Data6Field = value;
                this.RaisePropertyChanged("Data6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string Data7 {
            get {
                return this.Data7Field;
            }
            set {
                this.Data7Field = value;
                this.RaisePropertyChanged("Data7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string Data8 {
            get {
                return this.Data8Field;
            }
            set {
                this.Data8Field = value;
                this.RaisePropertyChanged("Data8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string Data9 {
            get {
                return this.Data9Field;
            }
            set {
                this.Data9Field = value;
                this.RaisePropertyChanged("Data9");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SpustitBackend")]
    public partial class ReturnBinary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] BinaryDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public byte[] BinaryData {
            get {
                return this.BinaryDataField;
            }
            set {
                this.BinaryDataField = value;
                this.RaisePropertyChanged("BinaryData");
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
