/*
 * Declares the data contracts that the service returns. One class wraps a byte array. The other
 * five share a base that carries Data1, and each adds string members up to a fixed total of 1, 5,
 * 10, 20 or 40 strings. Every class uses the same contract namespace, so clients resolve them all
 * in one XML namespace. Only the properties marked DataMember are serialized, and the private
 * backing fields just hold their values. None of the classes holds logic or validation, so any
 * string, including null, passes through unchanged.
 */
using System.Runtime.Serialization;


namespace WCFServiceLibrary.Classes
{
    /// <summary>
    /// Wraps a single byte array so it can be returned as a data contract. With a text XML
    /// encoding, DataContractSerializer writes byte[] as base64, so the payload grows by about a
    /// third: every 3 bytes become 4 characters, and a 300-byte array becomes 400 characters.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnBinary
    {
        /// <summary>
        /// Backing store for BinaryData. It is not marked DataMember, so it reaches the wire only
        /// through the property.
        /// </summary>
        private byte[] _BinaryData;
        /// <summary>
        /// Holds the array it is given by reference. A null value is still written, as a nil
        /// element, because EmitDefaultValue is left at its default of true.
        /// </summary>
        [DataMember]
        public byte[] BinaryData {get{return _BinaryData;} set {_BinaryData = value;}}
    }
    /// <summary>
    /// Base for all ReturnFormat classes. Because it is a data contract itself, the serializer
    /// writes its Data1 before any member of a derived class, so Data1 comes first in the XML of
    /// every response, whatever the derived type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormatParent
    {
        private string _Data1;
        /// <summary>
        /// The one string shared by every format. A format with N strings declares only Data2
        /// through DataN itself.
        /// </summary>
        [DataMember]
        public string Data1 { get { return _Data1; } set { _Data1 = value; } }
    }
    /// <summary>
    /// Adds no members, so its contract carries only the inherited Data1. DataContractAttribute is
    /// declared with Inherited set to false, so each derived class must repeat the attribute, as
    /// this one does.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat1 : ReturnFormatParent
    {
    }
    /// <summary>
    /// Ten strings in total: Data1 from the base plus Data2 to Data10 declared here. Without an
    /// explicit Order, the serializer sorts a class's own members by name, ordinally. After the
    /// base's Data1, the elements therefore come out as Data10, Data2, Data3 and so on to Data9,
    /// not in numeric order.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat10 : ReturnFormatParent
    {
        /// <summary>
        /// Numbering starts at 2 because Data1 comes from ReturnFormatParent.
        /// </summary>
        private string _Data2;
        [DataMember]
        public string Data2 { get { return _Data2; } set { _Data2 = value; } }
        private string _Data3;
        [DataMember]
        public string Data3 { get { return _Data3; } set { _Data3 = value; } }
        private string _Data4;
        [DataMember]
        public string Data4 { get { return _Data4; } set { _Data4 = value; } }
        private string _Data5;
        [DataMember]
        public string Data5 { get { return _Data5; } set { _Data5 = value; } }
        private string _Data6;
        [DataMember]
        public string Data6 { get { return _Data6; } set { _Data6 = value; } }
        private string _Data7;
        [DataMember]
        public string Data7 { get { return _Data7; } set { _Data7 = value; } }
        private string _Data8;
        [DataMember]
        public string Data8 { get { return _Data8; } set { _Data8 = value; } }
        private string _Data9;
        [DataMember]
        public string Data9 { get { return _Data9; } set { _Data9 = value; } }
        /// <summary>
        /// Written before Data2 in the XML, because the ordinal sort compares the character '1'
        /// against '2' and puts the lower one first.
        /// </summary>
        private string _Data10;
        [DataMember]
        public string Data10 { get { return _Data10; } set { _Data10 = value; } }
    }
    /// <summary>
    /// Twenty strings: Data2 to Data20 plus the inherited Data1. The name sort mixes the two-digit
    /// names in with the others. Data10 through Data19 come ahead of Data2. Data20 then follows
    /// directly after Data2, because Data2 is a prefix of Data20 and the shorter name sorts first.
    /// Data3 to Data9 come after that.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat20 : ReturnFormatParent
    {
        private string _Data2;
        [DataMember]
        public string Data2 { get { return _Data2; } set { _Data2 = value; } }
        private string _Data3;
        [DataMember]
        public string Data3 { get { return _Data3; } set { _Data3 = value; } }
        private string _Data4;
        [DataMember]
        public string Data4 { get { return _Data4; } set { _Data4 = value; } }
        private string _Data5;
        [DataMember]
        public string Data5 { get { return _Data5; } set { _Data5 = value; } }
        private string _Data6;
        [DataMember]
        public string Data6 { get { return _Data6; } set { _Data6 = value; } }
        private string _Data7;
        [DataMember]
        public string Data7 { get { return _Data7; } set { _Data7 = value; } }
        private string _Data8;
        [DataMember]
        public string Data8 { get { return _Data8; } set { _Data8 = value; } }
        private string _Data9;
        [DataMember]
        public string Data9 { get { return _Data9; } set { _Data9 = value; } }
        private string _Data10;
        [DataMember]
        public string Data10 { get { return _Data10; } set { _Data10 = value; } }
        private string _Data11;
        [DataMember]
        public string Data11 { get { return _Data11; } set { _Data11 = value; } }
        private string _Data12;
        [DataMember]
        public string Data12 { get { return _Data12; } set { _Data12 = value; } }
        private string _Data13;
        [DataMember]
        public string Data13 { get { return _Data13; } set { _Data13 = value; } }
        private string _Data14;
        [DataMember]
        public string Data14 { get { return _Data14; } set { _Data14 = value; } }
        private string _Data15;
        [DataMember]
        public string Data15 { get { return _Data15; } set { _Data15 = value; } }
        private string _Data16;
        [DataMember]
        public string Data16 { get { return _Data16; } set { _Data16 = value; } }
        private string _Data17;
        [DataMember]
        public string Data17 { get { return _Data17; } set { _Data17 = value; } }
        private string _Data18;
        [DataMember]
        public string Data18 { get { return _Data18; } set { _Data18 = value; } }
        private string _Data19;
        [DataMember]
        public string Data19 { get { return _Data19; } set { _Data19 = value; } }
        /// <summary>
        /// Last member of this format. In the XML it sits between Data2 and Data3 rather than at
        /// the end.
        /// </summary>
        private string _Data20;
        [DataMember]
        public string Data20 { get { return _Data20; } set { _Data20 = value; } }
    }
    /// <summary>
    /// Forty strings: Data1 inherited and Data2 to Data40 declared here. It repeats every member of
    /// ReturnFormat20 instead of deriving from it. The two types are related only through the
    /// shared base, so a ReturnFormat40 cannot be passed where a ReturnFormat20 is expected.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat40 : ReturnFormatParent
    {
        private string _Data2;
        [DataMember]
        public string Data2 { get { return _Data2; } set { _Data2 = value; } }
        private string _Data3;
        [DataMember]
        public string Data3 { get { return _Data3; } set { _Data3 = value; } }
        private string _Data4;
        [DataMember]
        public string Data4 { get { return _Data4; } set { _Data4 = value; } }
        private string _Data5;
        [DataMember]
        public string Data5 { get { return _Data5; } set { _Data5 = value; } }
        private string _Data6;
        [DataMember]
        public string Data6 { get { return _Data6; } set { _Data6 = value; } }
        private string _Data7;
        [DataMember]
        public string Data7 { get { return _Data7; } set { _Data7 = value; } }
        private string _Data8;
        [DataMember]
        public string Data8 { get { return _Data8; } set { _Data8 = value; } }
        private string _Data9;
        [DataMember]
        public string Data9 { get { return _Data9; } set { _Data9 = value; } }
        private string _Data10;
        [DataMember]
        public string Data10 { get { return _Data10; } set { _Data10 = value; } }
        private string _Data11;
        [DataMember]
        public string Data11 { get { return _Data11; } set { _Data11 = value; } }
        private string _Data12;
        [DataMember]
        public string Data12 { get { return _Data12; } set { _Data12 = value; } }
        private string _Data13;
        [DataMember]
        public string Data13 { get { return _Data13; } set { _Data13 = value; } }
        private string _Data14;
        [DataMember]
        public string Data14 { get { return _Data14; } set { _Data14 = value; } }
        private string _Data15;
        [DataMember]
        public string Data15 { get { return _Data15; } set { _Data15 = value; } }
        private string _Data16;
        [DataMember]
        public string Data16 { get { return _Data16; } set { _Data16 = value; } }
        private string _Data17;
        [DataMember]
        public string Data17 { get { return _Data17; } set { _Data17 = value; } }
        private string _Data18;
        [DataMember]
        public string Data18 { get { return _Data18; } set { _Data18 = value; } }
        private string _Data19;
        [DataMember]
        public string Data19 { get { return _Data19; } set { _Data19 = value; } }
        private string _Data20;
        [DataMember]
        public string Data20 { get { return _Data20; } set { _Data20 = value; } }
        private string _Data21;
        [DataMember]
        public string Data21 { get { return _Data21; } set { _Data21 = value; } }
        private string _Data22;
        [DataMember]
        public string Data22 { get { return _Data22; } set { _Data22 = value; } }
        private string _Data23;
        [DataMember]
        public string Data23 { get { return _Data23; } set { _Data23 = value; } }
        private string _Data24;
        [DataMember]
        public string Data24 { get { return _Data24; } set { _Data24 = value; } }
        private string _Data25;
        [DataMember]
        public string Data25 { get { return _Data25; } set { _Data25 = value; } }
        private string _Data26;
        [DataMember]
        public string Data26 { get { return _Data26; } set { _Data26 = value; } }
        private string _Data27;
        [DataMember]
        public string Data27 { get { return _Data27; } set { _Data27 = value; } }
        private string _Data28;
        [DataMember]
        public string Data28 { get { return _Data28; } set { _Data28 = value; } }
        private string _Data29;
        [DataMember]
        public string Data29 { get { return _Data29; } set { _Data29 = value; } }
        private string _Data30;
        [DataMember]
        public string Data30 { get { return _Data30; } set { _Data30 = value; } }
        private string _Data31;
        [DataMember]
        public string Data31 { get { return _Data31; } set { _Data31 = value; } }
        private string _Data32;
        [DataMember]
        public string Data32 { get { return _Data32; } set { _Data32 = value; } }
        private string _Data33;
        [DataMember]
        public string Data33 { get { return _Data33; } set { _Data33 = value; } }
        private string _Data34;
        [DataMember]
        public string Data34 { get { return _Data34; } set { _Data34 = value; } }
        private string _Data35;
        [DataMember]
        public string Data35 { get { return _Data35; } set { _Data35 = value; } }
        private string _Data36;
        [DataMember]
        public string Data36 { get { return _Data36; } set { _Data36 = value; } }
        private string _Data37;
        [DataMember]
        public string Data37 { get { return _Data37; } set { _Data37 = value; } }
        private string _Data38;
        [DataMember]
        public string Data38 { get { return _Data38; } set { _Data38 = value; } }
        private string _Data39;
        [DataMember]
        public string Data39 { get { return _Data39; } set { _Data39 = value; } }
        private string _Data40;
        [DataMember]
        public string Data40 { get { return _Data40; } set { _Data40 = value; } }
    }
    /// <summary>
    /// Five strings: Data1 inherited and Data2 to Data5 declared here. None of its names has two
    /// digits, so the alphabetical member order matches the numeric order: Data1, Data2, Data3,
    /// Data4, Data5.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TestApplication")]
    public class ReturnFormat5: ReturnFormatParent
    {
        private string _Data2;
        [DataMember]
        public string Data2 { get { return _Data2; } set { _Data2 = value; } }
        private string _Data3;
        [DataMember]
        public string Data3 { get { return _Data3; } set { _Data3 = value; } }
        private string _Data4;
        [DataMember]
        public string Data4 { get { return _Data4; } set { _Data4 = value; } }
        private string _Data5;
        [DataMember]
        public string Data5 { get { return _Data5; } set { _Data5 = value; } }

    }

}
