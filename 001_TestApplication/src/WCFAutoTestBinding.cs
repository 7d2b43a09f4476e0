/*
 * Pairs a WCFTestClient with the label that WCF samples carry in their MeasureType names.
 */
using System.ServiceModel;
using TestApplication.ServiceReference1;

namespace TestApplication
{
    class WCFAutoTestBinding
    {
        public WCFTestClient client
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
