using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using PririMex.EmailSupport;

namespace PririMex.Biblioteka.Classes
{
    /// <summary>
    /// Keeps local batches of book descriptions and failed ISBN lookups under the common
    /// application-data folder, and mails each batch once it has grown large enough.
    /// </summary>
    static class GlobalISBNDB
    {
        public static void FindRecordInGlobalDB()
        {
        }

        /// <summary>
        /// Dodaje niepowodzenie wyszukania isbn do lokalnej bazy danych.
        /// </summary>
        /// <param name="_isbn">Obiekt tworzony przez Thread, zawierający isbn do dodania.</param>
        public static void AddRecordSearchFailure(object _isbn)
        {
            #region Param check
            // Takes object so it can serve as a thread start parameter. A non-string, null or
            // empty value is ignored.
            string isbn = _isbn as string;

            if (string.IsNullOrEmpty(isbn)) return;
            #endregion
            #region Vars
            string fileContent = null, bazaFolder, line = null;
            int i = 0;
            #endregion
            #region Load repository records info memory
            StringBuilder stb = new StringBuilder();
            bazaFolder = GetLocalAppDataPath();
            // OpenOrCreate creates an empty file on first use, so the read loop simply ends at
            // once.
            using (FileStream fs = new FileStream( bazaFolder + "\\failureBooksDB.xml", FileMode.OpenOrCreate))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                        stb.Append(line + "\r\n");
                        // A duplicate ISBN sets i to -1 and stops reading, so nothing is appended
                        // and the batch is not mailed.
                        if (isbn == line.Trim())
                        {
                            // Otherwise i ends up as the number of lines already in the file,
                            // before the new one is added.
                            i = -1;
                            break;
                        }
                        else
                            ++i;
                    }
                }
            }
            #endregion
            #region Write new data to file
            using (FileStream fs = new FileStream( bazaFolder + "\\failureBooksDB.xml", FileMode.Append))
            {
                if (i > -1)
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(isbn);
                        stb.Append(isbn);
                    }
                }
                fileContent = stb.ToString();
            }
            #endregion

            // The batch is sent when the file already held 50 or more lines, so at least 51 with
            // the new entry. If the mail or the delete fails, the file is kept and sending is
            // tried again on the next failed lookup.
            if (i >= 50)
            {
                try
                {
                    // Wysłanie XML-a
                    GMailSender.SendMail(Convert.ToBase64String(Encoding.UTF8.GetBytes(fileContent)), "ErrorDBUpload");

                    // Usunięcie pliku
                    File.Delete(bazaFolder + "\\failureBooksDB.xml");
                }
                catch { }
            }
        }

        /// <summary>
        /// Dodaje pojedynczy rekord do lokalnej bazy danych.
        /// </summary>
        /// <param name="kd">Obiekt tworzony przez Thread, zawierający rekord do dodania.</param>
        public static void AddRecordToLocalDB(object kd)
        {
            #region Param check
            // Takes object to serve as a thread start parameter; anything other than a KsiazkaDesc
            // is ignored.
            if (kd == null || !(kd is KsiazkaDesc)) return;
            KsiazkaDesc desc = kd as KsiazkaDesc;
            #endregion

            #region Vars
            XmlDocument xml = new XmlDocument();
            // With the resolver set to null, LoadXml does not fetch external entities or DTDs
            // named in the stored file.
            xml.XmlResolver = null;
            string fileContent = null;
            string bazaFolder;
            #endregion

            #region Load repository records info memory
            bazaFolder = GetLocalAppDataPath();
            using (FileStream fs = new FileStream(bazaFolder + "\\booksDB.xml", FileMode.OpenOrCreate))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    fileContent = sr.ReadToEnd();
                }
            }
            #endregion

            #region Load XML, if fails/not exist, create
            {
                bool createXml = false;
                if (string.IsNullOrEmpty(fileContent)) createXml = true;
                else
                {
                    // A file that cannot be parsed is dropped and replaced with a new empty root,
                    // so the entries it held are lost at the next save.
                    try { xml.LoadXml(fileContent); }
                    catch { createXml = true; }
                }
                if (createXml)
                {
                    // Rysowanie podstaw XML
                    xml.AppendChild(xml.CreateElement("root"));
                }
            }
            #endregion

            #region Append or send XML and clear file
            // AddBook returns the count before the append. At 50 stored books the batch, now 51
            // with the new one, is mailed and the file is truncated. If sending fails, the batch
            // with the new book is saved and sending is tried again with the next book.
            if (AddBook(desc, xml) >= 50)
            {
                try
                {
                    // Wysłanie XML-a
                    GMailSender.SendMail(Convert.ToBase64String(Encoding.UTF8.GetBytes(xml.InnerXml)), "DBUpload");

                    // Wyczyszczenie pliku
                    using (new FileStream(bazaFolder + "\\booksDB.xml", FileMode.Create)) { };
                }
                catch
                {
                    File.WriteAllText(bazaFolder + "\\booksDB.xml", xml.InnerXml);
                }
            }
            else
                using (FileStream fs = new FileStream(bazaFolder + "\\booksDB.xml", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(xml.InnerXml);
                    }
                }
            #endregion
        }

        /// <summary>
        /// Konwertuje podany string na format escape HTML.
        /// Np. tag otwierający - <html> zostanie przekonwertowany na &lt;html&gt;
        /// </summary>
        /// <param name="html">Format HTML do konwersji.</param>
        /// <returns>Tekst po konwersji na format escape HTML.</returns>
        public static string HtmlEncode(string html)
        {
            // Returns null for null or empty input, and string.Format then writes an empty
            // element.
            if (string.IsNullOrEmpty(html)) return null;
            // Regex to match ampersands not part of an encode
            Regex ampersandCheckRegex = new Regex("&(?!(amp;)|(lt;)|(gt;)|(quot;))", RegexOptions.IgnoreCase);
            return ampersandCheckRegex.Replace(html, "&amp;")           // Escape ampersands not part of an HTML encode.
                                      .Replace("<", "&lt;")         // Escape let than char
                                      .Replace(">", "&gt;")         // Escape greater than
                                      .Replace("\"", "&quot;");     // Escape quotes
        }

        /// <summary>
        /// Dodaje informacje o pojedynczej książce do struktury XML bazy danych lokalnie.
        /// </summary>
        /// <param name="kd">Struktura opisu książki.</param>
        /// <param name="xml">Obiekt XML do którego należy zapisać opis.</param>
        /// <returns>Ilość elementów opisu, jakie były do tej pory w pliku.</returns>
        private static int AddBook(KsiazkaDesc kd, XmlDocument xml)
        {
            // Returns the number of Book elements under root before this append. It returns 0, and
            // adds nothing, when the document has no single top-level "root" element.
            int i = 0;
            // Wyszukanie rekordu do dopisania
            XmlNodeList xnl = xml.SelectNodes("root");
            // Jeśli znaleziono -> kontynuacja
            if (xnl.Count == 1)
            {
                XmlNode xmln = xnl[0];
                i = xmln.ChildNodes.Count;
                // Tworzenie rekordu książki
                XmlNode xb = xml.CreateNode(XmlNodeType.Element, "Book", null);
                // ISBN and RokWydania are inserted without encoding, so they must not contain
                // markup characters or setting InnerXml will throw.
                xb.InnerXml = string.Format("<isbn>{5}</isbn><autor>{0}</autor><tytul>{1}</tytul><opis>{2}</opis>" +
                    "<rok_wydania>{3}</rok_wydania><wydawca>{4}</wydawca>",
                    HtmlEncode(kd.Autor), HtmlEncode(kd.Tytul), HtmlEncode(kd.Opis), kd.RokWydania, HtmlEncode(kd.Wydawca), kd.ISBN);
                // Dopięcie rekordu książki
                xmln.AppendChild(xb);
            }
            return i;
        }

        /// <summary>
        /// Returns the shared data folder and creates it if needed. Paths are built with "\\", so
        /// this assumes Windows.
        /// </summary>
        public static string GetLocalAppDataPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path += "\\Bibliotekarz.NET";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }
    }
}
