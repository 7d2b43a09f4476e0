/*
 * Exercises a WCF service end to end against a host that must already be listening on localhost
 * ports 8080, 8443 and 8090, since nothing here starts it. Open builds a typed IWCFTest channel
 * from a binding and an address, and LargeBasicHttp supplies the basic HTTP bindings. The Return
 * tests call the service through those channels. The upload test skips WCF on the client side: it
 * posts a hand-built SOAP envelope with HttpClient and reads the reply XML itself.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using WCFServiceLibrary;
using WCFServiceLibrary.Classes;
using Xunit;

namespace WCFServiceLibrary.Tests
{
    /// <summary>
    /// Calls the WCF service through the endpoints its running host (003_WCFServiceLibrary/host) opens.
    /// </summary>
    public class WCFServiceTests
    {
        /// <summary>
        /// Builds a new ChannelFactory on each call and returns only its channel, so every test
        /// gets its own channel.
        /// </summary>
        static IWCFTest Open(System.ServiceModel.Channels.Binding binding, string address)
        {
            return new ChannelFactory<IWCFTest>(binding, address).CreateChannel();
        }

        /// <summary>
        /// The default MaxReceivedMessageSize and reader array quota are far below the
        /// 1,000,000-byte reply that ReturnBinaryDataAnswersTheAskedByteCount expects, so both are
        /// raised to int.MaxValue; without this the client would reject large replies.
        /// </summary>
        static BasicHttpBinding LargeBasicHttp(BasicHttpSecurityMode mode)
        {
            BasicHttpBinding binding = new BasicHttpBinding(mode) { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        [Theory]
        [InlineData("http://localhost:8080/WCFTest/basicHttp")]
        [InlineData("https://localhost:8443/WCFTest/basicHttp")]
        [InlineData("net.tcp://localhost:8090/WCFTest/default")]
        public void Return1AnswersDash(string address)
        {
            System.ServiceModel.Channels.Binding binding = address.StartsWith("net.tcp")
                ? (System.ServiceModel.Channels.Binding)new NetTcpBinding()
                : LargeBasicHttp(address.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            Assert.Equal("-", Open(binding, address).Return1().Data1);
        }

        [Fact]
        public void ReturnFormatsAnswerTheirFieldValues()
        {
            IWCFTest client = Open(LargeBasicHttp(BasicHttpSecurityMode.None), "http://localhost:8080/WCFTest/basicHttp");
            ReturnFormat5 r5 = client.Return5();
            // Joining the fields checks every value and its order in one assertion: Data1 is "-"
            // and Data2 to Data5 are "A" to "D".
            Assert.Equal("-ABCD", r5.Data1 + r5.Data2 + r5.Data3 + r5.Data4 + r5.Data5);
            ReturnFormat10 r10 = client.Return10();
            Assert.Equal("-ABCDEFGHI", r10.Data1 + r10.Data2 + r10.Data3 + r10.Data4 + r10.Data5 + r10.Data6 + r10.Data7 + r10.Data8 + r10.Data9 + r10.Data10);
            ReturnFormat20 r20 = client.Return20();
            Assert.Equal("-ABCDEFGHIJKLMNOPQRS", r20.Data1 + r20.Data2 + r20.Data3 + r20.Data4 + r20.Data5 + r20.Data6 + r20.Data7 + r20.Data8 + r20.Data9 + r20.Data10
                + r20.Data11 + r20.Data12 + r20.Data13 + r20.Data14 + r20.Data15 + r20.Data16 + r20.Data17 + r20.Data18 + r20.Data19 + r20.Data20);
            ReturnFormat40 r40 = client.Return40();
            // Any missing, empty or reordered field changes the joined string and fails this
            // comparison.
            Assert.Equal("-ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890-.{}", r40.Data1 + r40.Data2 + r40.Data3 + r40.Data4 + r40.Data5 + r40.Data6 + r40.Data7 + r40.Data8 + r40.Data9 + r40.Data10
                + r40.Data11 + r40.Data12 + r40.Data13 + r40.Data14 + r40.Data15 + r40.Data16 + r40.Data17 + r40.Data18 + r40.Data19 + r40.Data20
                + r40.Data21 + r40.Data22 + r40.Data23 + r40.Data24 + r40.Data25 + r40.Data26 + r40.Data27 + r40.Data28 + r40.Data29 + r40.Data30
                + r40.Data31 + r40.Data32 + r40.Data33 + r40.Data34 + r40.Data35 + r40.Data36 + r40.Data37 + r40.Data38 + r40.Data39 + r40.Data40);
        }

        [Fact]
        public void ReturnBinaryDataAnswersTheAskedByteCount()
        {
            // The count asked for and the length expected are the same 1,000,000; the reply fits
            // only because of the raised quotas.
            Assert.Equal(1000000, Open(LargeBasicHttp(BasicHttpSecurityMode.None), "http://localhost:8080/WCFTest/basicHttp").ReturnBinaryData(1000000).BinaryData.Length);
        }

        /// <summary>
        /// Sends the message the testers' proxies send and reads the length header from the raw
        /// reply, since Mono's client drops reply headers when the reply body is empty.
        /// </summary>
        [Theory]
        [InlineData("http://localhost:8080/WCFTestStreaming/streamed", 10000000)]
        [InlineData("http://localhost:8080/WCFTestStreaming/buffered", 0)]
        public void UploadFileAnswersTheReceivedByteCount(string address, int size)
        {
            // A size of 0, as in the buffered case, gives an empty array and so an empty base64
            // body.
            byte[] file = new byte[size];
            new Random().NextBytes(file);
            // The filename travels as a SOAP header and the file as base64 text in the body. A
            // 10,000,000-byte file becomes 13,333,336 base64 characters.
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Header>"
                + "<h:filename xmlns:h=\"http://tempuri.org/\">testFile.dat</h:filename></s:Header><s:Body>"
                + "<UploadFileRequest1 xmlns=\"http://tempuri.org/\">" + Convert.ToBase64String(file) + "</UploadFileRequest1></s:Body></s:Envelope>";
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, address);
            request.Content = new StringContent(envelope, Encoding.UTF8, "text/xml");
            // The value keeps its surrounding quotes, as SOAP 1.1 over HTTP sends it. WCF basic
            // HTTP endpoints choose the operation from this header.
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/IWCFTestStreaming/UploadFile\"");
            HttpResponseMessage response = new HttpClient().SendAsync(request).Result;
            // A non-success status throws here, before the body is parsed.
            response.EnsureSuccessStatusCode();
            XDocument reply = XDocument.Parse(response.Content.ReadAsStringAsync().Result);
            // For size 0 the expected text is "0". If the Header or length element is absent,
            // Element returns null and the test ends with a NullReferenceException rather than an
            // assertion failure.
            Assert.Equal(size.ToString(), reply.Root.Element(XName.Get("Header", "http://schemas.xmlsoap.org/soap/envelope/")).Element(XName.Get("length", "http://tempuri.org/")).Value);
        }
    }
}
