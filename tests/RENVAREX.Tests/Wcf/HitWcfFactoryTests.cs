/*
 * Checks that a client made by HitWcfFactory posts to the service path under AppFolder, sends the
 * token header, and hands the reply to its completed event. A free loopback port is found, an
 * HttpListener on a background task answers one request with a fixed SOAP reply, and the plugin
 * starts with a page address on that port and the AppFolder and WcfToken init params; Logout is
 * then called on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.SettingUserCompaniesService;
using RENVAREX.Silverlight.Utilities;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Wcf
{
    /// <summary>
    /// A client the factory makes calls the page's origin + AppFolder + /Services/&lt;contract&gt;.svc and every request
    /// carries the WcfIdentity header with CommonValues.WcfToken; the reply comes back through the generated event.
    /// </summary>
    [Collection("HitWcfFactory")]
    public class HitWcfFactoryTests
    {
        [Fact]
        public void FactoryClientCallsTheServiceUnderAppFolderWithTheTokenHeader()
        {
            // Binding port 0 makes the system choose a free port; stopping the listener frees it
            // for the HttpListener.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The task serves exactly one request and returns its path and body for the asserts.
            Task<(string Path, string Body)> request = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                string body = new System.IO.StreamReader(context.Request.InputStream).ReadToEnd();
                // SOAP envelope whose LogoutResult is OUT.
                byte[] reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<LogoutResponse><LogoutResult>OUT</LogoutResult></LogoutResponse></s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
                return (context.Request.Url.AbsolutePath, body);
            });

            // The page address uses the listener's port, so the client's origin points to the
            // listener.
            Plugin.Start(() => new Application(), new Uri("http://127.0.0.1:" + port + "/RENVAREX/ClientBin/RENVAREX.MainMenu.xap"),
                new Dictionary<string, string> { { "AppFolder", "/RENVAREX" }, { "WcfToken", "token-1" } });
            string result = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            UiThread.Run(() =>
            {
                // The token is copied into CommonValues before the client is made, and the header
                // sent must carry it.
                CommonValues.WcfToken = Application.Current.Host.InitParams["WcfToken"];
                svcUserCompaniesClient client = HitWcfFactory.Create<svcUserCompaniesClient>();
                // done is set on error too, so the wait ends either way and the error text shows
                // in the assert.
                client.LogoutCompleted += (sender, e) => { result = e.Error == null ? e.Result : e.Error.Message; done.Set(); };
                client.LogoutAsync();
            });

            Assert.True(request.Wait(TimeSpan.FromSeconds(30)));
            // AppFolder /RENVAREX, then /Services/, then svcUserCompanies.svc.
            Assert.Equal("/RENVAREX/Services/svcUserCompanies.svc", request.Result.Path);
            Assert.Contains("<WcfIdentity>token-1</WcfIdentity>", request.Result.Body);
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal("OUT", result);
        }
    }

    /// <summary>
    /// The test replaces Application.Current, so it runs alone.
    /// </summary>
    [CollectionDefinition("HitWcfFactory", DisableParallelization = true)]
    public class HitWcfFactoryCollection
    {
    }
}
