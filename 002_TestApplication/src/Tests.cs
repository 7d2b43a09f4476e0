/*
 * Measures round-trip times of HTTP Web API calls and WCF service calls against one server, and
 * appends each timing, labelled by test, payload and transport, to a list the caller passes in.
 * Every test method follows the same pattern: create clients, make untimed warm-up calls, then
 * read PreciseNow just before and just after one call and record the difference only if the
 * response shows the expected content came back. Web API tests reach port 63282 on the given host
 * and switch the Accept header between JSON and XML to pick the response format. WCF tests get
 * their clients from ReturnBindings or ReturnBindingsStreaming, which build them from named
 * endpoint configurations. The test methods share only the size tables, the repeat count and the
 * result list.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Net;
using System.IO;

namespace TestApplication
{
    /// <summary>
    /// Holds the server host, repeat count and result list for all tests; each public test method
    /// creates, opens and closes or disposes of its own clients.
    /// </summary>
    class Tests
    {
        /// <summary>
        /// Host put into every Web API base URL; the WCF clients are built from configuration names
        /// alone and do not use it.
        /// </summary>
        private string _ip;
        /// <summary>
        /// Number of timed samples per measurement; with zero the timing loops run no iteration,
        /// though WCFBinaryTest and WCFFileUploadTest still open and warm up their clients.
        /// </summary>
        private int _repeatTimes;
        /// <summary>
        /// Owned by the caller; the tests only append to it, and only for calls whose response
        /// passed its check, so there can be fewer entries than calls.
        /// </summary>
        private List<MeasuredTime> _measuredTimes;
        /// <summary>
        /// Download payload sizes in bytes, ascending from 1 to 10,000,000; WCFBinaryTest depends
        /// on the ascending order to stop the UDP client at the first size above 10000.
        /// </summary>
        private int[] dataSiz;
        /// <summary>
        /// Upload payload sizes in bytes, shared by both upload tests.
        /// </summary>
        private int[] uplDataSiz;

        public Tests(string ip, int repeatTimes, List<MeasuredTime> measuredTimes)
        {
            _ip = ip;
            _repeatTimes = repeatTimes;
            _measuredTimes = measuredTimes;
            dataSiz = new int[] { 1, 5, 10, 50, 100, 500, 1000, 5000, 10000, 50000, 100000, 500000, 1000000, 5000000, 10000000 };
            uplDataSiz = new int[] { 500000, 1000000, 5000000, 10000000 };
        }

        /// <summary>
        /// The clock of every timing here. DateTime.Now moves in steps of the system clock tick,
        /// about 10-16 ms on Windows, so a short call would record 0 or one step; this clock moves
        /// with Stopwatch.
        /// </summary>
        private static DateTime PreciseNow { get { return clockStart + clock.Elapsed; } }
        /// <summary>
        /// Read once when the type is initialized; PreciseNow adds the stopwatch's elapsed time to
        /// it, so the difference of two PreciseNow reads equals the stopwatch difference and
        /// ignores later changes to the system clock.
        /// </summary>
        private static readonly DateTime clockStart = DateTime.Now;
        private static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>
        /// Times the five Return endpoints, first as JSON and then as XML, once each per
        /// repetition, recording ten entries per repetition such as "WebAPI-Format20-XML".
        /// </summary>
        public void WebAPIFormatTest()
        {
            // One client serves all repetitions, so later calls can reuse its connection; the
            // one-hour timeout replaces HttpClient's default of 100 seconds.
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri("http://"+_ip+":63282/");
            httpClient.Timeout = new TimeSpan(1, 0, 0);

            for (int i = 0; i < _repeatTimes; i++)
            {
                System.DateTime timeStart;
                System.DateTime timeStop;
                HttpResponseMessage response;

                // The JSON Accept entry is added at the start of each repetition and removed
                // before its end, so every pass starts from the same header set.
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Untimed warm-up calls, one per endpoint, so connection setup and first-call
                // costs stay out of the samples below; their responses are not checked.
                response = httpClient.GetAsync("api/Test/Return1").Result;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                response = httpClient.GetAsync("api/Test/Return40").Result;

                // The window covers only GetAsync, which by default completes after the whole body
                // has been read, so transfer time is included but deserialization is not.
                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return1").Result;
                timeStop = PreciseNow;
                // A non-success status throws here, ending the whole method and the remaining
                // repetitions.
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    // Deserializes the body after the clock has stopped; the value is discarded,
                    // but a body that cannot be read as this type throws, so no sample is recorded
                    // for it.
                    var tmp = response.Content.ReadAsAsync<ReturnFormat1>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat5>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format5-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat10>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format10-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat20>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format20-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return40").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat40>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format40-JSON", Milliseconds = time.TotalMilliseconds });
                }

                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(f => f.MediaType == "application/json").Single());
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/xml"));

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return1").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat1>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format1-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat5>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format5-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat10>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format10-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat20>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format20-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return40").Result;
                timeStop = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    var tmp = response.Content.ReadAsAsync<ReturnFormat40>().Result;
                    TimeSpan time = timeStop - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format40-XML", Milliseconds = time.TotalMilliseconds });
                }

                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(f => f.MediaType == "text/xml").Single());
            }
            httpClient.Dispose();
        }

        /// <summary>
        /// Times ReturnBinaryData for every size in dataSiz, in JSON and then in XML, giving 30
        /// entries per repetition, for example "WebAPI-Binary-5000000-JSON".
        /// </summary>
        public void WebAPIBinaryTest()
        {
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri("http://" + _ip + ":63282/");
            // Ten hours, since the largest payload here is 10,000,000 bytes, returned in both
            // formats.
            httpClient.Timeout = new TimeSpan(10, 0, 0);

            for (int i = 0; i < _repeatTimes; i++)
            {
                System.DateTime timeStart;
                System.DateTime timeStop;
                HttpResponseMessage response;

                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Warm-up calls with small payloads; their results are neither checked nor
                // recorded.
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + 100).Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + 100).Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + 100).Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + 100).Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + 1000).Result;

                // Sizes run in ascending order; each size is timed once per repetition, so a run
                // with 3 repetitions gives 3 samples per label.
                foreach (int size in dataSiz)
                {
                    timeStart = PreciseNow;
                    response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + size).Result;
                    timeStop = PreciseNow;
                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        // The payload is deserialized outside the timing window and its length is
                        // not compared with the requested size.
                        var tmp = response.Content.ReadAsAsync<ReturnBinary>().Result;
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Binary-"+size+"-JSON", Milliseconds = time.TotalMilliseconds });
                    }
                }

                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(f => f.MediaType == "application/json").Single());
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/xml"));

                foreach (int size in dataSiz)
                {
                    timeStart = PreciseNow;
                    response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + size).Result;
                    timeStop = PreciseNow;
                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        var tmp = response.Content.ReadAsAsync<ReturnBinary>().Result;
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Binary-" + size + "-XML", Milliseconds = time.TotalMilliseconds });
                    }
                }

                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(f => f.MediaType == "text/xml").Single());
            }
            httpClient.Dispose();
        }

        /// <summary>
        /// Builds a new list of 12 unopened WCF clients, each created from a named endpoint
        /// configuration and paired with the label used in MeasureType; callers must Open each
        /// client before use and Close it afterwards.
        /// </summary>
        public List<WCFAutoTestBinding> ReturnBindings()
        {
            List<WCFAutoTestBinding> clients = new List<WCFAutoTestBinding>();
            
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("basicHttpBinding-default"), name = "basicHttp-default" });
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("basicHttpBinding-transportSecurity"), name = "basicHttp-transportSecurity" });
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("bacicHttpBinding-mtom"), name = "basicHttp-mtom" });

            WCF.WCFTestClient wsHttp = new WCF.WCFTestClient("wsHttpBinding-default");
            // The wsHttp-default client presents a client certificate from the current user's
            // personal store, found by subject name.
            wsHttp.ClientCredentials.ClientCertificate.SetCertificate(
                System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser,
                System.Security.Cryptography.X509Certificates.StoreName.My,
                System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName,
                "TestClientCert");
            clients.Add(new WCFAutoTestBinding() { client = wsHttp, name = "wsHttp-default" });

            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("wsHttpBinding-transportSecurity"), name = "wsHttp-transportSecurity" });
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("wsHttpBinding-noSecurity"), name = "wsHttp-noSecurity" });
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("wsHttpBinding-realiableNoSecurity"), name = "wsHttp-reliableNoSecurity" });
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("wsHttpBinding-defaultWithReliable"), name = "wsHttp-defaultWithReliable" });

            WCF.WCFTestClient netTcp = new WCF.WCFTestClient("netTcpBinding-default");
            // Setting the operation timeout on these clients goes through InnerChannel before
            // Open; the test methods set the same one-hour timeout on every client again after
            // opening.
            netTcp.InnerChannel.OperationTimeout = new System.TimeSpan(1,0,0);
            clients.Add(new WCFAutoTestBinding() { client = netTcp, name = "netTcp-default" });

            WCF.WCFTestClient netTcpReliable = new WCF.WCFTestClient("netTcpBinding-defaultWithReliable");
            netTcpReliable.InnerChannel.OperationTimeout = new System.TimeSpan(1, 0, 0);
            clients.Add(new WCFAutoTestBinding() { client = netTcpReliable, name = "netTcp-defaultWithReliable" });

            WCF.WCFTestClient netTcpNoSecurity = new WCF.WCFTestClient("netTcpBinding-noSecurity");
            netTcpNoSecurity.InnerChannel.OperationTimeout = new System.TimeSpan(1,0,0);
            clients.Add(new WCFAutoTestBinding() { client = netTcpNoSecurity, name = "netTcp-noSecurity" });

            // The UDP client is included here, but WCFBinaryTest limits which payload sizes it
            // sends.
            clients.Add(new WCFAutoTestBinding() { client = new WCF.WCFTestClient("udpBinding-default"), name = "udp-default" });

            return clients;
        }

        /// <summary>
        /// Builds five unopened streaming clients, each from a named endpoint configuration, for
        /// WCFFileUploadTest, with labels that name the transport and the streamed or buffered
        /// mode.
        /// </summary>
        public List<WCFAutoTestStreamingBinding> ReturnBindingsStreaming()
        {
            List<WCFAutoTestStreamingBinding> clients = new List<WCFAutoTestStreamingBinding>();

            clients.Add(new WCFAutoTestStreamingBinding() { client = new WCF.WCFTestStreamingClient("basicHTTPStreaming"), name = "basicHttp-Streaming" });
            clients.Add(new WCFAutoTestStreamingBinding() { client = new WCF.WCFTestStreamingClient("basicHTTPStreamingMTOM"), name = "basicHttp-StreamingWithMTOM" });
            clients.Add(new WCFAutoTestStreamingBinding() { client = new WCF.WCFTestStreamingClient("basicHTTPBuffering"), name = "basicHttp-Buffering" });
            clients.Add(new WCFAutoTestStreamingBinding() { client = new WCF.WCFTestStreamingClient("netTcpNoSecurityStreamed"), name = "netTcp-Streaming" });
            clients.Add(new WCFAutoTestStreamingBinding() { client = new WCF.WCFTestStreamingClient("netTcpNoSecurityBuffered"), name = "netTcp-Buffering" });

            return clients;
        }

        /// <summary>
        /// For each repetition, times the five Return operations on each of the 12 bindings,
        /// recording entries such as "WCF-Format10-netTcp-default".
        /// </summary>
        public void WCFFormatTest()
        {
            for (int i = 0; i < _repeatTimes; i++) 
            {
                DateTime timeStart;
                DateTime timeStop;

                // A fresh set of clients each repetition, so every pass pays the opening cost
                // again, though outside the timed calls.
                List<WCFAutoTestBinding> clients = ReturnBindings();

                for (int j = 0; j < clients.Count; j++)
                {
                    // All clients are opened and warmed with five Return1 calls before any timing
                    // starts, so all 12 channels are open during the measurements.
                    clients[j].client.Open();
                    clients[j].client.InnerChannel.OperationTimeout = new System.TimeSpan(1, 0, 0);
                    clients[j].client.Return1();
                    clients[j].client.Return1();
                    clients[j].client.Return1();
                    clients[j].client.Return1();
                    clients[j].client.Return1();
                }

                for (int j = 0; j < clients.Count; j++)
                {
                    timeStart = PreciseNow;
                    var ret1 = clients[j].client.Return1();
                    timeStop = PreciseNow;
                    // A reply whose Data1 is not "-" is left out without any error, so missing
                    // labels in the results point to unexpected replies.
                    if (ret1.Data1 == "-")
                    {
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format1-" + clients[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    var ret5 = clients[j].client.Return5();
                    timeStop = PreciseNow;
                    if (ret5.Data1 == "-")
                    {
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format5-" + clients[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    var ret10 = clients[j].client.Return10();
                    timeStop = PreciseNow;
                    if (ret10.Data1 == "-")
                    {
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format10-" + clients[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    var ret20 = clients[j].client.Return20();
                    timeStop = PreciseNow;
                    if (ret20.Data1 == "-")
                    {
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format20-" + clients[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    var ret40 = clients[j].client.Return40();
                    timeStop = PreciseNow;
                    if (ret40.Data1 == "-")
                    {
                        TimeSpan time = timeStop - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format40-" + clients[j].name, Milliseconds = time.TotalMilliseconds });
                    }
                }

                // Closes every client of this repetition before the next repetition builds new
                // ones.
                for (int j = 0; j < clients.Count; j++)
                {
                    clients[j].client.Close();
                }
            }
        }

        /// <summary>
        /// Times ReturnBinaryData on each binding for each size, _repeatTimes times per size, with
        /// labels such as "WCF-Binary-1000-udp-default".
        /// </summary>
        public void WCFBinaryTest()
        {
            DateTime timeStart;
            DateTime timeStop;
            // Unlike WCFFormatTest, the clients are built once and each is opened, measured and
            // closed in turn, so only one channel is open at a time.
            List<WCFAutoTestBinding> clients = ReturnBindings();

            for (int i = 0; i < clients.Count; i++)
            {
                clients[i].client.Open();
                clients[i].client.InnerChannel.OperationTimeout = new System.TimeSpan(1, 0, 0);
                // One untimed 100-byte warm-up call per client.
                clients[i].client.ReturnBinaryData(100);
                foreach (int size in dataSiz)
                {
                    // Because dataSiz is ascending, breaking at the first size over 10000 means
                    // the UDP client gets only the nine sizes from 1 to 10000, while every other
                    // binding gets all fifteen.
                    if (clients[i].name == "udp-default" && size > 10000) //udp does not support bigger data
                        break;

                    for (int j = 0; j < _repeatTimes; j++)
                    {
                        timeStart = PreciseNow;
                        var result = clients[i].client.ReturnBinaryData(size);
                        timeStop = PreciseNow;
                        
                        // A sample counts only if the returned byte count equals the requested
                        // size; for 5000 the reply must hold exactly 5000 bytes.
                        if (result.BinaryData.Count() == size)
                        {
                            TimeSpan time = timeStop - timeStart;
                            _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Binary-" + size + "-" + clients[i].name, Milliseconds = time.TotalMilliseconds });
                        }
                    }
                }
                clients[i].client.Close();
            }
        }

        /// <summary>
        /// Per repetition, uploads each size in uplDataSiz first as a JSON request body and then as
        /// a multipart form file, recording "-AsParameter" and "-MultiPart" entries.
        /// </summary>
        public void WebAPIFileUploadTest()
        {
            // Dividing by 1d and rounding up gives back the repeat count for whole numbers: 3
            // becomes 3.0, so three iterations.
            for (int i = 0; i < Math.Ceiling(_repeatTimes / 1d); i++)
            {
                HttpClient httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri("http://" + _ip + ":63282/");
                httpClient.Timeout = new TimeSpan(1, 0, 0);

                // The WebClient subclass raises the per-request timeout to one hour, which
                // WebClient itself has no property for.
                WebClientExtended webClient = new WebClientExtended();
                webClient.BaseAddress = "http://" + _ip + ":63282/";

                DateTime timeStart;
                DateTime timeStop;
                HttpResponseMessage response;

                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var data = new byte[1000];
                // Untimed warm-up post of 1000 zero bytes; the byte array is serialized into the
                // JSON body, so the request is larger than the raw array.
                response = httpClient.PostAsJsonAsync("api/Test/UploadFileByParameter", data).Result;

                foreach (int size in uplDataSiz)
                {
                    data = new byte[size];
                    // The payload is filled with random bytes before timing begins, so generating
                    // it is not measured.
                    var r = new Random();
                    r.NextBytes(data);

                    timeStart = PreciseNow;
                    response = httpClient.PostAsJsonAsync("api/Test/UploadFileByParameter", data).Result;
                    timeStop = PreciseNow;
                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        var result = response.Content.ReadAsAsync<ReturnInt>().Result;
                        // The server must report back a count equal to the size sent, otherwise
                        // the sample is dropped.
                        if (result.Integer == size)
                        {
                            TimeSpan diff = (timeStop - timeStart);
                            _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Upload-" + size + "-AsParameter", Milliseconds = diff.TotalMilliseconds });
                        }
                    }
                }

                {
                    byte[] dummy = new byte[10];
                    // Warm-up multipart upload with a 10-byte file; the file sits in the current
                    // working directory and is overwritten by each later size.
                    File.WriteAllBytes("uploadedFile.dat", dummy);
                    webClient.UploadFile("api/Test/UploadFileByForm", "uploadedFile.dat");
                }
                foreach (int size in uplDataSiz)
                {
                    data = new byte[size];
                    var r = new Random();
                    r.NextBytes(data);

                    // The file is written to disk before the clock starts; reading it back during
                    // UploadFile falls inside the timing window.
                    File.WriteAllBytes("uploadedFile.dat", data);

                    timeStart = PreciseNow;
                    // WebClient.UploadFile sends the file as a multipart/form-data POST and
                    // returns the raw response body.
                    var result = webClient.UploadFile("api/Test/UploadFileByForm", "uploadedFile.dat");
                    timeStop = PreciseNow;

                    string dataString = Encoding.UTF8.GetString(result);
                    // The response must be a plain integer in UTF-8; anything else makes int.Parse
                    // throw and ends the method.
                    int dataInt = int.Parse(dataString);

                    if (size == dataInt)
                    {
                        TimeSpan diff = (timeStop - timeStart);
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Upload-" + size + "-MultiPart", Milliseconds = diff.TotalMilliseconds });
                    }
                }
                // Both clients are rebuilt each repetition, so connections are not kept between
                // repetitions.
                httpClient.Dispose();
                webClient.Dispose();
            }
        }

        /// <summary>
        /// For each streaming binding, uploads every size in uplDataSiz _repeatTimes times and
        /// records entries such as "WCF-Upload-1000000-netTcp-Streaming".
        /// </summary>
        public void WCFFileUploadTest()
        {
            {
                List<WCFAutoTestStreamingBinding> clients = ReturnBindingsStreaming();
                for (int i = 0; i < clients.Count; i++)
                {
                    clients[i].client.Open();
                    clients[i].client.InnerChannel.OperationTimeout = new System.TimeSpan(1, 0, 0);
                    // Untimed warm-up upload of 500 zero bytes through a memory stream.
                    byte[] tmpBuffer = new byte[500];
                    Stream tmpStream = new MemoryStream(tmpBuffer);
                    clients[i].client.UploadFile("testFile.dat", tmpStream);
                    // Here the size is the outer loop and the repetition the inner one, the
                    // reverse of WebAPIFileUploadTest, so samples of one size are taken back to
                    // back.
                    foreach (int size in uplDataSiz)
                    {
                        for (int j = 0; j < Math.Ceiling(_repeatTimes / 1d); j++)
                        {
                            DateTime timeStart;
                            DateTime timeStop;

                            byte[] data = new byte[size];
                            var r = new Random();
                            r.NextBytes(data);

                            // A new stream per call, starting at position 0, since an upload reads
                            // the stream it is given.
                            Stream dataStream = new MemoryStream(data);

                            timeStart = PreciseNow;
                            var result = clients[i].client.UploadFile("testFile.dat", dataStream);
                            timeStop = PreciseNow;

                            // The operation's return value must equal the number of bytes sent for
                            // the sample to count.
                            if (result == size)
                            {
                                TimeSpan diff = (timeStop - timeStart);
                                _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Upload-" + size + "-" + clients[i].name, Milliseconds = diff.TotalMilliseconds });
                            }
                        }
                    }
                    clients[i].client.Close();
                }
            }
        }
    }

    /// <summary>
    /// Pairs a WCF client with the label that goes into its MeasureType strings.
    /// </summary>
    class WCFAutoTestBinding
    {
        public WCF.WCFTestClient client { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// The streaming counterpart of WCFAutoTestBinding, used only by WCFFileUploadTest.
    /// </summary>
    class WCFAutoTestStreamingBinding
    {
        public WCF.WCFTestStreamingClient client { get; set; }
        public string name { get; set; }
    }

    class WebClientExtended : WebClient
    {
        /// <summary>
        /// Every request this WebClient creates gets a timeout of 3,600,000 ms, one hour, in place
        /// of the default 100 seconds.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            var result = base.GetWebRequest(address);
            result.Timeout = 3600000;
            return result;
        }
    }
}
