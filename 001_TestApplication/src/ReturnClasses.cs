namespace TestApplication
{
    public class ReturnBinary
    {
        public byte[] BinaryData { get; set; }
    }
    public class ReturnFormatParent
    {
        public string Data1 { get; set; }
    }
    /// <summary>
    /// Adds no members; its single field is Data1 from the parent.
    /// </summary>
    public class ReturnFormat1 : ReturnFormatParent
    {

    }

    class ReturnInt
    {
        public int Integer { get; set; }
    }
}
