using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using WCFServiceLibrary;
using WCFServiceLibrary.Classes;
using WebAPIServer.Classes;

namespace WebAPIServer.Controllers
{
    /// <summary>
    /// The Web API side of the benchmark: answers the same objects as the WCF service.
    /// </summary>
    public class TestController : ApiController
    {
        private WCFTest _wcfTest = new WCFTest();

        [HttpGet]
        public ReturnFormat1 Return1() { return _wcfTest.Return1(); }

        [HttpGet]
        public ReturnFormat5 Return5() { return _wcfTest.Return5(); }

        [HttpGet]
        public ReturnFormat10 Return10() { return _wcfTest.Return10(); }

        [HttpGet]
        public ReturnFormat20 Return20() { return _wcfTest.Return20(); }

        [HttpGet]
        public ReturnFormat40 Return40() { return _wcfTest.Return40(); }

        [HttpGet]
        public ReturnBinary ReturnBinaryData(int bytes) { return _wcfTest.ReturnBinaryData(bytes); }

        [HttpPost]
        public ReturnInt UploadFileByParameter([FromBody] byte[] file)
        {
            return new ReturnInt() { Integer = file == null ? 0 : file.Length };
        }

        /// <summary>
        /// Answers the byte count of the uploaded file as a bare integer.
        /// </summary>
        [HttpPost]
        public async Task<int> UploadFileByForm()
        {
            MultipartMemoryStreamProvider provider = await Request.Content.ReadAsMultipartAsync();
            byte[] file = await provider.Contents.First().ReadAsByteArrayAsync();
            return file.Length;
        }

        /// <summary>
        /// Keeps the tester's report as a text file in the results folder beside the server.
        /// </summary>
        [HttpPost]
        public void UploadResults([FromBody] byte[] data)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "results");
            Directory.CreateDirectory(folder);
            string name = "results-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt";
            File.WriteAllText(Path.Combine(folder, name), Encoding.UTF8.GetString(data ?? new byte[0]));
        }
    }
}
