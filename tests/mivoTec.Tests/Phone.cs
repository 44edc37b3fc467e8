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
    }
}
