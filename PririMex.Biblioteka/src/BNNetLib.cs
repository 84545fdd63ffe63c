/*
 * Looks up a book by ISBN on two library catalogue web services, or reads a MARC record given as
 * text, and turns the result into a KsiazkaDesc. GetDescription posts a search form and cuts each
 * field out of the raw HTML by its label text. GetDescriptionKaro sends a GET query and hands the
 * page to ParseHtml, which walks the HtmlAgilityPack node tree. Both requests go through HttpPost
 * or HttpGet, which share the static cookie container, so cookies from one response are sent with
 * the next request. Every parser takes the year from the text after the last comma of the
 * publisher line.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace PririMex.Biblioteka
{
    class BNNetLib
    {
        #region (Constructors)
        public BNNetLib()
        {
            
        }

        #region Fields

        /// <summary>
        /// Shared by HttpPost and HttpGet across all calls. It is replaced after every response, so
        /// only the cookies from the most recent response are kept.
        /// </summary>
        static CookieContainer cookies = new CookieContainer();
        #endregion
        
        #endregion


        #region Ogólne

        #region GetDescription(string isbn)
        /// <summary>
        /// Pobiera dane o książce 
        /// </summary>
        public static KsiazkaDesc GetDescription(string isbn, ISNType type)
        {
            string url = string.Format("http://www.nukat.edu.pl/cgi-bin/gw_43_3/chameleon");
            // The ISBN fills the t1 term of a keyword search form, and the other two term slots
            // are left empty.
            string parameters = string.Format("submittheform=Search&usersrch=1&beginsrch=1&elementcount=3&function=INITREQ&search=KEYWORD&lng=pl&pos=1&conf=.%2Fchameleon.conf&t1={0}&u1=7&op1=AND&t2=&u2=1003&op2=AND&t3=&u3=1003", isbn);

            try
            {
                string result = HttpPost(url, parameters);
                // If the author label is absent, the page is treated as having no record.
                int pos = result.IndexOf("Hasło główne");
                if (pos < 0)
                {
                    return null;
                }
                // Cuts from the label up to the next closing anchor tag and keeps only the text
                // after the last '>' in that slice. For example, "Hasło główne</th><td><a
                // href=x>Name</a>" yields "Name".
                string auth = result.Substring(pos, result.IndexOf("</a>", pos) - pos);
                pos = auth.LastIndexOf('>');
                auth = auth.Substring(pos+1, auth.Length - pos-1);

                // If this label or any later one is missing, IndexOf returns -1 and Substring
                // throws. The catch below then turns that into a null result.
                pos = result.IndexOf("Tytuł</th>");
                string subj = result.Substring(pos, result.IndexOf("</a>", pos) - pos);
                pos = subj.LastIndexOf('>');
                subj = subj.Substring(pos + 1, subj.Length - pos - 1);

                // Publisher and physical description end at the next closing td tag instead of an
                // anchor.
                pos = result.IndexOf("Adres wydawniczy");
                string pub = result.Substring(pos, result.IndexOf("</td>", pos) - pos);
                pos = pub.LastIndexOf('>');
                pub = pub.Substring(pos + 1, pub.Length - pos - 1);

                int? year = null;

                // The year is the text after the last comma with dots removed, so "City :
                // Publisher, 2005." gives " 2005", which TryParse accepts. The check pos > 0 skips
                // a missing comma, and a comma in the first position. If parsing fails, the year
                // stays null.
                pos = pub.LastIndexOf(',');
                if (pos > 0)
                {
                    string year_str = pub.Substring(pos + 1).Replace(".", "");
                    int tmpYear;
                    if (int.TryParse(year_str, out tmpYear))
                    {
                        year = tmpYear;
                    }
                }

                pos = result.IndexOf("Opis fizyczny");
                string desc = result.Substring(pos, result.IndexOf("</td>", pos) - pos);
                pos = desc.LastIndexOf('>');
                desc = desc.Substring(pos + 1, desc.Length - pos - 1);

                return new KsiazkaDesc(auth, subj, pub, desc, year, isbn);
            }
            catch (Exception)
            {
                // Any network or parsing exception gives null, the same result as a page without a
                // record.
                return null;
            }
        }

        public static KsiazkaDesc GetDescriptionKaro(string isbn)
        {
            // Hyphens are stripped so that the bare digits go into the query.
            isbn = isbn.Replace("-", "");
            
            KsiazkaDesc res = null;
            
             // The uid gets a random number from 0 to 999999 appended. The same ISBN fills st1,
             // after the ie prefix, and di, after the a prefix.
             string getString = string.Format("kl=&al=x&uid=Bib.NET{0}&dist=2&lok=all&liczba=5&lang=pl&bib=BN&detail=5&pp=1&qt=F&pm=f&st1=ie{1}&di=a{1}", 
                (int)(new Random().NextDouble() * 1000000),
                isbn);
            
            try
            {
                // Exceptions from the request or from parsing are swallowed and leave res null, so
                // callers see null for both failure and no record.
                string result = HttpGet(getString);
                res = ParseHtml(result, isbn);                
            }
            catch (Exception)
            {
            }
           
            return res;
        }

        /// <summary>
        /// Scans every table whose class is fulltbl and every td in it with class nazwa_pola. Each
        /// value is taken from the node two siblings after the label cell. The label checks run in
        /// order, so a label containing two keywords fills only the first field that matches. A
        /// later cell with the same label overwrites an earlier value.
        /// </summary>
        protected static KsiazkaDesc ParseHtml(string page, string isbn)
        {            

            string subj = "", auth = "", pub = "", desc = "";

            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(page);            
            
            HtmlNodeCollection tables = doc.DocumentNode.SelectNodes("//table[@class]");            
            
            foreach (HtmlNode table in tables)
            {
                if (table.Attributes["class"] != null && table.Attributes["class"].Value == "fulltbl")
                {
                    HtmlNodeCollection cells = table.SelectNodes(".//td");
                    foreach (HtmlNode cell in cells)
                    {
                        if (cell.Attributes["class"] != null && cell.Attributes["class"].Value == "nazwa_pola")
                        { 
                            if(cell.InnerText.Contains("Hasło główne"))
                                auth = cell.NextSibling.NextSibling.InnerText;
                            else if(cell.InnerText.Contains("Tytuł"))
                                subj = cell.NextSibling.NextSibling.InnerText;
                            else if(cell.InnerText.Contains("Wydano"))
                                pub = cell.NextSibling.NextSibling.InnerText;
                            else if(cell.InnerText.Contains("Opis fiz."))
                                desc = cell.NextSibling.NextSibling.InnerText;
                        }
                    }
                }
            }
            // Żadnego pola opisu - strona bez rekordu
            if (auth + subj + pub + desc == "")
                return null;
            int pos, iYear;
            string strYear;

            // With no comma, pos is -1 and the whole publisher string is tried as the year. For
            // example, "Wydawca 1999." becomes "Wydawca 1999", which fails to parse and gives a
            // null year.
            pos = pub.LastIndexOf(',');
            strYear = pub.Substring(pos + 1).Replace(".", "").Trim();

            if (!int.TryParse(strYear, out iYear))
            {
                return new KsiazkaDesc(auth, subj, pub, desc, null, isbn);
            }
            else
            {
                return new KsiazkaDesc(auth, subj, pub, desc, iYear, isbn);
            }
        }
            
        #endregion


        #region statics

        /// <summary>
        /// Sends Parameters as an ASCII-encoded form body, along with the shared cookies, and
        /// returns the trimmed response text. ContentLength is set from the encoded byte count
        /// before the request stream is opened.
        /// </summary>
        private static string HttpPost(string URI, string Parameters)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URI);
            req.CookieContainer = cookies;
            req.ContentType = "application/x-www-form-urlencoded";
            req.Method = "POST";
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);
            req.ContentLength = bytes.Length;
            System.IO.Stream os = req.GetRequestStream();
            os.Write(bytes, 0, bytes.Length);
            os.Close();
            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

            if (resp == null) 
                return null;



            cookies = new CookieContainer();
            foreach (Cookie c in resp.Cookies)
            {
                cookies.Add(c);
            }

            // Reads with StreamReader's default UTF-8 decoding, unlike HttpGet, which uses the
            // charset the response declares.
            using (StreamReader sr = new StreamReader(resp.GetResponseStream()))

            return sr.ReadToEnd().Trim();
        }

        private static string HttpGet(string URI)
        {
            // URI holds only the query string, which is appended to a fixed script address.
            HttpWebRequest rq = (HttpWebRequest)HttpWebRequest.Create("http://karo3.umk.pl/K_3.02/Exec/z2w_f.pl?" + URI);
            rq.Method = "GET";
            rq.CookieContainer = cookies;
            HttpWebResponse rsp = (HttpWebResponse)rq.GetResponse();

            if (rsp == null)
                return null;

            cookies = new CookieContainer();
            foreach (Cookie c in rsp.Cookies)
            {
                cookies.Add(c);
            }

            // Quotes are removed from the declared charset first, so a value sent as "utf-8" in
            // quotes becomes utf-8 before Encoding.GetEncoding looks it up.
            using (StreamReader sr = new StreamReader(rsp.GetResponseStream(), Encoding.GetEncoding(rsp.CharacterSet.Replace("\"", ""))))

            return sr.ReadToEnd().Trim();
        }

        #endregion

        #region MARC

        /// <summary>
        /// Expects one MARC field per line, starting with its tag. It maps tags 245, 100, 260, 300
        /// and 020 to title, author, publisher, description and ISBN.
        /// </summary>
        public static KsiazkaDesc ParseMARCText(string text)
        {
            Regex r;
            Dictionary<string, string> tags = new Dictionary<string, string>();
            Dictionary<string, string> contents = new Dictionary<string, string>();

            KsiazkaDesc desc = null;

            tags.Add("Tytul", "245");
            tags.Add("Autor", "100");
            tags.Add("Wydawca", "260");
            tags.Add("Opis", "300");
            tags.Add("ISBN", "020");


            foreach (var item in tags)
            {
                // Matches the first line that starts with the tag and contains a $a subfield.
                // Multiline makes ^ and $ match at line boundaries.
                string pattern = string.Format(@"^{0}(.*?)\$a(.*?)$", item.Value);

                r = new Regex(pattern, RegexOptions.Multiline);
                Match m = r.Match(text);

                // Regex.Match returns an unsuccessful Match with an empty Value rather than null.
                // So every tag gets an entry in contents, and a missing tag is stored as an empty
                // string.
                if (m != null)
                {
                    r = new Regex(@"\$a(.*?)$", RegexOptions.Singleline);
                    m = r.Match(m.Value);

                    if (m != null)
                    {
                        // Removes every dollar sign together with the character after it, then
                        // trims. For example, "$aTitle /$cAuthor" becomes "Title /Author".
                        r=new Regex(@"\$.{1}");
                        string val = r.Replace(m.Value, "").Trim();

                        contents.Add(item.Key, val);
                    }
                }
            }

            // A description is built only when a title was found; otherwise null is returned.
            if ( !string.IsNullOrEmpty(contents["Tytul"]))
            {
                // Uses the same last-comma rule as the HTML parsers. For "Warszawa : Wydawca,
                // 2001.", the text after the comma becomes "2001".
                int pos = contents["Wydawca"].LastIndexOf(',');
                string str_year = contents["Wydawca"].Substring(pos + 1).Replace(".", "").Trim();

                int tmp;

                int? year = null;

                if (int.TryParse(str_year, out tmp))
                {
                    year = tmp;
                }

                desc = new KsiazkaDesc(contents["Autor"],
                                        contents["Tytul"],
                                        contents["Wydawca"],
                                        contents["Opis"],
                                        year,
                                        contents["ISBN"]);
            }

            return desc;
        }

        #endregion

        #endregion
        
    }

    /// <summary>
    /// Opis książki
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true )]
    class KsiazkaDesc
    {
        #region Fields
        /// <summary>
        /// Autor książki
        /// </summary>
        public string Autor;
        /// <summary>
        /// Tytuł książki
        /// </summary>
        public string Tytul;
        /// <summary>
        /// Wydawca książki
        /// </summary>
        public string Wydawca;
        /// <summary>
        /// Opis książki
        /// </summary>
        public string Opis;
        /// <summary>
        /// Rok wydania
        /// </summary>
        public int? RokWydania;
        /// <summary>
        /// Numer ISBN
        /// </summary>
        public string ISBN;
        #endregion
        #region (Constructors)
        /// <summary>
        /// Truncates author and publisher to 200 characters, and title and description to 250. Year
        /// and ISBN are stored as given. All four text arguments must be non-null, because their
        /// Length is read.
        /// </summary>
        public KsiazkaDesc(string autor, string tytul, string wydawca, string opis, int? rokWydania, string isbn)
        {
            if (autor.Length > 200)
                Autor = autor.Substring(0, 200);
            else
                Autor = autor;

            if (tytul.Length > 250)
                Tytul = tytul.Substring(0, 250);
            else
                Tytul = tytul;

            if (wydawca.Length > 200)
                Wydawca = wydawca.Substring(0, 200);
            else
                Wydawca = wydawca;

            if (opis.Length > 250)
                Opis = opis.Substring(0, 250);
            else
                Opis = opis;

            RokWydania = rokWydania;
            ISBN = isbn;
        }
        #endregion

    }
}
