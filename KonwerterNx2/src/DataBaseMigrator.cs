/*
 * Copies a library database from an OLE DB source into a SQLite file, and can also create or empty
 * that SQLite file. MigrateDataBase opens both connections and fills two typed datasets from the
 * old source through table adapters. It then merges each table into a SQLite typed dataset, marks
 * the rows as new and writes them inside one transaction. CreateDataBase rebuilds the file from a
 * schema script held in resources, and EmptyDataBase deletes every row table by table inside a
 * TransactionScope. All methods share one StringBuilder log buffer: AppendLogger and
 * AppendErrorLogger fill it, and FlushLogger appends it to a log file and then clears it.
 */
using System;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using PririMex.Biblioteka;
using PririMex.Biblioteka.BDataSetTableAdapters;
using PririMex.Biblioteka.SkontrumDataSetTableAdapters;
using SQLiteDataAccess;
using SQLiteDataSetTableAdapters = SQLiteDataAccess.SQLiteDataSetTableAdapters;
using KonwerterNx2.Properties;
using System.Text;
using System.Transactions;

namespace SQLMigrator
{
    // This class does the skilled job of moving data from old database to new database.

    public class DataBaseMigrator
    {
        /// <summary>
        /// The log buffer starts empty here, and FlushLogger replaces it after each write. Without
        /// this line the first Append call would hit a null field.
        /// </summary>
        public DataBaseMigrator()
        {
            sb = new StringBuilder();
        }

