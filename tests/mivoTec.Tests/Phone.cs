using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using AndroidDevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mivoTec.Tests
{
    /// <summary>The stand-in device with the app of this folder, as the launcher runs it.</summary>
    static class Phone
    {
        const int Port = 8741;
        static SyraFen.Server server;

        /// <summary>The dealer's servers stand-in that the devices reach.</summary>
        public static SyraFen.Server Servers { get { return server; } }

        /// <summary>A device whose hosts map sends the app's service hosts to the dealer's servers stand-in,
        /// or to another local port.</summary>
        public static Device Boot(int port = Port)
        {
            if (server == null)
                server = new SyraFen.Server(Port, TextWriter.Null);
            var target = "127.0.0.1:" + port;
            var hosts = new[] { "service.dealer.example", "service.example", "catalogservice.example",
                "service.dealer-app.example", "registration.dealerapp.example" }.ToDictionary(h => h, h => target);
            return new Device(AppDomain.CurrentDomain.BaseDirectory, TextWriter.Null, hosts: hosts) { Timeout = TimeSpan.FromSeconds(30) };
        }

        /// <summary>A device showing the app's activity, started as the device's start command does.</summary>
        public static Device Open(string activity, params string[] extras)
        {
            var device = Boot();
            Assert.Contains("screen: mivoTec." + activity, device.Execute("start mivoTec." + activity + " " + string.Join(" ", extras)));
            return device;
        }
    }

    /// <summary>A local server that takes each request and never answers it, until it is disposed.</summary>
    sealed class SilentServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<Socket> sockets = new List<Socket>();

        public SilentServer()
        {
            listener.Start();
            Accept();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        void Accept()
        {
            listener.BeginAcceptSocket(result =>
            {
                try
                {
                    lock (sockets) sockets.Add(listener.EndAcceptSocket(result));
                    Accept();
                }
                catch (Exception) { }
            }, null);
        }

        public void Dispose()
        {
            listener.Stop();
            lock (sockets) sockets.ForEach(s => s.Close());
        }
    }
}
