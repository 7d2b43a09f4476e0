// Short host example: plays the part of IIS, which runs the Web API application on Windows. An
// HttpListener on port 63282 hands each request to System.Web.Http.HttpServer and serves the one
// static file, speedtest.jpg.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;

namespace WebAPIServer.Host
{
    class Program
    {
        /// <summary>
        /// One invoker is shared by every request task; HttpMessageInvoker over HttpServer passes
        /// each request through the Web API pipeline in process, with no network hop.
        /// </summary>
        static HttpMessageInvoker _invoker;

        static void Main()
        {
            HttpConfiguration config = new HttpConfiguration();
            // Registers the api/{controller}/{action} route on the configuration before HttpServer
            // wraps it.
            WebApiConfig.Register(config);
            _invoker = new HttpMessageInvoker(new HttpServer(config));

            HttpListener listener = new HttpListener();
            // The * wildcard accepts a request with any Host header on port 63282.
            listener.Prefixes.Add("http://*:63282/");
            listener.Start();
            Console.WriteLine("Web API server started");
            while (true)
            {
                // GetContext blocks until a request arrives; Task.Run hands the request off so the
                // loop can accept the next one while earlier ones are still served; Handle's task
                // is not awaited, so its errors stay inside its own catch.
                HttpListenerContext context = listener.GetContext();
                Task.Run(() => Handle(context));
            }
        }

        static async Task Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                // The image is served straight from the output folder without going through Web
                // API, and it is read from disk again on every request.
                if (context.Request.Url.AbsolutePath == "/speedtest.jpg")
                {
                    byte[] image = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "speedtest.jpg"));
                    response.ContentType = "image/jpeg";
                    response.ContentLength64 = image.Length;
                    response.OutputStream.Write(image, 0, image.Length);
                    return;
                }

                HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
                // Mono's HttpListener takes chunked bodies too; the stream ends where the body ends.
                request.Content = new StreamContent(context.Request.InputStream);
                // A header goes to the request headers when HttpRequestMessage accepts it there;
                // content headers such as Content-Type are refused there and land on the content
                // instead, where Web API reads them to choose a formatter.
                foreach (string name in context.Request.Headers.AllKeys)
                {
                    string[] values = context.Request.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values))
                        request.Content.Headers.TryAddWithoutValidation(name, values);
                }

                HttpResponseMessage answer = await _invoker.SendAsync(request, CancellationToken.None);
                response.StatusCode = (int)answer.StatusCode;
                foreach (var header in answer.Headers)
                    response.Headers.Add(header.Key, string.Join(",", header.Value));
                if (answer.Content != null)
                {
                    // The whole body is buffered first so that ContentLength64 can be set before
                    // anything is written.
                    byte[] body = await answer.Content.ReadAsByteArrayAsync();
                    if (answer.Content.Headers.ContentType != null)
                        response.ContentType = answer.Content.Headers.ContentType.ToString();
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while copying in either direction is printed and answered
                // with status 500.
                Console.WriteLine(ex);
                response.StatusCode = 500;
            }
            finally
            {
                // Close in finally ends the response on success and on failure alike, so the
                // client is not left waiting.
                response.Close();
            }
        }
    }
}