        /// <summary>
        /// Runs in three stages, each with its own try block: open both connections, load the old
        /// data into memory, then write it to SQLite in one transaction. Every failure is logged
        /// and flushed before the exception is rethrown, and both connections are closed on every
        /// exit path after they were opened. The method only inserts rows, so the target must
        /// already have its schema, as CreateDataBase builds it.
        /// </summary>
        public void MigrateDataBase(string oldConnectionString, string newConnectionString)
        {
            AppendLogger("Starting conversation operation");
            AppendLogger("Opening connection " + oldConnectionString);

            OleDbConnection cnx = new OleDbConnection(oldConnectionString);

            try
            {
                // If this fails, nothing else has been opened yet, so the catch only logs and
                // rethrows.
                cnx.Open();
                AppendLogger("Connection opened successful.");
            }
            catch (Exception ex)
            {
                AppendErrorLogger("Couldn't open database", ex);
                throw ex;
            }
            finally
            {
                // The flush runs in finally, so the open attempt reaches the log file whether it
                // succeeded or not.
                FlushLogger();
            }
			
            AppendLogger("Opening connection " + newConnectionString);

            SQLiteConnection sqlcn = new SQLiteConnection(newConnectionString);

            try
            {
                sqlcn.Open();
                AppendLogger("Connection opened successful.");
            }
            catch (Exception ex)
            {
                AppendErrorLogger("Couldn't open database", ex);
                // The old connection is already open at this point, so it is closed here before
                // the exception leaves the method.
                cnx.Close();
                throw ex;
            }
            finally
            {
                FlushLogger();
            }

            AppendLogger("Loading whole old database to dataset");
            // The static connection-string property is set to the old source before any of the
            // old-side adapters below are created. Those adapters are built without a connection
            // argument.
            PririMex.Biblioteka.Properties.CS.ConnectionString = oldConnectionString;
            BDataSet dbDataSet = null;
            SkontrumDataSet skontraDataSet = null;

            try
            {
                dbDataSet = new BDataSet();
                // Constraint checks are off while the tables are filled one by one, so a row whose
                // related row is not loaded yet does not stop the load.
                dbDataSet.EnforceConstraints = false;

                AppendLogger("Loading T_czytelnicy");
                using (var adapter = new T_czytelnicyTableAdapter())
                    adapter.Fill(dbDataSet.T_czytelnicy);

                AppendLogger("Loading T_ksiazki");
                using (var adapter = new T_ksiazkiTableAdapter())
                    adapter.Fill(dbDataSet.T_ksiazki);

                AppendLogger("Loading T_lokalizacje");
                using (var adapter = new T_lokalizacjeTableAdapter())
                    adapter.Fill(dbDataSet.T_lokalizacje);

                AppendLogger("Loading T_powody_ubytkowania");
                using (var adapter = new T_powody_ubytkowaniaTableAdapter())
                    adapter.Fill(dbDataSet.T_powody_ubytkowania);

                AppendLogger("Loading T_stany");
                using (var adapter = new T_stanyTableAdapter())
                    adapter.Fill(dbDataSet.T_stany);

                AppendLogger("Loading T_tematyki");
                using (var adapter = new T_tematykiTableAdapter())
                    adapter.Fill(dbDataSet.T_tematyki);

                AppendLogger("Loading T_typy_czytelnikow");
                using (var adapter = new T_typy_czytelnikowTableAdapter())
                    adapter.Fill(dbDataSet.T_typy_czytelnikow);

                AppendLogger("Loading T_typy_publikacji");
                using (var adapter = new T_typy_publikacjiTableAdapter())
                    adapter.Fill(dbDataSet.T_typy_publikacji);

                AppendLogger("Loading T_ukd");
                using (var adapter = new T_ukdTableAdapter())
                    adapter.Fill(dbDataSet.T_ukd);

                AppendLogger("Loading T_users");
                using (var adapter = new T_usersTableAdapter())
                    adapter.Fill(dbDataSet.T_users);

                AppendLogger("Loading T_wypozyczenia");
                using (var adapter = new T_wypozyczeniaTableAdapter())
                    adapter.Fill(dbDataSet.T_wypozyczenia);

                // Setting EnforceConstraints back to true checks all loaded rows at once. A
                // violation throws, and the catch below treats it like any other load failure.
                AppendLogger("Checking constraints for dbDataSet");

                // Restore constraints
                dbDataSet.EnforceConstraints = true;

                // The stock-check tables live in a separate typed dataset. They are loaded and
                // checked with the same off-then-on constraint pattern.
                skontraDataSet = new SkontrumDataSet();
                skontraDataSet.EnforceConstraints = false;

                AppendLogger("Loading T_skontra");
                using (var adapter = new T_skontraTableAdapter())
                    adapter.Fill(skontraDataSet.T_skontra);

                AppendLogger("Loading T_pozycje_skontrum");
                using (var adapter = new T_pozycje_skontrumTableAdapter())
                    adapter.Fill(skontraDataSet.T_pozycje_skontrum);

                AppendLogger("Checking constraints for skontraDataSet");

                // Restore constraints
                skontraDataSet.EnforceConstraints = true;
            }
            catch (Exception ex)
            {
                // This block has no finally, so the catch closes whichever connections are open
                // and flushes the log itself before rethrowing.
                AppendErrorLogger("Loading old database data failed:", ex);

                if (cnx.State == System.Data.ConnectionState.Open)
                    cnx.Close();

                if (sqlcn.State == System.Data.ConnectionState.Open)
                    sqlcn.Close();

                FlushLogger();

                throw ex;
            }

            // Lets the Windows Forms message loop handle pending messages, because the whole
            // migration runs on the calling thread. The same call follows each table below.
            Application.DoEvents();
            AppendLogger("Creating new database object");
            SQLiteDataSet sqliteDataSet = new SQLiteDataSet();

            try
            {
                AppendLogger("Opening transaction scope");
                // Every table below is written before Commit is called. If any step throws, the
                // using block disposes the transaction without a commit, and the writes made so
                // far are rolled back.
                using (SQLiteTransaction tran = sqlcn.BeginTransaction())
                {
                    AppendLogger("Moving T_lokalizacje to new schema");
                    // Merge with MissingSchemaAction.Ignore keeps only the columns that exist in
                    // the new schema and silently drops the rest. The merged rows keep the
                    // Unchanged state they got from Fill.
                    sqliteDataSet.T_lokalizacje.Merge(dbDataSet.T_lokalizacje, false, System.Data.MissingSchemaAction.Ignore);
                    // Marking each row Added is what makes Update issue an INSERT for it. Without
                    // this loop the Unchanged rows would produce no commands, and the table would
                    // stay empty. For example, 40 merged rows become 40 inserts.
                    foreach (SQLiteDataSet.T_lokalizacjeRow row in sqliteDataSet.T_lokalizacje.Rows)
                        row.SetAdded();
                    // The adapter is given the SQLite connection, so it writes through the
                    // connection that owns the open transaction.
                    using (var adapter = new SQLiteDataSetTableAdapters.T_lokalizacjeTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_lokalizacje);
                    Application.DoEvents();

                    // The lookup tables are written first, then readers and books, and the loan
                    // and stock-check tables come last. If the schema script declares references
                    // between these tables, changing this order could make an insert fail.
                    AppendLogger("Moving T_powody_ubytkowania to new schema");
                    sqliteDataSet.T_powody_ubytkowania.Merge(dbDataSet.T_powody_ubytkowania, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_powody_ubytkowaniaRow row in sqliteDataSet.T_powody_ubytkowania.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_powody_ubytkowaniaTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_powody_ubytkowania);
                    Application.DoEvents();

                    AppendLogger("Moving T_stany to new schema");
                    sqliteDataSet.T_stany.Merge(dbDataSet.T_stany, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_stanyRow row in sqliteDataSet.T_stany.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_stanyTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_stany);
                    Application.DoEvents();

                    AppendLogger("Moving T_tematyki to new schema");
                    sqliteDataSet.T_tematyki.Merge(dbDataSet.T_tematyki, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_tematykiRow row in sqliteDataSet.T_tematyki.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_tematykiTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_tematyki);
                    Application.DoEvents();

                    AppendLogger("Moving T_typy_czytelnikow to new schema");
                    sqliteDataSet.T_typy_czytelnikow.Merge(dbDataSet.T_typy_czytelnikow, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_typy_czytelnikowRow row in sqliteDataSet.T_typy_czytelnikow.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_typy_czytelnikowTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_typy_czytelnikow);
                    Application.DoEvents();

                    AppendLogger("Moving T_typy_publikacji to new schema");
                    sqliteDataSet.T_typy_publikacji.Merge(dbDataSet.T_typy_publikacji, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_typy_publikacjiRow row in sqliteDataSet.T_typy_publikacji.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_typy_publikacjiTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_typy_publikacji);
                    Application.DoEvents();

                    AppendLogger("Moving T_ukd to new schema");
                    sqliteDataSet.T_ukd.Merge(dbDataSet.T_ukd, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_ukdRow row in sqliteDataSet.T_ukd.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_ukdTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_ukd);
                    Application.DoEvents();

                    AppendLogger("Moving T_users to new schema");
                    sqliteDataSet.T_users.Merge(dbDataSet.T_users, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_usersRow row in sqliteDataSet.T_users.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_usersTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_users);
                    Application.DoEvents();

                    // Readers and books come after the lookup tables and before the loans table.
                    // Each follows the same merge, mark-added and update pattern.
                    AppendLogger("Moving T_czytelnicy to new schema");
                    sqliteDataSet.T_czytelnicy.Merge(dbDataSet.T_czytelnicy, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_czytelnicyRow row in sqliteDataSet.T_czytelnicy.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_czytelnicyTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_czytelnicy);
                    Application.DoEvents();

                    AppendLogger("Moving T_ksiazki to new schema");
                    sqliteDataSet.T_ksiazki.Merge(dbDataSet.T_ksiazki, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_ksiazkiRow row in sqliteDataSet.T_ksiazki.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_ksiazkiTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_ksiazki);
                    Application.DoEvents();

                    AppendLogger("Moving T_wypozyczenia to new schema");
                    // Loans are merged from the first dataset like the tables above them, but they
                    // are written later in the sequence.
                    sqliteDataSet.T_wypozyczenia.Merge(dbDataSet.T_wypozyczenia, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_wypozyczeniaRow row in sqliteDataSet.T_wypozyczenia.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_wypozyczeniaTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_wypozyczenia);
                    Application.DoEvents();

                    AppendLogger("Moving T_skontra to new schema");
                    // The stock-check tables are merged from skontraDataSet rather than dbDataSet.
                    // Otherwise they use the same pattern.
                    sqliteDataSet.T_skontra.Merge(skontraDataSet.T_skontra, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_skontraRow row in sqliteDataSet.T_skontra.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_skontraTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_skontra);
                    Application.DoEvents();

                    AppendLogger("Moving T_pozycje_skontrum to new schema");
                    // This is the last table in the sequence, so no DoEvents call follows it
                    // before the commit.
                    sqliteDataSet.T_pozycje_skontrum.Merge(skontraDataSet.T_pozycje_skontrum, false, System.Data.MissingSchemaAction.Ignore);
                    foreach (SQLiteDataSet.T_pozycje_skontrumRow row in sqliteDataSet.T_pozycje_skontrum.Rows)
                        row.SetAdded();
                    using (var adapter = new SQLiteDataSetTableAdapters.T_pozycje_skontrumTableAdapter(sqlcn))
                        adapter.Update(sqliteDataSet.T_pozycje_skontrum);

                    AppendLogger("Completing transaction scope");
                    // Commit runs only after all thirteen tables have been updated without an
                    // exception.
                    tran.Commit();
                } // transaction dispose
            }
            catch (Exception ex)
            {
                // A failure in any merge or update lands here. The transaction has already been
                // disposed without a commit by the time this runs.
                AppendErrorLogger("Updating new database failed", ex);
                throw ex;
            }
            finally
            {
                // On the success path, this finally is the only place the two connections are
                // closed.
                if (cnx.State == System.Data.ConnectionState.Open)
                    cnx.Close();

                if (sqlcn.State == System.Data.ConnectionState.Open)
                    sqlcn.Close();

                FlushLogger();
            }
        }

