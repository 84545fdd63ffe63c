using System;
using System.IO;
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
    }
}
