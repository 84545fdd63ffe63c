/*
 * Supplies Polish texts for the built-in toolbar, menus, prompts and messages of the WinForms
 * ReportViewer by implementing IReportViewerMessages. Every member returns a fixed string and the
 * class keeps no state, so one instance can serve any number of viewers once it is set as a
 * viewer's Messages.
 */
namespace PririMex.Biblioteka.Classes {
    /// <see cref="Microsoft.Reporting.WinForms.IReportViewerMessages"/>
    class ReportTranslation : Microsoft.Reporting.WinForms.IReportViewerMessages {
        #region IReportViewerMessages Members

        /// <summary>
        /// The button tooltip and the menu item share the same text, so both controls for one
        /// action read alike.
        /// </summary>
        public string BackButtonToolTip {
            get { return "Powrót"; }
        }

        public string BackMenuItemText {
            get { return "Powrót"; }
        }

        /// <summary>
        /// This text and the PasswordPrompt and UserNamePrompt texts belong to the viewer's
        /// credential entry.
        /// </summary>
        public string ChangeCredentialsText {
            get { return "Zmiana identyfikacji użytkownika"; }
        }

        public string CurrentPageTextBoxToolTip {
            get { return "Aktualna strona"; }
        }

        public string DocumentMapButtonToolTip {
            get { return "Mapa dokumentu"; }
        }

        public string DocumentMapMenuItemText {
            get { return "Dokument"; }
        }

        /// <summary>
        /// The tooltip describes the action, while the menu item gets the short label.
        /// </summary>
        public string ExportButtonToolTip {
            get { return "Eksport danych do innego formatu"; }
        }

        public string ExportMenuItemText {
            get { return "Eksport"; }
        }

        /// <summary>
        /// FalseValueText and TrueValueText are the labels for the two choices of a boolean value.
        /// </summary>
        public string FalseValueText {
            get { return "Fałsz"; }
        }

        /// <summary>
        /// The three Find members below label and describe the search controls; NoMoreMatches and
        /// TextNotFound are the messages shown when searching ends without a hit.
        /// </summary>
        public string FindButtonText {
            get { return "Szukaj"; }
        }

        public string FindButtonToolTip {
            get { return "Wyszukuj elementu w raporcie"; }
        }

        public string FindNextButtonText {
            get { return "Kolejny"; }
        }

        public string FindNextButtonToolTip {
            get { return "Przejście do kolejnego elementu"; }
        }

        public string FirstPageButtonToolTip {
            get { return "Przejście na pierwszą stronę"; }
        }

        public string LastPageButtonToolTip {
            get { return "Przejście do ostatniej strony"; }
        }

        public string NextPageButtonToolTip {
            get { return "Przejście na następną stronę"; }
        }

        public string NoMoreMatches {
            get { return "Nie znaleziono więcej wyników spełniających kryteria"; }
        }

        /// <summary>
        /// The check box text, its tooltip and NullValueText all use one phrase, so every null
        /// marker in the viewer reads the same.
        /// </summary>
        public string NullCheckBoxText {
            get { return "Brak wartości"; }
        }

        public string NullCheckBoxToolTip {
            get { return "Brak wartości"; }
        }

        public string NullValueText {
            get { return "Brak wartości"; }
        }

        /// <summary>
        /// Only the single word "Strona" is supplied here.
        /// </summary>
        public string PageOf {
            get { return "Strona"; }
        }

        public string PageSetupButtonToolTip {
            get { return "Ustawienia strony"; }
        }

        public string PageSetupMenuItemText {
            get { return "Ustawienia strony"; }
        }

        public string ParameterAreaButtonToolTip {
            get { return "Strefa parametrów"; }
        }

        public string PasswordPrompt {
            get { return "Hasło"; }
        }

        public string PreviousPageButtonToolTip {
            get { return "Przejście do poprzedniej strony"; }
        }

        public string PrintButtonToolTip {
            get { return "Wydruk raportu"; }
        }

        /// <summary>
        /// The print layout button tooltip and its menu item deliberately share one text, as do the
        /// page setup pair above.
        /// </summary>
        public string PrintLayoutButtonToolTip {
            get { return "Ustawienia wydruku"; }
        }

        public string PrintLayoutMenuItemText {
            get { return "Ustawienia wydruku"; }
        }

        public string PrintMenuItemText {
            get { return "Drukuj"; }
        }

        /// <summary>
        /// Message shown while the report is being generated.
        /// </summary>
        public string ProgressText {
            get { return "Proszę czekać, trwa generowanie raportu"; }
        }

        public string RefreshButtonToolTip {
            get { return "Odświeżenie danych raportu"; }
        }

        public string RefreshMenuItemText {
            get { return "Odśwież"; }
        }

        public string SearchTextBoxToolTip {
            get { return "Wyszukiwanie danych w raporcie"; }
        }

        /// <summary>
        /// SelectAValue and SelectAll label the choices offered for parameter values.
        /// </summary>
        public string SelectAValue {
            get { return "Zaznacz wartość"; }
        }

        public string SelectAll {
            get { return "Zaznacz wszystko"; }
        }

        public string StopButtonToolTip {
            get { return "Zatrzymanie przetwarzania"; }
        }

        public string StopMenuItemText {
            get { return "Stop"; }
        }

        public string TextNotFound {
            get { return "Nie znaleziono"; }
        }

        public string TotalPagesToolTip {
            get { return "Całkowita liczba stron"; }
        }

        public string TrueValueText {
            get { return "Prawda"; }
        }

        public string UserNamePrompt {
            get { return "Login"; }
        }

        public string ViewReportButtonText {
            get { return "Pokaż raport"; }
        }

        public string ViewReportButtonToolTip {
            get { return "Wyświetla raport"; }
        }

        public string ZoomControlToolTip {
            get { return "Zmienia powiększenie widoku raportu"; }
        }

        public string ZoomMenuItemText {
            get { return "Powiększ"; }
        }

        /// <summary>
        /// ZoomToPageWidth and ZoomToWholePage name the two fitted zoom modes, next to the zoom
        /// control's own tooltip and menu text.
        /// </summary>
        public string ZoomToPageWidth {
            get { return "Rozmiar szerokości strony"; }
        }

        public string ZoomToWholePage {
            get { return "Rozmiar strony"; }
        }

        #endregion
    }
}
