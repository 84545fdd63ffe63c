using System;
using System.Collections.Generic;

namespace PririMex.Biblioteka.Raporty
{
    /// <summary>
    /// Opis publikacji na wydruku karty katalogowej.
    /// </summary>
    public class PublikacjaOpis
    {
        public string NazwaBiblioteki { get; set; }
        public string Tytul { get; set; }
        public string Autor { get; set; }
        public string Wydawca { get; set; }
        public string Opis { get; set; }
        public string Sygnatura { get; set; }
        public string NumerInwentarzowy { get; set; }
        public string ISBN { get; set; }
        public string Tom { get; set; }
        public string Tematyka { get; set; }
        public string TypDokumentu { get; set; }
        public string ZlozonyOpis { get; set; }
        /// <summary>Kod kreskowy numeru inwentarzowego (obraz PNG).</summary>
        public byte[] KodKreskowy { get; set; }
    }

    /// <summary>
    /// Lista opisów publikacji, źródło danych raportu.
    /// </summary>
    public class PublikacjaOpisCollection : List<PublikacjaOpis>
    {
    }
}