        /// <summary>
        /// Writes everything buffered since the last flush to the log file, then starts a fresh
        /// buffer. Each line therefore reaches the file once.
        /// </summary>
        public void FlushLogger()
        {
            // FileMode.Append creates the file if it does not exist and positions writes at its
            // end. Earlier runs' entries are kept.
            using (StreamWriter w = new StreamWriter(new FileStream(GetLogLocation(), FileMode.Append)))
            {
                w.Write(sb.ToString());
                w.Close();
            }
            // Replacing the buffer after the write means that if the write throws, the buffered
            // lines stay in memory for the next flush.
            sb = new StringBuilder();
        }

        /// <summary>
        /// Rebuilds the target from scratch: any existing file at the path is deleted, a new empty
        /// SQLite file is created and the schema script is run. The connection string is not
        /// derived from path, so the caller must make both point to the same file. Otherwise the
        /// schema goes into a different database.
        /// </summary>
        public void CreateDataBase(string newConnectionString, string path)
        {
            AppendLogger("Starting creating database operation");
            AppendLogger("Checking if file exists " + path);

            bool isExists = File.Exists(path);
            AppendLogger("File exist: " + isExists);

            // An existing file is removed unconditionally, so all data in it is lost before the
            // new file is created.
            if (isExists)
            {
                AppendLogger("Deleting file " + path);
                File.Delete(path);
            }

            AppendLogger("Creating new database file" + path);
            // Creates an empty database file with no tables. The schema comes only from the script
            // run below.
            SQLiteConnection.CreateFile(path);
            AppendLogger("Opening connection " + newConnectionString);

            SQLiteConnection sqlcn = new SQLiteConnection(newConnectionString);
            
            try
            {
                sqlcn.Open();
                AppendLogger("Connection opened successful.");

                AppendLogger("Creating database schema.");
                SQLiteCommand cmd = new SQLiteCommand(sqlcn);
                // The whole schema script is sent as one command text, and SQLite runs its
                // statements in sequence.
                cmd.CommandText = KonwerterNx2.Properties.Resources.DataBaseStructure;
                cmd.ExecuteNonQuery();
                AppendLogger("Database schema created.");
            }
            catch (Exception ex)
            {
                // The same message is logged whether opening the connection or running the script
                // failed. The logged exception text tells the two cases apart.
                AppendErrorLogger("Couldn't open database", ex);
                throw ex;
            }
            finally
            {
                // The connection is closed only if it actually reached the Open state, since
                // opening itself may have been what failed.
                if (sqlcn.State == System.Data.ConnectionState.Open)
                    sqlcn.Close();

                FlushLogger();
            }
        }

