/*
 * Builds HTML reports of book records and opens them in the system's default program for the file
 * type, and dumps a whole dataset to an XML file the same way. Each report starts with
 * BeginReportHtml, which formats the shared header with the report title. The report method then
 * appends one table row per record. FinishAndShowReport closes the report: it adds the footer,
 * writes everything to a new randomly named temp file and launches that file. Both report methods
 * use the same value rule, dividing the stored value of records entered up to a fixed cutoff day
 * by 10000. Codes stored on stocktaking positions are turned into labels by small switch helpers.
 */
namespace PririMex.Biblioteka.Classes {
    using System;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Diagnostics;

    /// <summary>
    /// Klasa pozwala na utworzenie pliku HTML zawierającego
    /// raport oraz wyświetlenia go w przeglądarce, która
    /// jest domyślną aplikacją dla tego typu plików.
    /// </summary>
    public class HTMLReports
    {
        /// <summary>
        /// Passed to AppendFormat with the report title as {0}, so this must stay the only
        /// placeholder, and any literal brace added to the markup would have to be doubled or
        /// formatting throws. The title lands in the page's title element, not in the body.
        /// </summary>
        protected static string htmlHeader = @"
        <?xml version=""1.0"" encoding=""utf-8"" ?>
        <!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
        <html xmlns=""http://www.w3.org/1999/xhtml"">
        <head>
            <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
            <meta name=""author"" content=""Bibliotekarz .NET"" />
            <meta http-equiv=""content-language"" content=""pl"" />
            <title>:: Bibliotekarz.NET - {0} ::</title>
        </head>
        <body>";

        /// <summary>
        /// Closes the body and html elements opened by htmlHeader; FinishAndShowReport appends it
        /// once, after all table markup.
        /// </summary>
        protected static string htmlFooter = @"  </body>
        </html>";

