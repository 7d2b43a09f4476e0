/*
 * Runs client-side latency benchmarks against one host, comparing ASP.NET Web API over HTTP with
 * WCF over several configured bindings. Each test first makes untimed calls, then places each
 * timed call between two PreciseNow readings. It then appends a MeasuredTime to the caller's
 * shared list, labelled by protocol, payload and encoding or binding. A sample is added only when
 * the response passes a check: success status, a "-" marker, or an echoed byte count. Every call
 * blocks on .Result or a synchronous proxy method, so calls run one at a time. The WCF tests open
 * and close clients from ReturnBindings or ReturnBindingsStreaming, and the Web API tests switch
 * the Accept header between JSON and XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using TestApplication.ServiceReference1;
using System.Net;
using System.IO;

namespace TestApplication
{
    class Tests
    {
        string _ip;
        /// <summary>
        /// Scales each test differently: the format tests run _repeatTimes * 5 rounds, the binary
        /// tests _repeatTimes rounds, and the upload tests Math.Ceiling(_repeatTimes / 3) rounds.
        /// </summary>
        int _repeatTimes;
        /// <summary>
        /// Owned by the caller and only appended to here, so the order in which tests are called
        /// sets the order of the entries.
        /// </summary>
        List<MeasuredTime> _measuredTimes;

        /// <summary>
        /// Payload sizes in bytes requested from ReturnBinaryData; each value also appears in the
        /// sample label.
        /// </summary>
        int[] dataSiz; 
        /// <summary>
        /// Upload sizes in bytes, kept in their own array so they can change apart from dataSiz.
        /// </summary>
        int[] uplDataSiz;

        /// <summary>
        /// No argument is checked; with repeatTimes 0 the Web API loops do nothing, while the WCF
        /// tests still open clients and make their untimed calls but record no samples.
        /// </summary>
        public Tests(string ip, int repeatTimes, List<MeasuredTime> measuredTimes)
        {
            _ip = ip;
            _repeatTimes = repeatTimes;
            _measuredTimes = measuredTimes;

            dataSiz = new int[]{50000, 100000, 500000, 1000000};
            uplDataSiz = new int[]{50000, 100000, 500000, 1000000};

        }

        /// <summary>
        /// The clock of every timing here. DateTime.Now moves in steps of the system clock tick,
        /// about 10-16 ms on Windows, so a short call would record 0 or one step; this clock moves
        /// with Stopwatch.
        /// </summary>
        internal static DateTime PreciseNow { get { return clockStart + clock.Elapsed; } }
        /// <summary>
        /// Only differences between two PreciseNow readings are stored, so this offset cancels out
        /// and each sample equals the Stopwatch time elapsed between the readings.
        /// </summary>
        static readonly DateTime clockStart = DateTime.Now;
        /// <summary>
        /// Started once for the type and never reset, so all tests in the process share one running
        /// clock.
        /// </summary>
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();


        /// <summary>
        /// Times GET calls for the five Return payloads, first with JSON and then with XML, adding
        /// 10 samples per round.
        /// </summary>
        public void WebAPIFormatTest()
        {
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri("http://" + _ip + ":63282/");
            // One hour, so slow responses are timed rather than cut off by the default 100-second
            // limit.
            httpClient.Timeout = new TimeSpan(1, 0, 0);

            // With _repeatTimes = 10 this runs 50 rounds and adds 500 samples if every check
            // passes.
            for (int i = 0; i < _repeatTimes * 5 ; i++) //WebAPIFormatTest
            {
                // Added at the start of each round and removed at the end; the pairing must hold,
                // or the Single() calls below throw once two matching headers exist.
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = null;
                // Untimed calls whose responses are overwritten and not checked.
                response = httpClient.GetAsync("api/Test/Return1").Result;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                response = httpClient.GetAsync("api/Test/Return40").Result;

                // GetAsync with its default completion option buffers the whole body before the
                // task finishes, so the sample covers the request and the read of the body but not
                // the deserialization below.
                DateTime timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return1").Result;
                DateTime timeEnd = PreciseNow;
                // Throws HttpRequestException on a non-success status, which ends the whole test
                // rather than skipping the sample.
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    // Deserialized with the formatter that matches the response content type,
                    // after timeEnd has been taken.
                    ReturnFormat1 retv = response.Content.ReadAsAsync<ReturnFormat1>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat5 retv = response.Content.ReadAsAsync<ReturnFormat5>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format5-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat10 retv = response.Content.ReadAsAsync<ReturnFormat10>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format10-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat20 retv = response.Content.ReadAsAsync<ReturnFormat20>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format20-JSON", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return40").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat40 retv = response.Content.ReadAsAsync<ReturnFormat40>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format40-JSON", Milliseconds = time.TotalMilliseconds });
                }

                // Single() requires exactly one JSON entry, which the add at the top of the round
                // guarantees.
                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(r => r.MediaType == "application/json").Single());
                // The XML pass repeats the same five endpoints so that each format has a JSON and
                // an XML sample in every round.
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/xml"));

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return1").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat1 retv = response.Content.ReadAsAsync<ReturnFormat1>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format1-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return5").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat5 retv = response.Content.ReadAsAsync<ReturnFormat5>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format5-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return10").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat10 retv = response.Content.ReadAsAsync<ReturnFormat10>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format10-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return20").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat20 retv = response.Content.ReadAsAsync<ReturnFormat20>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format20-XML", Milliseconds = time.TotalMilliseconds });
                }

                timeStart = PreciseNow;
                response = httpClient.GetAsync("api/Test/Return40").Result;
                timeEnd = PreciseNow;
                response.EnsureSuccessStatusCode();
                if (response.IsSuccessStatusCode)
                {
                    ReturnFormat40 retv = response.Content.ReadAsAsync<ReturnFormat40>().Result;
                    TimeSpan time = timeEnd - timeStart;
                    _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Format40-XML", Milliseconds = time.TotalMilliseconds });
                }

                // Leaves the Accept list empty so the next round can add JSON again without
                // duplicates.
                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(r => r.MediaType == "text/xml").Single());

            }
            httpClient.Dispose();

        }

        /// <summary>
        /// Times ReturnBinaryData for each size in dataSiz, in JSON and then XML, adding 8 samples
        /// per round.
        /// </summary>
        public void WebAPIBinaryTest()
        {
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri("http://" + _ip + ":63282/");
            // Ten hours, a longer limit than the format test uses.
            httpClient.Timeout = new TimeSpan(10, 0, 0);

            for (int i = 0; i < _repeatTimes; i++) //WebAPIBinaryTest
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = null;
                // Four untimed 100-byte requests and one untimed 1000-byte request, none of them
                // checked.
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=100").Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=100").Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=100").Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=100").Result;
                response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=1000").Result;
                DateTime timeStart;
                DateTime timeEnd;
                foreach (int siz in dataSiz)
                {
                    timeStart = PreciseNow;
                    // For siz = 50000 the request path is "api/Test/ReturnBinaryData?bytes=50000",
                    // and the label becomes "WebAPI-Binary-50000-JSON".
                    response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + siz).Result;
                    timeEnd = PreciseNow;
                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        ReturnBinary retv = response.Content.ReadAsAsync<ReturnBinary>().Result;
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Binary-" + siz + "-JSON", Milliseconds = time.TotalMilliseconds });
                    }
                }

                // Swaps JSON for XML so the second loop requests the same sizes as XML.
                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(r => r.MediaType == "application/json").Single());


                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/xml"));
                foreach (int siz in dataSiz)
                {
                    timeStart = PreciseNow;
                    response = httpClient.GetAsync("api/Test/ReturnBinaryData?bytes=" + siz).Result;
                    timeEnd = PreciseNow;
                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        ReturnBinary retv = response.Content.ReadAsAsync<ReturnBinary>().Result;
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Binary-" + siz + "-XML", Milliseconds = time.TotalMilliseconds });
                    }
                }

                // Clears the XML entry so the next round starts from an empty Accept list.
                httpClient.DefaultRequestHeaders.Accept.Remove(httpClient.DefaultRequestHeaders.Accept.Where(r => r.MediaType == "text/xml").Single());

            }
            httpClient.Dispose();
        }

        /// <summary>
        /// Builds ten new clients, one for each named endpoint configuration, each paired with the
        /// label used in the sample names; the caller owns them and must open and close them.
        /// </summary>
        public List<WCFAutoTestBinding> ReturnBindings()
        {
            List<WCFAutoTestBinding> bindingVector = new List<WCFAutoTestBinding>();
            // The string is an endpoint configuration name that WCF looks up in the application
            // configuration, while name is only the label.
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("basicHttpBinding-default"), name = "basicHttp-default" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("basicHttpBinding-transportSecurity"), name = "basicHttp-transportSecurity" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("bacicHttpBinding-mtom"), name = "basicHttp-mtom" });
            ServiceReference1.WCFTestClient wsHttpTestClient = new ServiceReference1.WCFTestClient("wsHttpBinding-default");
            bindingVector.Add(new WCFAutoTestBinding() { client = wsHttpTestClient, name = "wsHttp-default" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("wsHttpBinding-transportSecurity"), name = "wsHttp-transportSecurity" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("wsHttpBinding-noSecurity"), name = "wsHttp-noSecurity" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("wsHttpBinding-realiableNoSecurity"), name = "wsHttp-reliableNoSecurity" });
            bindingVector.Add(new WCFAutoTestBinding() { client = new ServiceReference1.WCFTestClient("wsHttpBinding-defaultWithReliable"), name = "wsHttp-defaultWithReliable" });
            ServiceReference1.WCFTestClient netTcpTestClient = new ServiceReference1.WCFTestClient("netTcpBinding-default");
            // One-hour per-call timeout for the netTcp clients; WCFFormatTest and WCFBinaryTest
            // set the same value again on every client after Open.
            netTcpTestClient.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);
            bindingVector.Add(new WCFAutoTestBinding() { client = netTcpTestClient, name = "netTcp-default" });
            ServiceReference1.WCFTestClient netTcpReliableTestClient = new ServiceReference1.WCFTestClient("netTcpBinding-defaultWithReliable");
            netTcpReliableTestClient.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);
            bindingVector.Add(new WCFAutoTestBinding() { client = netTcpReliableTestClient, name = "netTcp-defaultWithReliable" });
            return bindingVector;
        }

        /// <summary>
        /// Builds five new streaming clients from named endpoint configurations, each paired with
        /// the label used in upload samples.
        /// </summary>
        public List<WCFAutoTestStreamingBinding> ReturnBindingsStreaming()
        {
            List<WCFAutoTestStreamingBinding> bindingVector = new List<WCFAutoTestStreamingBinding>();
            bindingVector.Add(new WCFAutoTestStreamingBinding() { client = new ServiceReference1.WCFTestStreamingClient("basicHTTPStreaming"), name = "basicHttp-Streaming" });
            bindingVector.Add(new WCFAutoTestStreamingBinding() { client = new ServiceReference1.WCFTestStreamingClient("basicHTTPStreamingMTOM"), name = "basicHttp-StreamingWithMTOM" });
            bindingVector.Add(new WCFAutoTestStreamingBinding() { client = new ServiceReference1.WCFTestStreamingClient("basicHTTPBuffering"), name = "basicHttp-Buffering" });
            bindingVector.Add(new WCFAutoTestStreamingBinding() { client = new ServiceReference1.WCFTestStreamingClient("netTcpNoSecurityStreamed"), name = "netTcp-Streaming" });
            bindingVector.Add(new WCFAutoTestStreamingBinding() { client = new ServiceReference1.WCFTestStreamingClient("netTcpNoSecurityBuffered"), name = "netTcp-Buffering" });

            return bindingVector;
        }

        /// <summary>
        /// For each round, opens all ten binding clients, times the five Return calls on each, then
        /// closes them.
        /// </summary>
        public void WCFFormatTest()
        {
            for (int i = 0; i < _repeatTimes * 5; i++)  //WCFFormatTest
            {
                // Rebuilt every round because a WCF client that has been closed cannot be opened
                // again.
                List<WCFAutoTestBinding> bindingVector = ReturnBindings();
                for (int j = 0; j < bindingVector.Count(); j++)
                {
                    // Opening every client before any timing keeps the cost of building the
                    // channel out of the samples.
                    bindingVector[j].client.Open();
                    bindingVector[j].client.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);
                    // Five untimed Return1 calls on each client before the timed pass.
                    bindingVector[j].client.Return1();
                    bindingVector[j].client.Return1();
                    bindingVector[j].client.Return1();
                    bindingVector[j].client.Return1();
                    bindingVector[j].client.Return1();
                }



                // Timed pass: each client in turn makes its five calls, so with 10 bindings a
                // round adds up to 50 samples.
                for (int j = 0; j < bindingVector.Count(); j++)
                {

                    DateTime timeStart = PreciseNow;
                    TestApplication.ServiceReference1.ReturnFormat1 ret1 = bindingVector[j].client.Return1();
                    DateTime timeEnd = PreciseNow;
                    // The sample is kept only when Data1 holds "-"; any other value drops it
                    // without notice.
                    if (ret1.Data1 == "-")
                    {
                        TimeSpan time = timeEnd - timeStart;
                        // For the first binding this gives the label
                        // "WCF-Format1-basicHttp-default".
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format1-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    TestApplication.ServiceReference1.ReturnFormat5 ret5 = bindingVector[j].client.Return5();
                    timeEnd = PreciseNow;
                    if (ret5.Data1 == "-")
                    {
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format5-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    TestApplication.ServiceReference1.ReturnFormat10 ret10 = bindingVector[j].client.Return10();
                    timeEnd = PreciseNow;
                    if (ret10.Data1 == "-")
                    {
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format10-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    TestApplication.ServiceReference1.ReturnFormat20 ret20 = bindingVector[j].client.Return20();
                    timeEnd = PreciseNow;
                    if (ret20.Data1 == "-")
                    {
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format20-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                    timeStart = PreciseNow;
                    TestApplication.ServiceReference1.ReturnFormat40 ret40 = bindingVector[j].client.Return40();
                    timeEnd = PreciseNow;
                    if (ret40.Data1 == "-")
                    {
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Format40-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                    }

                }
                // Closed only after every client has been timed, so all ten channels stay open
                // during the timed pass.
                for (int j = 0; j < bindingVector.Count(); j++)
                {

                    bindingVector[j].client.Close();
                }

            }

        }

        /// <summary>
        /// Makes one pass over the bindings; repetition happens inside, so each client is opened
        /// once and makes _repeatTimes timed calls for each size.
        /// </summary>
        public void WCFBinaryTest()
        {

            {
                List<WCFAutoTestBinding> bindingVector = ReturnBindings();
                for (int j = 0; j < bindingVector.Count(); j++)
                {
                    bindingVector[j].client.Open();
                    bindingVector[j].client.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);

                    // One untimed 100-byte call before this client's timed calls.
                    bindingVector[j].client.ReturnBinaryData(100);
                    DateTime timeStart;
                    DateTime timeEnd;

                    foreach (int siz in dataSiz)
                    {
                        // Sizes above 10000 are skipped for a binding named "udp-default"; with
                        // the sizes in dataSiz, that binding would record nothing.
                        if (bindingVector[j].name == "udp-default" && siz > 10000) continue;
                        for (int i = 0; i < _repeatTimes; i++)  //WCFBinaryTest
                        {
                            timeStart = PreciseNow;
                            TestApplication.ServiceReference1.ReturnBinary ret = bindingVector[j].client.ReturnBinaryData(siz);
                            timeEnd = PreciseNow;
                            // A sample is kept only when the returned array has exactly the
                            // requested length.
                            if (ret.BinaryData.Count() == siz)
                            {
                                TimeSpan time = timeEnd - timeStart;
                                // For example "WCF-Binary-100000-wsHttp-default"; with 10 bindings
                                // and 4 sizes this adds 40 * _repeatTimes samples.
                                _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Binary-" + siz + "-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                            }

                        }

                    }

                    bindingVector[j].client.Close();
                }
            }

        }

        /// <summary>
        /// Times uploads of random byte arrays to Web API twice over: as a JSON-serialized
        /// parameter and as a multipart form file.
        /// </summary>
        public void WebAPIFileUploadTest()
        {
            // Math.Ceiling(_repeatTimes / 3) rounds: 10 gives 4, 3 gives 1, and 0 gives none.
            for (int i = 0; i < (int)Math.Ceiling((double)_repeatTimes / 3); i++)
            {

                HttpClient httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri("http://" + _ip + ":63282/");
                httpClient.Timeout = new TimeSpan(1, 0, 0);


                // The multipart uploads use this client because its requests get the one-hour
                // timeout.
                WebClientExtended client = new WebClientExtended();
                client.BaseAddress = "http://" + _ip + ":63282/";

                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                byte[] file = new byte[1000];
                // Untimed post of a 1000-byte zero array.
                HttpResponseMessage response = httpClient.PostAsJsonAsync("api/Test/UploadFileByParameter", file).Result;

                DateTime timeStart;
                DateTime timeEnd;

                foreach (int siz in uplDataSiz)
                {

                    byte[] fileToSent = new byte[siz];
                    Random rnd = new Random();
                    rnd.NextBytes(fileToSent);
                    timeStart = PreciseNow;
                    // The JSON formatter writes a byte array as a base64 string, so 50000 bytes
                    // travel as a 66668-character string plus quotes.
                    response = httpClient.PostAsJsonAsync("api/Test/UploadFileByParameter", fileToSent).Result;
                    timeEnd = PreciseNow;

                    response.EnsureSuccessStatusCode();
                    if (response.IsSuccessStatusCode)
                    {
                        // The server's reply is kept as a sample only if its Integer equals the
                        // number of bytes sent.
                        ReturnInt retv = response.Content.ReadAsAsync<ReturnInt>().Result;
                        if (retv.Integer == siz)
                        {
                            TimeSpan time = timeEnd - timeStart;
                            _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Upload-" + siz + "-AsParameter", Milliseconds = time.TotalMilliseconds });
                        }
                    }
                }

                byte[] fileToSentForm = new byte[10];
                // Written to the working directory, then sent once untimed as a 10-byte multipart
                // upload.
                File.WriteAllBytes("uploadedFile.dat", fileToSentForm);
                client.UploadFile("api/Test/UploadFileByForm", "uploadedFile.dat");

                foreach (int siz in uplDataSiz)
                {

                    byte[] fileToSentForm2 = new byte[siz];
                    Random rnd = new Random();
                    rnd.NextBytes(fileToSentForm2);
                    // The same file is overwritten for each size before its timed upload.
                    File.WriteAllBytes("uploadedFile.dat", fileToSentForm2);
                    timeStart = PreciseNow;
                    // WebClient reads the file from disk inside UploadFile, so that read is part
                    // of the sample, while writing the file is not.
                    byte[] answByte = client.UploadFile("api/Test/UploadFileByForm", "uploadedFile.dat");
                    timeEnd = PreciseNow;
                    string answ = Encoding.UTF8.GetString(answByte);
                    // Int32.Parse throws FormatException unless the body is a plain integer, which
                    // ends the test.
                    int sizAnsw = Int32.Parse(answ);

                    if (siz == sizAnsw)
                    {
                        TimeSpan time = timeEnd - timeStart;
                        _measuredTimes.Add(new MeasuredTime() { MeasureType = "WebAPI-Upload-" + siz + "-MultiPart", Milliseconds = time.TotalMilliseconds });
                    }
                }


                // Both clients are created and disposed in every round, so no connection is reused
                // between rounds.
                httpClient.Dispose();
                client.Dispose();
            }
        }

        /// <summary>
        /// Opens each streaming client once, makes one untimed upload, then times ceil(_repeatTimes
        /// / 3) uploads for each size before closing it.
        /// </summary>
        public void WCFFileUploadTest()
        {
            // Built once, because the timed rounds run inside the loop over bindings.
            List<WCFAutoTestStreamingBinding> bindingVector = ReturnBindingsStreaming();

            {

                for (int j = 0; j < bindingVector.Count; j++)
                {
                    bindingVector[j].client.Open();
                    bindingVector[j].client.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);

                    byte[] file = new byte[500];
                    Stream fileInStream = new MemoryStream(file);
                    // Untimed upload of 500 zero bytes.
                    bindingVector[j].client.UploadFile("testFile.dat", fileInStream);

                    DateTime timeStart;
                    DateTime timeEnd;

                    foreach (int siz in uplDataSiz)
                    {

                        for (int i = 0; i < (int)Math.Ceiling((double)_repeatTimes / 3); i++)
                        {

                            byte[] fileToSent = new byte[siz];
                            Random rnd = new Random();
                            rnd.NextBytes(fileToSent);
                            // A new MemoryStream starts at position 0, so the whole array is sent.
                            Stream ms = new MemoryStream(fileToSent);
                            timeStart = PreciseNow;
                            // The returned int is the count the service reports for the upload;
                            // with 5 bindings and 4 sizes this yields up to 20 * ceil(_repeatTimes
                            // / 3) samples.
                            int ret = bindingVector[j].client.UploadFile("testFile.dat", ms);
                            timeEnd = PreciseNow;

                            if (ret == siz)
                            {
                                TimeSpan time = timeEnd - timeStart;
                                _measuredTimes.Add(new MeasuredTime() { MeasureType = "WCF-Upload-" + siz + "-" + bindingVector[j].name, Milliseconds = time.TotalMilliseconds });
                            }



                        }
                    }

                    // Closed before the next binding is opened, so only one streaming channel is
                    // open at a time.
                    bindingVector[j].client.Close();
                }

            }

        }





    }
}
