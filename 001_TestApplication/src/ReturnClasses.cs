/*
 * Plain property bags for test payloads: a byte-array holder, an integer holder, and a family of
 * string records with 1, 5, 10, 20 or 40 fields. Each ReturnFormatN holds Data1 from
 * ReturnFormatParent plus Data2 through DataN, so the variants differ only in field count.
 */
namespace TestApplication
{
    /// <summary>
    /// Wraps one byte array; BinaryData is null until set.
    /// </summary>
    public class ReturnBinary
    {
        public byte[] BinaryData { get; set; }
    }
    /// <summary>
    /// Base of every ReturnFormatN. It supplies Data1, the only field they share, so code typed to
    /// the parent can read Data1 from any variant.
    /// </summary>
    public class ReturnFormatParent
    {
        public string Data1 { get; set; }
    }
    /// <summary>
    /// Adds nothing, so an instance has exactly one field, Data1.
    /// </summary>
    public class ReturnFormat1 : ReturnFormatParent
    {

    }
    /// <summary>
    /// Five strings in all: the inherited Data1 and Data2 to Data5.
    /// </summary>
    public class ReturnFormat5 : ReturnFormatParent
    {
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
    }
    /// <summary>
    /// Ten strings: Data1 is inherited and Data2 to Data10 are declared here. Data2 to Data5 are
    /// declared again rather than inherited from ReturnFormat5.
    /// </summary>
    public class ReturnFormat10 : ReturnFormatParent
    {
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
        public string Data6 { get; set; }
        public string Data7 { get; set; }
        public string Data8 { get; set; }
        public string Data9 { get; set; }
        public string Data10 { get; set; }
    }
    /// <summary>
    /// Twenty strings, Data1 to Data20; like every variant, it derives only from
    /// ReturnFormatParent.
    /// </summary>
    public class ReturnFormat20 : ReturnFormatParent
    {
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
        public string Data6 { get; set; }
        public string Data7 { get; set; }
        public string Data8 { get; set; }
        public string Data9 { get; set; }
        public string Data10 { get; set; }
        public string Data11 { get; set; }
        public string Data12 { get; set; }
        public string Data13 { get; set; }
        public string Data14 { get; set; }
        public string Data15 { get; set; }
        public string Data16 { get; set; }
        public string Data17 { get; set; }
        public string Data18 { get; set; }
        public string Data19 { get; set; }
        public string Data20 { get; set; }
    }
    /// <summary>
    /// Forty strings, Data1 to Data40, the largest variant.
    /// </summary>
    public class ReturnFormat40 : ReturnFormatParent
    {
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
        public string Data6 { get; set; }
        public string Data7 { get; set; }
        public string Data8 { get; set; }
        public string Data9 { get; set; }
        public string Data10 { get; set; }
        public string Data11 { get; set; }
        public string Data12 { get; set; }
        public string Data13 { get; set; }
        public string Data14 { get; set; }
        public string Data15 { get; set; }
        public string Data16 { get; set; }
        public string Data17 { get; set; }
        public string Data18 { get; set; }
        public string Data19 { get; set; }
        public string Data20 { get; set; }
        public string Data21 { get; set; }
        public string Data22 { get; set; }
        public string Data23 { get; set; }
        public string Data24 { get; set; }
        public string Data25 { get; set; }
        public string Data26 { get; set; }
        public string Data27 { get; set; }
        public string Data28 { get; set; }
        public string Data29 { get; set; }
        public string Data30 { get; set; }
        public string Data31 { get; set; }
        public string Data32 { get; set; }
        public string Data33 { get; set; }
        public string Data34 { get; set; }
        public string Data35 { get; set; }
        public string Data36 { get; set; }
        public string Data37 { get; set; }
        public string Data38 { get; set; }
        public string Data39 { get; set; }
        public string Data40 { get; set; }
    }

    /// <summary>
    /// Has no access modifier, so it is internal to this assembly, unlike the public classes above;
    /// Integer defaults to 0.
    /// </summary>
    class ReturnInt
    {
        public int Integer { get; set; }
    }
}
