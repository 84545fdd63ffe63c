using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Komunikat o błędzie otwarcia bazy danych; powód błędu MainForm pokazuje osobno.
    /// </summary>
    public class KomunikatBladBazyForm : KomunikatForm
    {
        public KomunikatBladBazyForm()
            : base("Nie udało się otworzyć bazy danych.\r\n\r\nSprawdź, czy wybrany plik jest bazą danych programu, czy nie jest uszkodzony i czy nie jest otwarty w innym programie. Bazę można otworzyć ponownie poleceniem Plik → Otwórz.")
        {
            Text = "Błąd bazy danych";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