        /// <summary>
        /// Removes every row from the target tables but keeps the schema. The rows are loaded
        /// through the typed adapters, each is marked deleted, and the adapters issue the deletes.
        /// The work runs inside an ambient transaction, so the tables are cleared together or not
        /// at all.
        /// </summary>
        public void EmptyDataBase(string newConnectionString)
        {
            AppendLogger("Starting emptying database operation");
            AppendLogger("Opening connection " + newConnectionString);
            SQLiteConnection sqlcn = new SQLiteConnection(newConnectionString);

            try
            {
                // Opening is attempted before the transaction scope exists. That is why the
                // connection has to be enlisted explicitly inside the scope below.
                sqlcn.Open();
                AppendLogger("Connection opened successful.");
            }
            catch (Exception ex)
            {
                AppendErrorLogger("Couldn't open database", ex);
                throw ex;
            }
            finally
            {
                FlushLogger();
            }

            SQLiteDataSet sqliteDataSet = new SQLiteDataSet();
            // Constraint checks are off so the tables can be filled one at a time into the same
            // dataset without their relations being checked along the way.
            sqliteDataSet.EnforceConstraints = false;

            try
            {
                // The deletes run inside an ambient TransactionScope rather than an explicit
                // SQLite transaction, and Complete is called only after every table has been
                // cleared. The connection was opened before the scope, so it is enlisted in it here.
                using (TransactionScope tranScope = new TransactionScope())
                {
                    sqlcn.EnlistTransaction(Transaction.Current);
                    AppendLogger("Cleaning T_wypozyczenia in new schema");
                    // Each table follows the same three steps: Fill loads its rows as Unchanged,
                    // Delete marks each one deleted, and Update sends one DELETE per marked row. A
                    // table with 3 rows yields 3 deletes, and an empty table yields none.
                    using (var adapter = new SQLiteDataSetTableAdapters.T_wypozyczeniaTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_wypozyczenia);
                        // For Unchanged rows, Delete only changes their state and leaves them in
                        // the Rows collection until Update. The collection therefore does not
                        // change while this loop walks it.
                        foreach (SQLiteDataSet.T_wypozyczeniaRow row in sqliteDataSet.T_wypozyczenia.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_wypozyczenia);
                    }

                    // Loans are cleared first, then readers and books, then the lookup tables.
                    // Changing this order matters only if the schema enforces references between
                    // them.
                    AppendLogger("Cleaning T_czytelnicy in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_czytelnicyTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_czytelnicy);
                        foreach (SQLiteDataSet.T_czytelnicyRow row in sqliteDataSet.T_czytelnicy.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_czytelnicy);
                    }

                    AppendLogger("Cleaning T_ksiazki in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_ksiazkiTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_ksiazki);
                        foreach (SQLiteDataSet.T_ksiazkiRow row in sqliteDataSet.T_ksiazki.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_ksiazki);
                    }

                    AppendLogger("Cleaning T_lokalizacje in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_lokalizacjeTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_lokalizacje);
                        foreach (SQLiteDataSet.T_lokalizacjeRow row in sqliteDataSet.T_lokalizacje.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_lokalizacje);
                    }

                    AppendLogger("Cleaning T_powody_ubytkowania in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_powody_ubytkowaniaTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_powody_ubytkowania);
                        foreach (SQLiteDataSet.T_powody_ubytkowaniaRow row in sqliteDataSet.T_powody_ubytkowania.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_powody_ubytkowania);
                    }

                    AppendLogger("Cleaning T_stany in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_stanyTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_stany);
                        foreach (SQLiteDataSet.T_stanyRow row in sqliteDataSet.T_stany.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_stany);
                    }

                    AppendLogger("Cleaning T_tematyki in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_tematykiTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_tematyki);
                        foreach (SQLiteDataSet.T_tematykiRow row in sqliteDataSet.T_tematyki.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_tematyki);
                    }

                    AppendLogger("Cleaning T_typy_czytelnikow in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_typy_czytelnikowTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_typy_czytelnikow);
                        foreach (SQLiteDataSet.T_typy_czytelnikowRow row in sqliteDataSet.T_typy_czytelnikow.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_typy_czytelnikow);
                    }

                    AppendLogger("Cleaning T_typy_publikacji in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_typy_publikacjiTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_typy_publikacji);
                        foreach (SQLiteDataSet.T_typy_publikacjiRow row in sqliteDataSet.T_typy_publikacji.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_typy_publikacji);
                    }

                    AppendLogger("Cleaning T_ukd in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_ukdTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_ukd);
                        foreach (SQLiteDataSet.T_ukdRow row in sqliteDataSet.T_ukd.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_ukd);
                    }

                    AppendLogger("Cleaning T_users in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_usersTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_users);
                        foreach (SQLiteDataSet.T_usersRow row in sqliteDataSet.T_users.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_users);
                    }

                    // The stock-check header table is cleared before its position table, using the
                    // same fill, delete and update steps.
                    AppendLogger("Cleaning T_skontra in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_skontraTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_skontra);
                        foreach (SQLiteDataSet.T_skontraRow row in sqliteDataSet.T_skontra.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_skontra);
                    }

                    AppendLogger("Cleaning T_pozycje_skontrum in new schema");
                    using (var adapter = new SQLiteDataSetTableAdapters.T_pozycje_skontrumTableAdapter(sqlcn))
                    {
                        adapter.Fill(sqliteDataSet.T_pozycje_skontrum);
                        foreach (SQLiteDataSet.T_pozycje_skontrumRow row in sqliteDataSet.T_pozycje_skontrum.Rows)
                            row.Delete();
                        adapter.Update(sqliteDataSet.T_pozycje_skontrum);
                    }

                    AppendLogger("Completing transaction scope");
                    // Complete is reached only after every table has been cleared. If anything
                    // throws earlier, disposing the scope without Complete rolls all the deletes
                    // back.
                    tranScope.Complete();
                } //dispose transaction
            }
            catch (Exception ex)
            {
                // The ambient transaction has already been rolled back by the time this catch
                // runs, so the database is left as it was before the call.
                AppendErrorLogger("Cleaning database error", ex);
                throw ex;
            }
            finally
            {
                // The connection was opened before the scope began, so it is closed here
                // regardless of the transaction outcome.
                if (sqlcn.State == System.Data.ConnectionState.Open)
                    sqlcn.Close();
                FlushLogger();
            }
        }

