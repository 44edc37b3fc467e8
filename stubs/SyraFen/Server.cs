// Stand-in for the dealer's servers, on 127.0.0.1 (port from the setting SYRAFEN_PORT, default
// 8731): the catalog service at /carservice.svc and /catalog.svc, and the device registration page
// /Register.aspx, which records and prints each registration and answers OK.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace SyraFen
{
    public class Server : IDisposable
    {
        readonly List<ServiceHost> hosts = new List<ServiceHost>();
        readonly HttpListener page = new HttpListener();
        readonly TextWriter log;

        /// <summary>Each registration's query values, in the order received.</summary>
        public readonly List<NameValueCollection> Registrations = new List<NameValueCollection>();

        public Server(int port, TextWriter log)
        {
            var catalog = new Catalog(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            foreach (var path in new[] { "carservice.svc", "catalog.svc" })
            {
                var host = new ServiceHost(catalog);
                host.AddServiceEndpoint(typeof(ISyraFen), new BasicHttpBinding { MaxReceivedMessageSize = 67108864, HostNameComparisonMode = HostNameComparisonMode.Exact },
                    "http://127.0.0.1:" + port + "/" + path);
                host.Open();
                hosts.Add(host);
            }
            this.log = log;
            page.Prefixes.Add("http://127.0.0.1:" + port + "/Register.aspx/");
            page.Start();
            page.BeginGetContext(Register, null);
            log.WriteLine("SyraFen: listening on http://127.0.0.1:" + port + "/");
        }

        void Register(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = page.EndGetContext(result); }
            catch (Exception) { return; }
            page.BeginGetContext(Register, null);
            var query = context.Request.QueryString;
            lock (Registrations) Registrations.Add(query);
            log.WriteLine("SyraFen: registration" + string.Concat(new[] { "dealerid", "devicetoken", "devicename", "SystemType", "SystemVersion" }
                .Select(key => " " + key + "=" + query[key])));
            var answer = Encoding.UTF8.GetBytes("OK");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            hosts.ForEach(h => h.Close());
            page.Close();
        }

        static void Main()
        {
            var port = Environment.GetEnvironmentVariable("SYRAFEN_PORT");
            using (new Server(port == null ? 8731 : int.Parse(port), Console.Out))
                Thread.Sleep(Timeout.Infinite);
        }
    }
}
