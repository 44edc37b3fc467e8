using System;
using System.IO;
using AndroidDevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mivoTec.Tests
{
    /// <summary>The stand-in device with the app of this folder, as the launcher runs it.</summary>
    static class Phone
    {
        public static Device Boot()
        {
            return new Device(AppDomain.CurrentDomain.BaseDirectory, TextWriter.Null) { Timeout = TimeSpan.FromSeconds(30) };
        }

        /// <summary>A device showing the app's activity, started as the device's start command does.</summary>
        public static Device Open(string activity, params string[] extras)
        {
            var device = Boot();
            Assert.Contains("screen: mivoTec." + activity, device.Execute("start mivoTec." + activity + " " + string.Join(" ", extras)));
            return device;
        }
    }
}