        /// <summary>
        /// Adds a line in the form "timestamp | ERROR | message | exception text". Only the
        /// exception's Message is recorded, not its type or stack trace. The ex parameter must not
        /// be null, because its Message is read.
        /// </summary>
        public void AppendErrorLogger(string message, Exception ex)
        {
            sb.AppendLine(string.Format("{0} | ERROR | {1} | {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), message, ex.Message));
        }

        /// <summary>
        /// Adds a line in the form "timestamp | INFO | message" with a yyyy-MM-dd HH:mm:ss local
        /// time. Nothing reaches disk until FlushLogger is called.
        /// </summary>
        public void AppendLogger(string message)
        {
            sb.AppendLine(string.Format("{0} | INFO | {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), message));
        }

        /// <summary>
        /// Builds the path from the machine-wide common application data folder, not a per-user
        /// folder, plus a fixed subfolder. The subfolder is created if it is missing, so opening
        /// the log file later does not fail for a missing directory.
        /// </summary>
        string GetLocalAppDataPath()
        {
            string appPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appPath += "\\Bibliotekarz.NET";

            if (!Directory.Exists(appPath))
                Directory.CreateDirectory(appPath);

            return appPath;
        }

        // Method to get log location
        public string GetLogLocation()
        {
            // The file name is fixed, so every instance and every run appends to the same log
            // file.
            string logFileName = "konwerternx2.log";
            return string.Format("{0}\\{1}", GetLocalAppDataPath(), logFileName);
        }

        /// <summary>
        /// This buffer is shared by every method of one instance. Each public operation flushes it
        /// at its exit points, and a flush both writes and replaces it.
        /// </summary>
        StringBuilder sb;
    }
}
