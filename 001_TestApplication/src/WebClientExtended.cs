/*
 * WebClient that sets a one-hour timeout on each request it creates, 60 * 60 * 1000 = 3,600,000
 * milliseconds.
 */
using System;
using System.Net;

namespace TestApplication
{
    class WebClientExtended : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            var w = base.GetWebRequest(address);
            w.Timeout = 60 * 60 * 1000;
            return w;
        }

    }
}
