/*
 * Pairs a WCFTestStreamingClient with the label that WCF upload samples carry in their MeasureType
 * names.
 */
using System.ServiceModel;
using TestApplication.ServiceReference1;

namespace TestApplication
{
    class WCFAutoTestStreamingBinding
    {
        public WCFTestStreamingClient client
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }
    }
}
