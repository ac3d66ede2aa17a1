/*
 * Serves as a local HTTP endpoint for the tests on a fixed port. One background thread handles one
 * request at a time. A POST to the report path is parsed into a web-API FaultReport, added to
 * Reports, and answered with PostStatus and a JSON result. Any other request gets "ok" with the
 * default status. Disposing closes the listener, which makes GetContext throw and ends the thread.
 * Because the port is fixed, only one instance can listen at a time.
 */
namespace PhoneHome.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using Caldelia.Web.Api;
    using Caldelia.Web.Api.FaultReporting;
    using Newtonsoft.Json;

    /// <summary>
    /// The web API on the root that the tests' App.config names: it answers GET / and keeps each
    /// report posted to api/Fault-Report, replying with PostStatus.
    /// </summary>
    sealed class FakeWebApi : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<Caldelia.Web.Api.FaultReporting.FaultReport> Reports = new List<Caldelia.Web.Api.FaultReporting.FaultReport>();
        /// <summary>
        /// Read again for each request, so a test can change it after construction.
        /// </summary>
        public HttpStatusCode PostStatus = HttpStatusCode.OK;

        public FakeWebApi()
        {
            listener.Prefixes.Add("http://127.0.0.1:5391/");
            listener.Start();
            // A background thread, so a listener left running does not keep the test process
            // alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    string reply = "ok";
                    if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath == "/api/Fault-Report")
                    {
                        // The list is locked while the report is added, because the test thread
                        // reads Reports.
                        using (var reader = new StreamReader(context.Request.InputStream))
                            lock (Reports)
                                Reports.Add(JsonConvert.DeserializeObject<Caldelia.Web.Api.FaultReporting.FaultReport>(reader.ReadToEnd()));
                        // The status and content type must be set before the body is written,
                        // since writing sends the headers.
                        context.Response.StatusCode = (int)PostStatus;
                        context.Response.ContentType = "application/json";
                        reply = JsonConvert.SerializeObject(new FaultReportResult(ApiResult.Success, "%sRecD%"));
                    }
                    byte[] body = Encoding.UTF8.GetBytes(reply);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
