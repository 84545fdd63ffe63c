/*
 * Downloads a new program version into the temp folder while the dialog is open and shows
 * progress. The download starts once the form is shown. On completion the client is released;
 * success sets DialogResult to OK, while an error deletes the partial file, shows an error message
 * and sets Cancel. Closing the form while the client exists cancels the download, and the
 * cancelled completion only deletes the file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Pobieranie nowej wersji programu z paskiem postępu; Path wskazuje pobrany plik.
    /// OK po pobraniu, Cancel przy błędzie lub przerwaniu.
    /// </summary>
    public partial class UpdateForm : Form
    {
        private string _address;
        /// <summary>
        /// Non-null only while a download runs; FormClosing uses this to decide whether to cancel.
        /// </summary>
        private WebClient client;

        /// <summary>Plik, do którego pobrano aktualizację.</summary>
        public string Path { get; private set; }

        public UpdateForm(string address)
        {
            InitializeComponent();
            _address = address;
            // The local file keeps the URL path's file name in the temp folder; LocalPath leaves
            // out any query string.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(new Uri(address).LocalPath));
        }

        private void UpdateForm_Shown(object sender, EventArgs e)
        {
            // Starting in Shown rather than the constructor lets the dialog appear before progress
            // events arrive.
            client = new WebClient();
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            client.DownloadFileAsync(new Uri(_address), Path);
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Clearing the field stops FormClosing from cancelling a download that has already
            // finished.
            client.Dispose();
            client = null;
            if (e.Cancelled || e.Error != null)
            {
                File.Delete(Path);
                // A cancelled download means the form is already closing, so no message or result
                // is set.
                if (e.Cancelled) return; // okno zamknięte przez użytkownika
                MessageBox.Show(this, NewUpdateModule.ErrorMessage, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }
            // The bar is filled to its maximum in case the last progress event reported less.
            progressBar1.Value = progressBar1.Maximum;
            DialogResult = DialogResult.OK;
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (client != null)
                client.CancelAsync();
        }
    }
}
