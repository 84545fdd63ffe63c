-- Stand-in for globalDB.sqldb, the publication database read by GlobalDB.GlobalDBSearch.FindKsiazka
-- (project GlobalDB): a few made-up records, written encrypted with the password of its connection string:
--   mkdir -p /usr/share/Bibliotekarz.NET && rm -f /usr/share/Bibliotekarz.NET/globalDB.sqldb &&
--   sqlcipher /usr/share/Bibliotekarz.NET/globalDB.sqldb < stubs/globaldb/globaldb.sql
PRAGMA key = 'YOUR_DB_PASSWORD';
CREATE TABLE T_publikacje (
    N_id INTEGER PRIMARY KEY,
    N_isbn TEXT NOT NULL,
    N_autor TEXT NOT NULL,
    N_tytul TEXT NOT NULL,
    N_wydawca TEXT NOT NULL,
    N_opis TEXT NOT NULL,
    N_rok_wydania TEXT NOT NULL
);
INSERT INTO T_publikacje (N_isbn, N_autor, N_tytul, N_wydawca, N_opis, N_rok_wydania) VALUES
    ('9788301000127', 'Kowalski, Jan', 'Pierwsze kroki w bibliotece szkolnej / Jan Kowalski.', 'Warszawa : Wydawnictwo Przykładowe', '184 s. ; 21 cm.', '2003'),
    ('9788372003454', 'Lewandowska, Ewa', 'Opowieści znad rzeki / Ewa Lewandowska.', 'Kraków : Oficyna Testowa', '246 s. : il. ; 20 cm.', '2010'),
    ('9788365006783', 'Mazur, Tomasz', 'Atlas ptaków polskich / Tomasz Mazur.', 'Poznań : Wydawnictwo Szkolne', '320 s. : il. kolor. ; 24 cm.', '[ok. 1998]');
