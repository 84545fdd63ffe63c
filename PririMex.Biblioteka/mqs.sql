-- Pusta baza programu (mqs.mdb): schemat SQLite wszystkich tabel, które program czyta i zapisuje,
-- z wierszami startowymi. Typy w nazewnictwie Jet (nvarchar, int, datetime, money, image), które
-- SQLite przyjmuje; pola memo jako text, by SQLite nie zamieniał tekstu na liczby.
-- Kolumny jak po DataBaseManagement.Update_*, więc CheckDBVersion nic nie dodaje.
-- Ten sam skrypt służy konwerterowi jako schemat nowej bazy SQLite (SQLiteDataSet).

CREATE TABLE T_ustawienia (
    ustawienie_id INTEGER PRIMARY KEY AUTOINCREMENT,
    parametr nvarchar(30) NOT NULL,
    wartosc text NOT NULL
);

CREATE TABLE T_typy_czytelnikow (
    typ_czytelnika_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_tematyki (
    tematyka_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_lokalizacje (
    lokalizacja_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_typy_publikacji (
    typ_publikacji_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_powody_ubytkowania (
    powod_ubytkowania_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_stany (
    stan_id INTEGER PRIMARY KEY AUTOINCREMENT,
    opis nvarchar(100) NOT NULL,
    pozycja int NOT NULL
);

CREATE TABLE T_czytelnicy (
    czytelnik_id INTEGER PRIMARY KEY AUTOINCREMENT,
    nazwisko nvarchar(50) NOT NULL,
    imie nvarchar(50) NOT NULL,
    adres_ulica nvarchar(100) NULL,
    adres_miasto nvarchar(50) NULL,
    adres_telefon nvarchar(50) NULL,
    adres_email nvarchar(100) NULL,
    data_urodzenia datetime NULL,
    nr_dokumentu nvarchar(30) NULL,
    pesel nvarchar(11) NULL,
    nr_czytelnika nvarchar(20) NOT NULL,
    imie_ojca nvarchar(50) NULL,
    typ_czytelnika_id int NULL,
    oznaczenie nvarchar(50) NULL,
    komunikator nvarchar(50) NULL,
    data_wprowadzenia datetime NULL,
    haslo nvarchar(32) NULL,
    aktywny int NULL
);

CREATE TABLE T_ksiazki (
    ksiazka_id INTEGER PRIMARY KEY AUTOINCREMENT,
    sygnatura nvarchar(100) NOT NULL,
    autor nvarchar(255) NULL,
    tytul nvarchar(255) NOT NULL,
    slowa_kluczowe nvarchar(255) NULL,
    opis text NULL,
    rok_wydania int NULL,
    tom nvarchar(20) NULL,
    stan_id int NULL,
    tematyka_id int NULL,
    lokalizacja_id int NULL,
    wydawca nvarchar(200) NULL,
    wartosc money NULL,
    isn nvarchar(20) NULL,
    nr_ubytku nvarchar(20) NULL,
    typ_publikacji_id int NULL,
    nr_inwentarzowy int NULL,
    data_wprowadzenia datetime NULL,
    powod_ubytkowania_id int NULL,
    symbol_ukd nvarchar(30) NULL,
    okladka image NULL
);

CREATE TABLE T_wypozyczenia (
    wypozyczenie_id INTEGER PRIMARY KEY AUTOINCREMENT,
    czytelnik_id int NOT NULL,
    ksiazka_id int NOT NULL,
    data_wypozyczenia datetime NOT NULL,
    data_zwrotu datetime NULL,
    przewidywana_data_zwrotu datetime NOT NULL,
    wypozyczajacy nvarchar(50) NOT NULL
);

CREATE TABLE T_rezerwacje (
    rezerwacja_id INTEGER PRIMARY KEY AUTOINCREMENT,
    czytelnik_id int NOT NULL,
    ksiazka_id int NOT NULL,
    data_rezerwacji datetime NOT NULL,
    data_zakonczenia_rezerwacji datetime NOT NULL
);

CREATE TABLE T_users (
    user_id INTEGER PRIMARY KEY AUTOINCREMENT,
    ulogin nvarchar(50) NOT NULL,
    upass nvarchar(50) NULL
);

CREATE TABLE T_ukd (
    ukd_id INTEGER PRIMARY KEY AUTOINCREMENT,
    ukd_parent_id int NULL,
    ukd_pozycja int NOT NULL,
    ukd_symbol nvarchar(16) NOT NULL,
    ukd_opis text NULL
);

CREATE TABLE T_skontra (
    skontrum_id INTEGER PRIMARY KEY AUTOINCREMENT,
    data_rozpoczecia datetime NOT NULL,
    data_zakonczenia datetime NULL,
    uwagi nvarchar(255) NULL
);

CREATE TABLE T_pozycje_skontrum (
    pozycja_skontrum_id INTEGER PRIMARY KEY AUTOINCREMENT,
    skontrum_id int NOT NULL,
    ksiazka_id int NOT NULL,
    status int NOT NULL,
    uwagi nvarchar(255) NULL,
    typ_braku int NULL,
    lokalizacja int NULL,
    wartosc money NULL
);

CREATE TABLE T_img (
    image image NULL,
    text1 nvarchar(255) NULL,
    image2 image NULL
);

INSERT INTO T_ustawienia (parametr, wartosc) VALUES ('wersja bazy', '1.6.0.0');

INSERT INTO T_typy_czytelnikow VALUES (1, 'Nie określono', 1);
INSERT INTO T_tematyki VALUES (1, 'Nie określono', 1);

INSERT INTO T_stany VALUES (1, 'Bardzo dobry', 1);
INSERT INTO T_stany VALUES (2, 'Dobry', 2);
INSERT INTO T_stany VALUES (3, 'Zły', 3);
INSERT INTO T_stany VALUES (4, 'Wycofana', 4);

INSERT INTO T_powody_ubytkowania VALUES (1, 'Niska wartość naukowa i dydaktyczna', 1);
INSERT INTO T_powody_ubytkowania VALUES (2, 'Nieaktualne treści dokumentu', 2);
INSERT INTO T_powody_ubytkowania VALUES (3, 'Brak zainteresowania ze strony czytelników', 3);
INSERT INTO T_powody_ubytkowania VALUES (4, 'Tematyka niezgodna z profilem gromadzenia zbiorów', 4);
INSERT INTO T_powody_ubytkowania VALUES (5, 'Mało znany język dokumentu', 5);
INSERT INTO T_powody_ubytkowania VALUES (6, 'Nadmierna liczba egzemplarzy danego tytułu', 6);
INSERT INTO T_powody_ubytkowania VALUES (7, 'Wydawnictwa zniszczone, zaczytane,', 7);
INSERT INTO T_powody_ubytkowania VALUES (8, 'Zdekompletowanie dokumentu', 8);
