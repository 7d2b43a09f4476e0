/*
 * One timing sample: its measurement name and elapsed milliseconds.
 */
namespace TestApplication
{
    class MeasuredTime
    {
        public string MeasureType { get; set; }
        public double Milliseconds { get; set; }
    }
}
