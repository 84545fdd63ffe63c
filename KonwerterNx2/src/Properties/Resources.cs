using System.IO;

namespace KonwerterNx2.Properties
{
    /// <summary>
    /// Zasoby konwertera: skrypt schematu nowej bazy SQLite (mqs.sql programu, wbudowany w exe).
    /// </summary>
    internal static class Resources
    {
        internal static string DataBaseStructure
        {
            get
            {
                using (StreamReader r = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("KonwerterNx2.DataBaseStructure.sql")))
                    return r.ReadToEnd();
            }
        }
    }
}
