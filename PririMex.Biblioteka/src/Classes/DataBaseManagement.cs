/*
 * Brings an OLE DB database (Access-style SQL with COUNTER and memo columns) up to the schema the
 * running program expects, and then records the program's version in it. CheckDBVersion opens one
 * connection and passes it to every step. Update_Ustawienia decides whether any work is needed by
 * comparing the stored version with the assembly version. The per-table steps check which tables
 * and columns already exist and create only what is missing, so a rerun changes nothing that is
 * already in place. An exception that escapes any step stops the sequence before the version is
 * written, so the next start tries the upgrade again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Classes
{
    /// <summary>
    /// Holds only static upgrade steps. Every step takes the connection that CheckDBVersion has
    /// already opened, and none of them opens or closes it.
    /// </summary>
    class DataBaseManagement
    {
        #region Static

        /// <summary>
        /// Entry point for the schema upgrade. Any exception thrown by a step it calls ends the
        /// upgrade and shows one error message box, and the exception is not rethrown.
        /// </summary>
        public static void CheckDBVersion()
        {
            // Declared outside the try so that the finally block can still reach the connection
            // when opening or upgrading fails.
            OleDbConnection conn = null;
            try
            {
                using (conn = new OleDbConnection(Properties.Settings.Default.mqsConnectionString))
                {
                    conn.Open();

                    // A true result means the stored version already equals the assembly version,
                    // so nothing more runs. A mismatch, a missing row or a failed read gives false
                    // and runs every step below.
                    if(!Update_Ustawienia(conn))
                    {
                        // Update_Ksiazki runs before Update_Skontrum because Update_Skontrum adds
                        // a foreign key that points at T_ksiazki.
                        Update_Ksiazki(conn);
                        Update_Czytelnicy(conn);
                        Update_Skontrum(conn);
                        Update_Ukd(conn);
                        // The version is written last. If an earlier step throws, the old value
                        // stays in the database and the upgrade runs again on the next call.
                        Update_DBVersion(conn);
                    }
                }
                conn.Close();
            }
            catch(Exception)
            {
                // Catches failures from opening the connection and from every update step alike,
                // so the message cannot say which step failed.
                MessageBox.Show("Nie udało się zaktualizować bazy danych. Skontaktuj się z autorem programu.", "Błąd krytyczny");
            }
            finally
            {
                if(conn!=null)   conn.Close();
            }
        }

        /// <summary>
        /// Stores the current assembly version under the "wersja bazy" parameter. After this,
        /// Update_Ustawienia returns true until the assembly version changes.
        /// </summary>
        protected static void Update_DBVersion(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            cmd.CommandText = string.Format("UPDATE T_ustawienia SET wartosc = \"{0}\" WHERE parametr = \"wersja bazy\"", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Tworzy tablę T_Ukd, gdy nie istnieje.
        /// </summary>
        /// <param name="conn"></param>
        protected static void Update_Ukd(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;

            try
            {
                // Uses the probe query only to see whether the table exists. Any failure here is
                // taken to mean the table is missing, and the catch block then creates it.
                cmd.CommandText = "SELECT TOP 1 * FROM T_ukd";
                cmd.ExecuteReader().Close();
            }
            catch (Exception)
            {
                // The CREATE runs inside a transaction. An exception from it is not caught here,
                // so it reaches CheckDBVersion.
                OleDbTransaction tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                        CREATE TABLE T_ukd (
                        ukd_id COUNTER PRIMARY KEY,
                        ukd_parent_id int NULL,
                        ukd_pozycja int NOT NULL,
                        ukd_symbol nvarchar(16) NOT NULL,
                        ukd_opis memo NULL
                        )";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Makes sure the settings table exists, then reports whether the version stored in it
        /// equals the assembly version. It returns true only when both version strings are equal,
        /// and returns false for every other outcome.
        /// </summary>
        protected static bool Update_Ustawienia(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            // Starts as true, meaning the table must be created. It becomes false only if the
            // schema listing names T_ustawienia.
            bool tabletest = true;
            try
            {
                // Asks for the list of tables through the schema API instead of a probe query. If
                // the listing throws, tabletest stays true and creation is attempted anyway.
                DataTable tab = connection.GetSchema("tables");
                foreach (DataRow dr in tab.Rows)
                {
                    if (dr["TABLE_NAME"] as string == "T_ustawienia")
                    {
                        tabletest = false;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            if(tabletest)   // Utworzenie tabeli ustawień bazy danych.
            {
                // Fresh settings tables are seeded with this fixed version string. Unless the
                // assembly reports exactly this version, the comparison below fails and the full
                // upgrade runs on a newly created table.
                string wersja_bazy = "1.6.0.0";
                OleDbTransaction tran = null;
                try
                {
                    tran = connection.BeginTransaction();
                    cmd.Transaction = tran;
                    cmd.CommandText = @"
                        CREATE TABLE T_ustawienia (
                        ustawienie_id COUNTER PRIMARY KEY,
                        parametr nvarchar(30) NOT NULL,
                        wartosc memo NOT NULL
                        )";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = string.Format("insert into T_ustawienia (parametr,wartosc) Values  (\"{0}\",\"{1}\")", "wersja bazy", wersja_bazy);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
                catch(Exception)
                {
                    // Rolls back the create and insert together. The error is swallowed and
                    // execution goes on to the version read below, which then decides the result.
                    if(tran != null) tran.Rollback();
                }
            }

            try
            {
                cmd.CommandText = string.Format("select top 1 wartosc from T_ustawienia where parametr = \"{0}\"", "wersja bazy");
                // ExecuteScalar returns null when no row matches. The "as string" cast also gives
                // null for a non-string value. In both cases the value differs from the version
                // string, so the method returns false.
                string wersja = cmd.ExecuteScalar() as string;
                if (wersja != Assembly.GetExecutingAssembly().GetName().Version.ToString())
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes sure T_typy_czytelnikow exists with a NOT NULL pozycja column. It either adds the
        /// column to an existing table or creates the table with a foreign key and one seed row.
        /// </summary>
        protected static void Update_TypyCzytelnikow(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;

            try
            {
                // Only the column names from the reader are used. FieldCount and GetName describe
                // the result columns even when the table has no rows.
                cmd.CommandText = "SELECT TOP 1 * FROM T_typy_czytelnikow";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    // The column is added as nullable first because existing rows have no value
                    // for it. The next statement fills the column, and only then is it made NOT
                    // NULL.
                    cmd.CommandText = "ALTER TABLE T_typy_czytelnikow ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    // Copies each row's id into pozycja. For example, rows with ids 1, 2 and 5 get
                    // positions 1, 2 and 5, so the existing order by id is kept.
                    cmd.CommandText = "UPDATE T_typy_czytelnikow SET pozycja = typ_czytelnika_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_typy_czytelnikow ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // This path is reached when the probe SELECT failed, which is taken to mean the
                // table is missing. The foreign key below needs T_czytelnicy.typ_czytelnika_id,
                // which Update_Czytelnicy adds before it calls this method.
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                        CREATE TABLE T_typy_czytelnikow (
                        typ_czytelnika_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL                    
                        )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                        ALTER TABLE T_czytelnicy ADD CONSTRAINT FK_czytelnicy_typy_czytelnikow
                        FOREIGN KEY (typ_czytelnika_id) REFERENCES T_typy_czytelnikow (typ_czytelnika_id)
                        ";
                cmd.ExecuteNonQuery();
                // Supplies all three columns in their declared order. This inserts id 1, a
                // description, and pozycja 1.
                cmd.CommandText = string.Format("INSERT INTO T_typy_czytelnikow VALUES (1,'Nie określono',1)");
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Same pattern as Update_TypyCzytelnikow, applied to T_tematyki. The foreign key added in
        /// the catch block needs a tematyka_id column in T_ksiazki, and this code does not add that
        /// column.
        /// </summary>
        protected static void Update_Tematyki(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;

            try
            {
                cmd.CommandText = "SELECT TOP 1 * FROM T_tematyki";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    cmd.CommandText = "ALTER TABLE T_tematyki ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_tematyki SET pozycja = tematyka_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_tematyki ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                        CREATE TABLE T_tematyki (
                        tematyka_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL                    
                        )";
                cmd.ExecuteNonQuery();
                // The constraint is created in the same transaction as the table, so the commit
                // keeps both or neither.
                cmd.CommandText = @"
                        ALTER TABLE T_ksiazki ADD CONSTRAINT FK_ksiazki_tematyki
                        FOREIGN KEY (tematyka_id) REFERENCES T_tematyki (tematyka_id)
                        ";
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("INSERT INTO T_tematyki VALUES (1,'Nie określono',1)");
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Same pattern for T_lokalizacje. A newly created table gets no seed rows, and the foreign
        /// key needs T_ksiazki.lokalizacja_id to exist already.
        /// </summary>
        protected static void Update_Lokalizacje(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;

            try
            {
                cmd.CommandText = "SELECT TOP 1 * FROM T_lokalizacje";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    cmd.CommandText = "ALTER TABLE T_lokalizacje ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_lokalizacje SET pozycja = lokalizacja_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_lokalizacje ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                        CREATE TABLE T_lokalizacje (
                        lokalizacja_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL                    
                        )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                        ALTER TABLE T_ksiazki ADD CONSTRAINT FK_ksiazki_lokalizacje
                        FOREIGN KEY (lokalizacja_id) REFERENCES T_lokalizacje (lokalizacja_id)
                        ";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Same pattern for T_typy_publikacji. Update_Ksiazki adds T_ksiazki.typ_publikacji_id
        /// before calling this, so the foreign key column is present. A newly created table gets no
        /// seed rows.
        /// </summary>
        protected static void Update_TypyPublikacji(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
           
            try
            {
                cmd.CommandText = "SELECT TOP 1 * FROM T_typy_publikacji";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    cmd.CommandText = "ALTER TABLE T_typy_publikacji ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_typy_publikacji SET pozycja = typ_publikacji_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_typy_publikacji ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                    CREATE TABLE T_typy_publikacji (
                        typ_publikacji_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL
                    )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                    ALTER TABLE T_ksiazki ADD CONSTRAINT FK_ksiazki_typy_publikacji
                    FOREIGN KEY (typ_publikacji_id) REFERENCES T_typy_publikacji (typ_publikacji_id)
                    ";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Same pattern for T_powody_ubytkowania. Update_Ksiazki adds powod_ubytkowania_id to
        /// T_ksiazki just before calling this.
        /// </summary>
        protected static void Update_PowodyUbytkowania(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
           
            try
            {
                cmd.CommandText = "SELECT TOP 1 * FROM T_powody_ubytkowania";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    cmd.CommandText = "ALTER TABLE T_powody_ubytkowania ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_powody_ubytkowania SET pozycja = powod_ubytkowania_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_powody_ubytkowania ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                    CREATE TABLE T_powody_ubytkowania (
                        powod_ubytkowania_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL
                    )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                    ALTER TABLE T_ksiazki ADD CONSTRAINT FK_ksiazki_powody_ubytkowania
                    FOREIGN KEY (powod_ubytkowania_id) REFERENCES T_powody_ubytkowania (powod_ubytkowania_id)
                    ";
                cmd.ExecuteNonQuery();

                // Seeds eight rows with ids 1 through 8. In each row pozycja equals the id, so the
                // list order matches id order. All inserts commit together with the table and its
                // constraint.
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(1,'Niska wartość naukowa i dydaktyczna',1)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(2,'Nieaktualne treści dokumentu',2)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(3,'Brak zainteresowania ze strony czytelników',3)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(4,'Tematyka niezgodna z profilem gromadzenia zbiorów',4)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(5,'Mało znany język dokumentu',5)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(6,'Nadmierna liczba egzemplarzy danego tytułu',6)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(7,'Wydawnictwa zniszczone, zaczytane,',7)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_powody_ubytkowania VALUES(8,'Zdekompletowanie dokumentu',8)";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Same pattern for T_stany. The foreign key needs T_ksiazki.stan_id, which this code does
        /// not add. A newly created table is seeded with four rows.
        /// </summary>
        protected static void Update_Stany(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            
            try
            {
                cmd.CommandText = "SELECT TOP 1 * FROM T_stany";
                OleDbDataReader rd = cmd.ExecuteReader();
                bool jest_pozycja = false;
                for (int n = 0; n < rd.FieldCount; ++n)
                {
                    if (rd.GetName(n) == "pozycja")
                    {
                        jest_pozycja = true;
                        break;
                    }
                }
                rd.Close();

                if (!jest_pozycja)
                {
                    cmd.CommandText = "ALTER TABLE T_stany ADD pozycja int NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_stany SET pozycja = stan_id";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE T_stany ALTER COLUMN pozycja int NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                    CREATE TABLE T_stany (
                        stan_id COUNTER PRIMARY KEY,
                        opis nvarchar(100) NOT NULL,
                        pozycja int NOT NULL
                    )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                    ALTER TABLE T_ksiazki ADD CONSTRAINT FK_ksiazki_stany
                    FOREIGN KEY (stan_id) REFERENCES T_stany (stan_id)
                    ";
                cmd.ExecuteNonQuery();
                // Ids 1 to 4 are given explicitly, and pozycja equals the id in each row.
                cmd.CommandText = "INSERT INTO T_stany VALUES(1,'Bardzo dobry',1)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_stany VALUES(2,'Dobry',2)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_stany VALUES(3,'Zły',3)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_stany VALUES(4,'Wycofana',4)";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        /// <summary>
        /// Adds every missing column to T_czytelnicy and makes sure the reader-type table exists.
        /// There is no try block here, so a missing T_czytelnicy table makes ExecuteReader throw
        /// into CheckDBVersion.
        /// </summary>
        protected static void Update_Czytelnicy(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 * FROM T_czytelnicy");
            cmd.Connection = connection;
            OleDbDataReader rd = cmd.ExecuteReader();
            bool jest_imie_ojca = false, jest_typy_czytelnikow = false, jest_oznaczenie = false,
                jest_komunikator = false, jest_data_wprowadzenia = false, jest_haslo = false,
                jest_aktywny = false;

            // Each flag records whether one expected column is already present. Only the columns
            // whose flags stay false are added below, so a rerun adds nothing.
            for (int n = 0; n < rd.FieldCount; ++n)
            {
                if(rd.GetName(n) == "imie_ojca")
                {
                    jest_imie_ojca = true;
                }
                if(rd.GetName(n) == "typ_czytelnika_id")
                {
                    jest_typy_czytelnikow = true;
                }
                if(rd.GetName(n) == "oznaczenie")
                {
                    jest_oznaczenie = true;
                }
                if(rd.GetName(n) == "komunikator")
                {
                    jest_komunikator = true;
                }
                if(rd.GetName(n) == "data_wprowadzenia")
                {
                    jest_data_wprowadzenia = true;
                }
                if (rd.GetName(n) == "haslo")
                {
                    jest_haslo = true;
                }
                if (rd.GetName(n) == "aktywny")
                {
                    jest_aktywny = true;
                }
            }
            // The reader must be closed before the same command and connection run the ALTER
            // statements.
            rd.Close();

            if(!jest_imie_ojca)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD imie_ojca NVARCHAR(50) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_typy_czytelnikow)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD typ_czytelnika_id int NULL";
                cmd.ExecuteNonQuery();
            }
            // Runs after typ_czytelnika_id is ensured, because a newly created T_typy_czytelnikow
            // gets a foreign key on that column.
            Update_TypyCzytelnikow(connection);
            if (!jest_oznaczenie)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD oznaczenie nvarchar(50) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_komunikator)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD komunikator nvarchar(50) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_data_wprowadzenia)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD data_wprowadzenia datetime NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_haslo)
            {
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD haslo nvarchar(32) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_aktywny)
            {
                // Each ALTER runs outside any transaction. If one of them fails, the columns added
                // before it remain in the table.
                cmd.CommandText = "ALTER TABLE T_czytelnicy ADD aktywny int NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the missing columns to T_ksiazki, then ensures the lookup tables that T_ksiazki
        /// references. Where a lookup table's foreign key uses a column added here, that column is
        /// added before the lookup step runs.
        /// </summary>
        protected static void Update_Ksiazki(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 * FROM T_ksiazki");
            cmd.Connection = connection;
            // Like Update_Czytelnicy, this has no try block. A missing T_ksiazki table raises an
            // exception to the caller.
            OleDbDataReader rd = cmd.ExecuteReader();

            bool jest_wydawca = false, jest_wartosc = false, jest_isn = false,
                jest_nr_ubytku = false, jest_typu_publikacji = false, jest_nr_inwentarzowy = false,
                jest_data_wprowadzenia = false, jest_powod_ubytkowania = false, jest_symbol_ukd = false,
                tytul_jest_nvarchar = false, opis_jest_nvarchar = false;

            for (int n = 0; n < rd.FieldCount; ++n)
            {
                if (rd.GetName(n) == "wydawca")
                {
                    jest_wydawca = true;
                }
                if (rd.GetName(n) == "wartosc")
                {
                    jest_wartosc = true;
                }
                if (rd.GetName(n) == "isn")
                {
                    jest_isn = true;
                }
                if (rd.GetName(n) == "nr_ubytku")
                {
                    jest_nr_ubytku = true;
                }
                if (rd.GetName(n) == "typ_publikacji_id")
                {
                    jest_typu_publikacji = true;
                }
                if (rd.GetName(n) == "nr_inwentarzowy")
                {
                    jest_nr_inwentarzowy = true;
                }
                if (rd.GetName(n) == "data_wprowadzenia")
                {
                    jest_data_wprowadzenia = true;
                }
                if (rd.GetName(n) == "powod_ubytkowania_id")
                {
                    jest_powod_ubytkowania = true;
                }
                if (rd.GetName(n) == "symbol_ukd")
                {
                    jest_symbol_ukd = true;
                }
                if (rd.GetName(n) == "tytul" && rd.GetDataTypeName(n) == "DBTYPE_WVARCHAR")
                {
                    tytul_jest_nvarchar = true;
                }
                if (rd.GetName(n) == "opis")
                {
                    opis_jest_nvarchar = rd.GetDataTypeName(n) == "DBTYPE_WVARCHAR";
                }
                  
            }
            rd.Close();

            if (!jest_wydawca)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD wydawca NVARCHAR(200) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_wartosc)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD wartosc money NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_isn)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD isn nvarchar(20) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_nr_ubytku)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD nr_ubytku nvarchar(20) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_nr_inwentarzowy)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD nr_inwentarzowy int NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_data_wprowadzenia)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD data_wprowadzenia datetime NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_typu_publikacji)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD typ_publikacji_id int NULL";
                cmd.ExecuteNonQuery();
            }
            if (!jest_symbol_ukd)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD symbol_ukd NVARCHAR(30) NULL";
                cmd.ExecuteNonQuery();
            }
            // Comes after the typ_publikacji_id column is ensured above, because a newly created
            // T_typy_publikacji gets a foreign key on that column.
            Update_TypyPublikacji(connection);
            if (!jest_powod_ubytkowania)
            {
                cmd.CommandText = "ALTER TABLE T_ksiazki ADD powod_ubytkowania_id int NULL";
                cmd.ExecuteNonQuery();
            }
            // Comes after powod_ubytkowania_id is ensured just above, for the same reason.
            Update_PowodyUbytkowania(connection);
            // These three steps add foreign keys on T_ksiazki.stan_id, tematyka_id and
            // lokalizacja_id when they create their tables. This method does not add those
            // columns, so they must already exist in T_ksiazki.
            Update_Stany(connection);
            Update_Tematyki(connection);
            Update_Lokalizacje(connection);
        }

        /// <summary>
        /// Creates the inventory-check tables when T_skontra is missing, then tries to link their
        /// items to T_ksiazki. Runs after Update_Ksiazki, so T_ksiazki has already been checked.
        /// </summary>
        protected static void Update_Skontrum(OleDbConnection connection)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;

            try
            {
                // Only T_skontra is probed. If it exists, T_pozycje_skontrum is assumed to exist
                // as well, and neither table is checked further.
                cmd.CommandText = "SELECT TOP 1 * FROM T_skontra";
                cmd.ExecuteReader().Close();
            }
            catch (Exception)
            {
                // Both tables and the link between them are created in one transaction, so either
                // all three changes are committed or none are.
                OleDbTransaction tran = connection.BeginTransaction();
                cmd.Transaction = tran;
                cmd.CommandText = @"
                    CREATE TABLE T_skontra (
                        skontrum_id COUNTER PRIMARY KEY,
                        data_rozpoczecia datetime NOT NULL,
                        data_zakonczenia datetime NULL,
                        uwagi nvarchar(255) NULL                        
                    )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                    CREATE TABLE T_pozycje_skontrum (
                        pozycja_skontrum_id COUNTER PRIMARY KEY,
                        skontrum_id int NOT NULL,
                        ksiazka_id int NOT NULL,
                        status int NOT NULL,
                        uwagi nvarchar(255) NULL,
                        typ_braku int NULL,
                        lokalizacja int NULL,
                        wartosc money NULL
                    )";
                cmd.ExecuteNonQuery();
                cmd.CommandText = @"
                    ALTER TABLE T_pozycje_skontrum ADD CONSTRAINT FK_pozycje_skontrum_skontrum
                    FOREIGN KEY (skontrum_id) REFERENCES T_skontra (skontrum_id)
                    ";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            // Runs on every call that gets past the first block, not only when the tables were
            // just created. On later runs the constraint may already exist; any failure of this
            // ALTER, for that or another reason, is ignored.
            try
            {
                cmd.CommandText = @"
                    ALTER TABLE T_pozycje_skontrum ADD CONSTRAINT FK_pozycje_skontrum_ksiazki
                    FOREIGN KEY (ksiazka_id) REFERENCES T_ksiazki (ksiazka_id)
                    ";
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