        /// <summary>
        /// Wysłanie wyszukiwania publikacji do pliku HTML. Wyjściowy dokument
        /// nie zawiera danych nagłówkowych jako, że raport ten nie jest
        /// drukowalny. Wyświetlenie nagłówka w rzeczywistym raporcie
        /// nie zawsze jest pożądane.
        /// </summary>
        /// <param name="dataRows">Wiersze wyszukiwania postaci DataRowView</param>
        public static void PrepareBooksSearchReport(DataGridViewRowCollection dataRows) {
            // The date is today's date formatted as year-month-day, so the title changes daily but
            // not during a day.
            string title = "Raport publikacji z dnia {0}";
            StringBuilder stringBuilder = BeginReportHtml(string.Format(title, DateTime.Today.ToString("yyyy-MM-dd")));
            stringBuilder.AppendLine("<table border=1 " +
                                     "rules=all " +
                                     "frame=void " +
                                     "cellpadding=5>");
            // Nine header cells; every data row and the sum row below must produce the same nine
            // columns or the table shifts.
            stringBuilder.AppendLine(@"<tr><td>Nr inwentarzowy</td>
                            <td>Sygnatura</td>
                            <td>Autor</td>
                            <td>Tytuł</td>
                            <td>Tom</td>
                            <td>Rok wydania</td>
                            <td>Lokalizacja</td>
                            <td>Stan</td>
                            <td>Wartość</td></tr>");
            // Running sum of the values that are actually printed; rows whose value cell stays
            // empty add nothing.
            decimal wartoscTotal = 0;
            foreach (DataGridViewRow item in dataRows) {
                // The grid must be bound through a DataView of V_ksiazki rows: DataBoundItem is
                // cast to DataRowView and its Row to the typed row, and any other binding leaves
                // row null.
                BDataSet.V_ksiazkiRow row = ((DataRowView)item.DataBoundItem).Row as BDataSet.V_ksiazkiRow;
                // -1 means that no value is shown. It stays -1 when either the entry date or the
                // value is null, so a row with a value but no entry date gets an empty cell and is
                // left out of the total.
                decimal wartosc = -1;

                //do 31.12.1994 wartosci byly sumowane w starych jednostkach
                if (!row.Isdata_wprowadzeniaNull()) {
                    // Both sides use .Date, so only days are compared and a record entered at any
                    // time on the cutoff day itself still takes the divided branch.
                    if (row.data_wprowadzenia.Date > ((new DateTime(1994, 12, 31)).Date)) {
                        if (!row.IswartoscNull()) {
                            wartosc = row.wartosc;
                            wartoscTotal += wartosc;
                        }
                    } else if (!row.IswartoscNull()) {
                        // Decimal division keeps the fraction: a stored 12345 becomes 1.2345,
                        // which prints as 1.23 but is added to the total unrounded.
                        wartosc = (row.wartosc / 10000);
                        wartoscTotal += wartosc;
                    }
                }
                    

                // Field text goes into the cells unchanged. A missing inventory number prints
                // "brak", and the other missing numeric fields print empty.
                stringBuilder.AppendLine(string.Format(@"<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td><td>{6}</td><td>{7}</td><td>{8}</td></tr>",
                    row.Isnr_inwentarzowyNull() ? "brak" : row.nr_inwentarzowy.ToString(),
                    row.sygnatura,
                    row.autor,
                    row.tytul,
                    row.IstomNull() ? "" : row.tom.ToString(),
                    row.Isrok_wydaniaNull() ? "" : row.rok_wydania.ToString(),
                    row.Islokalizacja_idNull() ? "" : (row.Table.DataSet as BDataSet).T_lokalizacje.FindBylokalizacja_id(row.lokalizacja_id).opis,
                    row.Isstan_idNull() ? "" : (row.Table.DataSet as BDataSet).T_stany.FindBystan_id(row.stan_id).opis,
                    wartosc < 0 ? "" : wartosc.ToString("0.00")));
            }

            // The first cell spans two columns, so with seven more cells the sum row lines up with
            // the nine header columns and the total falls under Wartość. The count covers all grid
            // rows, valued or not; for example, 3 rows give "Suma: 3".
            stringBuilder.AppendLine(string.Format(@"<tr><td colspan=""2"">{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td><td>{6}</td><td>{7}</td></tr></table>",
                "Suma: " + dataRows.Count,
                "",
                "",
                "",
                "",
                "",
                "",
                wartoscTotal.ToString("0.00")));
            
            FinishAndShowReport(stringBuilder);
        }

        /// <summary>
        /// Utworzenie raportu skontrum
        /// </summary>
        /// <param name="skontrum"></param>
        public static void PrepareSkontrumReport(SkontrumDataSet skontrum) {
            
            StringBuilder stringBuilder = BeginReportHtml(string.Format("Raport skontrum z dnia {0}", DateTime.Today.ToString("yyyy-MM-dd")));
            stringBuilder.AppendLine("<h1>Uwaga! To jest pierwsza wersja raportu skontrum. Wszelkie uwagi i sugestie jak powinien wyglądać formularz oraz jakie informacje powinien zawierać, proszę przesyłać na mój adres email.</h1><br />");
            stringBuilder.AppendLine("<table border='1' " +
                                     "rules='all' " +
                                     "frame='void' " +
                                     "cellpadding='5'>");
            // Ten columns here, and each row format below has ten cells; no sum row follows in
            // this report.
            stringBuilder.AppendLine(@"<tr><td>Nr inwentarzowy</td>
                            <td>Sygnatura</td>
                            <td>Autor</td>
                            <td>Tytuł</td>
                            <td>Tom</td>
                            <td>Rok wydania</td>
                            <td>Status</td>
                            <td>Typ braku</td>
                            <td>Lokalizacja</td>
                            <td>Wartość</td></tr>");
                     
            // Takes every position row of the table, with no filter or sort.
            var pozycje = skontrum.T_pozycje_skontrum.Select() as SkontrumDataSet.T_pozycje_skontrumRow[];
            decimal wartoscTotal = 0;
            foreach (var item in pozycje) {
                // Each position's ksiazka_id must exist in T_ksiazki of the same SkontrumDataSet.
                // Book fields come from that row, while status, shortage type and location come
                // from the position itself.
                var ksiazka = skontrum.T_ksiazki.FindByksiazka_id(item.ksiazka_id); //w skontrum nie ma wybieralnego widoku, dlatego ksiazki nalezaloby dowiazac silnie.. ale tego nie robie, zbieram reczenie
                    // Same value rule as in the search report: -1 leaves the cell empty, and
                    // values entered up to the cutoff day are divided by 10000.
                    decimal wartosc = -1;
                    //do 31.12.1994 wartosci byly sumowane w starych jednostkach
                    if (!ksiazka.Isdata_wprowadzeniaNull()) {
                        if (ksiazka.data_wprowadzenia.Date > ((new DateTime(1994, 12, 31)).Date)) {
                            if (!ksiazka.IswartoscNull()) {
                                wartosc = ksiazka.wartosc;
                                wartoscTotal += wartosc;
                            }
                        } else if (!ksiazka.IswartoscNull()) {
                            wartosc = (ksiazka.wartosc / 10000);
                            wartoscTotal += wartosc;
                        }
                    }
                    

                stringBuilder.AppendLine(string.Format(@"<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td><td>{6}</td><td>{7}</td><td>{8}</td><td>{9}</td></tr>",
                    ksiazka.Isnr_inwentarzowyNull() ? "brak" : ksiazka.nr_inwentarzowy.ToString(),
                    ksiazka.sygnatura,
                    ksiazka.autor,
                    ksiazka.tytul,
                    ksiazka.IstomNull() ? "" : ksiazka.tom.ToString(),
                    ksiazka.Isrok_wydaniaNull() ? "" : ksiazka.rok_wydania.ToString(),
                    GetStatusName(item.status),
                    item.Istyp_brakuNull() ? "" : GetTypBraku(item.typ_braku),
                    item.IslokalizacjaNull() ? "" : GetLokalizacja(item.lokalizacja),
                    wartosc < 0 ? "" : wartosc.ToString("0.00")));
            }

            stringBuilder.AppendLine("</table>"); //bez podsumowania
            FinishAndShowReport(stringBuilder);
        }

        /// <summary>
        /// Eksport wszystkich danych w formacie XML. Używane m.in przy testowaniu projektu
        /// z danych testowych, ale może być używane także do ręcznego przeglądania
        /// danych w formacie XML.
        /// </summary>
        /// <param name="dataSet"></param>
        public static void PrepareBooksDBXML(BDataSet dataSet) {
            // The using block closes the writer before Process.Start, so the XML is complete on
            // disk when the viewer opens it.
            string tempFile = GetTempXMLFileName();
            using (TextWriter tw = File.CreateText(tempFile)) {
                dataSet.WriteXml(tw);
            }
            try { Process.Start(tempFile); } catch (System.ComponentModel.Win32Exception) { Process.Start("xdg-open", tempFile); } // Mono opens documents only through xdg-open
        }

        //Metody pomocnicze

        private static string GetLokalizacja(int id) {
            // Location code of a stocktaking position to label; any code other than 1, 2 or 3
            // gives null.
            switch (id) {
                case 1:
                    return "Na półce";
                case 2:
                    return "Wypożyczona";
                case 3:
                    return "Brak";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Shortage type codes 1 to 3; the order of the cases does not change the result.
        /// </summary>
        private static string GetTypBraku(int id) {
            switch (id) {
                case 1:
                    return "WZGĘDNY";
                case 3:
                    return "BEZWZGLĘDNY - Zawiniony";
                case 2:
                    return "BEZWZGLĘDNY - Niezawiniony";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only 0 and 1 are known statuses; any other code gives null and so an empty Status cell.
        /// </summary>
        private static string GetStatusName(int id) {
            switch (id) {
                case 0:
                    return "NIE ODNALEZIONO";
                case 1:
                    return "OK";
                default:
                    return null;
            }
        }


        //Metody do raportow HTML, stworzone przede wszystkim na potrzeby raportów, które nie będą miały form do wydruku, dlatego nagłówek raportu nie jest w nich potrzebny
        protected static StringBuilder BeginReportHtml(string title) {
            // The returned builder already holds the complete header and is meant to be filled by
            // the caller and then passed to FinishAndShowReport.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(htmlHeader, title);
            return sb;
        }
        /// <summary>
        /// Each call writes a new temp file, so earlier reports stay open and unchanged. The using
        /// block closes the file before it is launched.
        /// </summary>
        protected static void FinishAndShowReport(StringBuilder sb) {
            string tempFile = GetTempFileName();
            sb.AppendLine(htmlFooter);

            using (TextWriter tw = File.CreateText(tempFile)) {
                tw.WriteLine(sb.ToString());
            }
            try { Process.Start(tempFile); } catch (System.ComponentModel.Win32Exception) { Process.Start("xdg-open", tempFile); } // Mono opens documents only through xdg-open
        }

        /// <summary>
        /// GetRandomFileName already ends in a random extension, so the name looks like
        /// abcd1234.xyz.html; the final .html decides which program opens it.
        /// </summary>
        protected static string GetTempFileName() {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".html");
        }

        /// <summary>
        /// Same scheme as GetTempFileName but ending in .xml, as used here by PrepareBooksDBXML.
        /// </summary>
        protected static string GetTempXMLFileName() {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        }
    }
}
