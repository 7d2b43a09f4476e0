// Short host example: plays the part of IIS / WcfSvcHost, which load the WCF service library on
// Windows. It opens both services with the endpoints of its App.config and runs until stopped.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace WCFServiceLibrary.Host
{
    class Program
    {
        static void Main()
        {
            foreach (Type service in new[] { typeof(WCFTest), typeof(WCFTestStreaming) })
            {
                // Mono serves the endpoints of one ServiceHost on one port only, so each port gets
                // a ServiceHost of its own with the configured endpoints on that port.
                int[] ports = new ServiceHost(service).Description.Endpoints.Select(e => e.Address.Uri.Port).Distinct().ToArray();
                foreach (int port in ports)
                {
                    ServiceHost host = new ServiceHost(service);
                    foreach (var endpoint in host.Description.Endpoints.Where(e => e.Address.Uri.Port != port).ToList())
                        host.Description.Endpoints.Remove(endpoint);
                    host.Open();
                    foreach (var endpoint in host.Description.Endpoints)
                        Console.WriteLine(endpoint.Address);
                }
            }
            Console.WriteLine("WCF host started");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
