// Stand-in for the ERP server that RENVAREX talks to: the WCF services, the captcha handler, the
// sign-in post, the file upload handler and the HTTP API routes, answered plainly on 127.0.0.1. It computes only the
// few answers that must come from the request (SoapService.Computed) and keeps only the files uploaded, for their import.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Server
{
    public sealed class ErpServer : IDisposable
    {
        /// <summary>
        /// The day count LoadCompany reports as CompanyEndDate: expired unless a test, in its own
        /// process, sets another value. Nothing else sets it.
        /// </summary>
        internal static int CompanyEndDate = -15;

        /// <summary>
        /// The GetLngSet answer ("1" Arabic, "2" English) a test may set; null keeps the data file's value.
        /// </summary>
        internal static string Language;

        /// <summary>
        /// The GetPermissionValueMenu answer a test may set ("NO" opens the screen); null keeps the data file's value.
        /// </summary>
        internal static string PermissionValueMenu;

        /// <summary>
        /// The files uploaded (svcUploadDownload.ashx), by the name they were sent under.
        /// </summary>
        private static readonly ConcurrentDictionary<string, byte[]> _Uploads = new ConcurrentDictionary<string, byte[]>();

        private readonly WebApplication _App;

        /// <summary>
        /// http://127.0.0.1:port/ of the running server.
        /// </summary>
        public Uri BaseAddress { get; private set; }

        private ErpServer(WebApplication app, Uri baseAddress)
        {
            _App = app;
            BaseAddress = baseAddress;
        }

        /// <summary>
        /// Starts the server on 127.0.0.1:port (0 = any free port) and returns once it listens.
        /// </summary>
        public static ErpServer Start(int port)
        {
            WebApplicationBuilder builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions());
            builder.WebHost.UseKestrelCore().ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
            WebApplication app = builder.Build();
            app.Run(Answer);
            app.StartAsync().GetAwaiter().GetResult();
            string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return new ErpServer(app, new Uri(address.TrimEnd('/') + "/"));
        }

        public void Dispose()
        {
            _App.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_App).Dispose();
        }

        private static async Task Answer(HttpContext context)
        {
            string path = context.Request.Path.Value ?? "";
            int api = path.IndexOf("/Api/", StringComparison.OrdinalIgnoreCase);
            if (path.EndsWith(".svc", StringComparison.OrdinalIgnoreCase) && HttpMethods.IsPost(context.Request.Method))
            {
                await SoapService.Answer(context);
            }
            else if (path.EndsWith("/Services/Setting/svcImageCaptcha.ashx", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.ContentType = "image/png";
                await context.Response.Body.WriteAsync(CaptchaImage.Png());
            }
            else if (api >= 0)
            {
                await Write(context, "application/json", ApiRoutes.Answer(path.Substring(api + "/Api/".Length)));
            }
            else if (path.EndsWith("/Services/UploadDownload/svcUploadDownload.ashx", StringComparison.OrdinalIgnoreCase))
            {
                // A file upload: UploadControl's create request (filename=...&filestream=*#CREATE#*), then its chunks
                // (FileName=...&FileStream=base64), kept by the file's name. The values are url-decoded, as a form
                // handler reads an application/x-www-form-urlencoded post.
                string[] form = (await new StreamReader(context.Request.Body).ReadToEndAsync()).Split('&');
                string fileName = WebUtility.UrlDecode(form[0].Substring(form[0].IndexOf('=') + 1)), stream = WebUtility.UrlDecode(form[1].Substring(form[1].IndexOf('=') + 1));
                byte[] chunk = stream == "*#CREATE#*" ? new byte[0] : Convert.FromBase64String(stream);
                _Uploads.AddOrUpdate(fileName, chunk, (name, kept) => stream == "*#CREATE#*" ? chunk : kept.Concat(chunk).ToArray());
                await Write(context, "text/plain", "");
            }
            else if (path.EndsWith("/Home/Reconnect", StringComparison.OrdinalIgnoreCase))
            {
                // The sign-in form post (LogIn): taken and answered with an empty JSON object.
                await Write(context, "application/json", "{}");
            }
            else
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
            }
        }

        /// <summary>
        /// The rows (the lines holding text) of the file uploaded under that name; 0 where none was.
        /// </summary>
        internal static int UploadedRows(string fileName)
        {
            byte[] file;
            return _Uploads.TryGetValue(fileName, out file) ? Encoding.UTF8.GetString(file).Split('\n').Count(l => l.Trim().Length > 0) : 0;
        }

        /// <summary>
        /// The bytes of the file uploaded under that name; null where none was.
        /// </summary>
        internal static byte[] Uploaded(string fileName)
        {
            byte[] file;
            return _Uploads.TryGetValue(fileName, out file) ? file : null;
        }

        internal static Task Write(HttpContext context, string contentType, string text)
        {
            context.Response.ContentType = contentType + "; charset=utf-8";
            return context.Response.Body.WriteAsync(Encoding.UTF8.GetBytes(text)).AsTask();
        }
    }
}
