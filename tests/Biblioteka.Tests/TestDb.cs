using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using PririMex.Biblioteka.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Biblioteka.Tests
{
    /// <summary>
    /// A fresh copy of the starter mqs.mdb for each test, with the adapters' connection pointed at it.
    /// </summary>
    static class TestDb
    {
        public static string Fresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "mqs-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mqs.mdb"), file);
            Settings.Default.mqsConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            return file;
        }

        public static string Repo([CallerFilePath] string plik = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(plik), "..", ".."));
        }
    }

    /// <summary>
    /// stubs/servers/servers.py started for a test; Line is what it printed first (where it listens).
    /// Its HTTP proxy, when asked for, becomes this process's web proxy until disposed.
    /// </summary>
    sealed class StubServers : IDisposable
    {
        readonly Process proces;
        readonly IWebProxy staryProxy = WebRequest.DefaultWebProxy;
        public readonly string Line;

        public StubServers(string arguments)
        {
            proces = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(TestDb.Repo(), "stubs", "servers", "servers.py") + "\" " + arguments)
                { UseShellExecute = false, RedirectStandardOutput = true });
            Line = proces.StandardOutput.ReadLine();
            if (Line.StartsWith("http proxy on localhost:"))
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
        }

        public string Port { get { return Line.Substring(Line.LastIndexOf(':') + 1); } }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = staryProxy;
            if (!proces.HasExited) proces.Kill();
            proces.WaitForExit();
            proces.Dispose();
        }
    }
}
