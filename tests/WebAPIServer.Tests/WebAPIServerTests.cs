using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using TestApplication;
using Xunit;

namespace WebAPIServer.Tests
{
    /// <summary>
    /// Calls the running Web API server (004_WebAPIServerClasses/host) the way the testers call it.
    /// </summary>
    public class WebAPIServerTests
    {
        /// <summary>
        /// The trailing slash makes relative paths such as "api/Test/Return1" append to the base
        /// address instead of replacing its last segment.
        /// </summary>
        const string Server = "http://127.0.0.1:63282/";
        const string Fields = "-ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890-.{}";

        static HttpClient Client(string mediaType)
        {
            HttpClient httpClient = new HttpClient() { BaseAddress = new Uri(Server) };
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));
            return httpClient;
        }

        static T Get<T>(string mediaType, string path)
        {
            HttpResponseMessage response = Client(mediaType).GetAsync(path).Result;
            response.EnsureSuccessStatusCode();
            // Checks content negotiation: asking for text/xml must yield text/xml, so a server
            // that falls back to JSON fails here.
            Assert.Equal(mediaType, response.Content.Headers.ContentType.MediaType);
            return response.Content.ReadAsAsync<T>().Result;
        }

        static string Concat<T>(T value, int count)
        {
            // For count 5 this joins Data1 to Data5. A missing DataN property makes GetProperty
            // return null, and the call then throws.
            return string.Concat(Enumerable.Range(1, count).Select(i => typeof(T).GetProperty("Data" + i).GetValue(value)));
        }

        [Theory]
        [InlineData("application/json")]
        [InlineData("text/xml")]
        public void ReturnFormatsAnswerAllTheirFields(string mediaType)
        {
            Assert.Equal("-", Get<ReturnFormat1>(mediaType, "api/Test/Return1").Data1);
            // Fields.Substring(0, 5) is "-ABCD", the five expected values in order.
            Assert.Equal(Fields.Substring(0, 5), Concat(Get<ReturnFormat5>(mediaType, "api/Test/Return5"), 5));
            Assert.Equal(Fields.Substring(0, 10), Concat(Get<ReturnFormat10>(mediaType, "api/Test/Return10"), 10));
            Assert.Equal(Fields.Substring(0, 20), Concat(Get<ReturnFormat20>(mediaType, "api/Test/Return20"), 20));
            Assert.Equal(Fields, Concat(Get<ReturnFormat40>(mediaType, "api/Test/Return40"), 40));
        }

        [Theory]
        [InlineData("application/json")]
        [InlineData("text/xml")]
        public void ReturnBinaryDataAnswersTheAskedByteCount(string mediaType)
        {
            Assert.Equal(1000000, Get<ReturnBinary>(mediaType, "api/Test/ReturnBinaryData?bytes=1000000").BinaryData.Length);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(10000000)]
        public void UploadFileByParameterAnswersTheByteCount(int size)
        {
            // PostAsJsonAsync writes the byte array as a base64 JSON string, and size 0 sends an
            // empty one. The reply's Integer must equal the byte count.
            HttpResponseMessage response = Client("application/json").PostAsJsonAsync("api/Test/UploadFileByParameter", new byte[size]).Result;
            response.EnsureSuccessStatusCode();
            Assert.Equal(size, response.Content.ReadAsAsync<ReturnInt>().Result.Integer);
        }

        [Fact]
        public void UploadFileByFormAnswersTheByteCountAsABareInteger()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[10000000]);
            WebClient client = new WebClient() { BaseAddress = Server };
            // This endpoint answers with the count as bare text rather than a JSON object, so the
            // bytes are decoded and parsed as an Int32.
            Assert.Equal(10000000, Int32.Parse(Encoding.UTF8.GetString(client.UploadFile("api/Test/UploadFileByForm", file))));
            // Runs only when the assertion above passes.
            File.Delete(file);
        }

        [Fact]
        public void UploadResultsStoresTheReportInTheResultsFolder()
        {
            // Goes five levels up from the test output to the host's own net48 Debug folder, so
            // both projects must be built side by side.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_WebAPIServerClasses/host/bin/Debug/net48/results");
            // The Guid makes the report unique, so the search below cannot match a file left from
            // an earlier run.
            string report = "WebAPI-Format1-JSON" + Environment.NewLine + "Average:1,5 Values: " + Guid.NewGuid();
            HttpResponseMessage response = Client("application/json").PostAsJsonAsync("api/Test/UploadResults", Encoding.UTF8.GetBytes(report)).Result;
            response.EnsureSuccessStatusCode();
            // Passes if any file in the folder holds exactly the report text.
            Assert.Contains(Directory.GetFiles(folder), f => File.ReadAllText(f) == report);
        }

        [Fact]
        public void SpeedtestJpgIsServed()
        {
            byte[] image = new WebClient() { BaseAddress = Server }.DownloadData("speedtest.jpg");
            // The served bytes must equal the source image beside the host project.
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_WebAPIServerClasses/speedtest.jpg")), image);
        }
    }
}
