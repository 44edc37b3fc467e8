// Part of the Android stand-in: the launcher. It starts the app in the folder given on the
// stand-in device, then reads one command a line from standard input and prints the screen.
// Settings (environment): DEVICE_DATA (data folder), DEVICE_SDK (default 19), DEVICE_HOSTS (hosts file).
using System;
using System.IO;
using System.Linq;
using AndroidDevice;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Launcher.exe APP_FOLDER");
            return 2;
        }
        var hostsFile = Environment.GetEnvironmentVariable("DEVICE_HOSTS");
        var hosts = hostsFile == null ? null : File.ReadAllLines(hostsFile)
            .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            .Where(w => w.Length == 2 && !w[0].StartsWith("#"))
            .ToDictionary(w => w[0], w => w[1]);
        var device = new Device(args[0], Console.Out, Environment.GetEnvironmentVariable("DEVICE_DATA"),
            Environment.GetEnvironmentVariable("DEVICE_SDK"), hosts);
        device.Launch();
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            device.Execute(line);
        return 0;
    }
}
