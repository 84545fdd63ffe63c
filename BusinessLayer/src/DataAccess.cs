using System;
using System.Data;
using System.Data.Common;
using PririMex.Biblioteka;
using PririMex.Biblioteka.BDataSetTableAdapters;




namespace BusinessLayer
{





	/// <summary>
	/// Data-access facade over the typed BDataSet adapters. Each adapter is created and disposed
	/// per call. Only the lookup lists are cached, in a shared BDataSet guarded by
	/// dictionariesLockObj.
	/// </summary>
	public class DataAccess<T> where T : DbConnection, new()
	{
		private String _connectionString;
		private BDataSet dictionaries;
		private T _genericConnection = null;
		private bool _dictionariesLoaded = false;
		private bool _refreshDictionaries = false;
		private Object dictionariesLockObj = new Object();

		public DataAccess(String connectionString)
		{
			_connectionString = connectionString;
			dictionaries = new BDataSet();
		}

		public DataAccess()
			:this(null)
		{ }

		/// <summary>
		/// Właściwość udostępniająca otwarte połączenie z bazą danych.
		/// </summary>
		public T GenericConnection
		{
			// The connection is created and opened on first use and then kept for the life of this
			// object. The parameterless constructor leaves the connection string null, so this
			// getter can only open a connection when a string was supplied.
			get
			{
				if (_genericConnection == null)
				{
					_genericConnection = new T();
					_genericConnection.ConnectionString = _connectionString;
					_genericConnection.Open();
				}

				// This reopens the kept connection if it was closed or broken since the last call.
				// The same instance is returned on every call.
				if (_genericConnection.State != ConnectionState.Open)
					_genericConnection.Open();

				return _genericConnection;
			}
		}

		#region Public Method

		#region Reader's Methods
		/// <summary>
		/// Metoda pobierająca dane o czytelniku do zwykłego DataSetu.
		/// </summary>
		/// <param name="id">Identyfikator czytelnika.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnika(int id)
		{
			BDataSet ds = new BDataSet();
			return PobierzCzytelnika(id, ds);
		}

		/// <summary>
		/// Metoda pobierająca dane o czytelniku do przekazanego DataSetu.
		/// </summary>
		/// <param name="id">Identyfikator czytelnika.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnika(int id, BDataSet dataSet)
		{
			using (T_czytelnicyTableAdapter ta = new T_czytelnicyTableAdapter())
			{
				ta.FillById(dataSet.T_czytelnicy, id);
			}
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca dane o czytelniku i jego wypożyczeniach do zwykłego DataSetu.
		/// </summary>
		/// <param name="id">Identyfikator czytelnika.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnikaIWypozyczenia(int id)
		{
			BDataSet ds = new BDataSet();
			return PobierzCzytelnikaIWypozyczenia(id, ds);
		}

		/// <summary>
		/// Metoda pobierająca dane o czytelniku i jego wypożyczeniach do przekazanego DataSetu.
		/// </summary>
		/// <param name="id">Identyfikator czytelnika.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnikaIWypozyczenia(int id, BDataSet dataSet)
		{
			// The reader row and their loans go into the same set, so relations defined in
			// BDataSet between the two tables can be followed by the caller.
			using (T_czytelnicyTableAdapter taC = new T_czytelnicyTableAdapter())
				taC.FillById(dataSet.T_czytelnicy, id);
			using (T_wypozyczeniaTableAdapter taW = new T_wypozyczeniaTableAdapter())
				taW.FillByCzytelnik(dataSet.T_wypozyczenia, id);

			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca dane o czytelniku do zwykłego DataSetu.
		/// </summary>
		/// <param name="numer">Numer czytelnika.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnikaWgNumeru(String numer)
		{
			BDataSet ds = new BDataSet();
			return PobierzCzytelnikaWgNumeru(numer, ds);
		}

		/// <summary>
		/// Metoda pobierająca dane o czytelniku do przekazanego DataSetu.
		/// </summary>
		/// <param name="numer">Numer czytelnika.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzCzytelnikaWgNumeru(String numer, BDataSet dataSet)
		{
			using (T_czytelnicyTableAdapter ta = new T_czytelnicyTableAdapter())
				ta.FillByNrCzytelnika(dataSet.T_czytelnicy, numer);
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca dane o czytelniku do tabeli T_czytelnicy w bazie danych.
		/// </summary>
		/// <param name="dataSet">Zawierający dane o czytelniku DataSet.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujDaneCzytelnika(BDataSet dataSet)
		{
			// Update sends every added, modified and deleted row in T_czytelnicy to the database,
			// not just a single reader. The same holds for every Aktualizuj method below.
			using (T_czytelnicyTableAdapter ta = new T_czytelnicyTableAdapter())
				ta.Update(dataSet.T_czytelnicy);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wszystkie dane o czytelnikach do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzDaneCzytelnikow()
		{
			BDataSet ds = new BDataSet();
			return PobierzDaneCzytelnikow(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie dane o czytelnikach do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzDaneCzytelnikow(BDataSet dataSet)
		{
			using (T_czytelnicyTableAdapter ta = new T_czytelnicyTableAdapter())
				ta.Fill(dataSet.T_czytelnicy);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca historię czytelnika do zwykłego DataSetu.
		/// </summary>
		/// <param name="id">Id czytelnika.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzHistorieCzytelnika(int id)
		{
			BDataSet ds = new BDataSet();
			return PobierzHistorieCzytelnika(id, ds);
		}

		/// <summary>
		/// Metoda pobierająca historię czytelnika do przekazanego DataSetu.
		/// </summary>
		/// <param name="id">Id czytelnika.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzHistorieCzytelnika(int id, BDataSet dataSet)
		{
			using (V_wypozyczeniaTableAdapter ta = new V_wypozyczeniaTableAdapter())
				ta.FillByHistoriaCzytelnika(dataSet.V_wypozyczenia, id);
			return dataSet;
		}

		#region Methods of employees verification
		/// <summary>
		/// Metoda pobierająca dane o użytkowniku, na podstawie jego loginu.
		/// </summary>
		/// <param name="nazwa">Login użytkownika.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzUzytkownikaWgNazwy(String nazwa)
		{
			 BDataSet ds = new BDataSet();
			return PobierzUzytkownikaWgNazwy(nazwa, ds);
		}

		/// <summary>
		/// Metoda pobierająca dane o użytkowniku, na podstawie jego loginu.
		/// </summary>
		/// <param name="nazwa">Login użytkownika.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzUzytkownikaWgNazwy(String nazwa, BDataSet dataSet)
		{
			using (T_usersTableAdapter ta = new T_usersTableAdapter())
				ta.FillBy(dataSet.T_users, nazwa);
			return dataSet;
		}
		#endregion

		/// <summary>
		/// Metoda pobierająca wszystkich dane pracowników biblioteki do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzUzytkownikow()
		{
			BDataSet ds = new BDataSet();
			return PobierzUzytkownikow(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkich dane pracowników biblioteki do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzUzytkownikow(BDataSet dataSet)
		{
			using (T_usersTableAdapter ta = new T_usersTableAdapter())
				ta.Fill(dataSet.T_users);
			return dataSet;
		}

		/// <summary>
		/// Metoda do aktualizowania/dodawania użytkowników.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujUzytkownikow(BDataSet dataSet)
		{
			using (T_usersTableAdapter ta = new T_usersTableAdapter())
				ta.Update(dataSet.T_users);

			return dataSet;
		}

		#endregion

		#region Internal dictionaries
		#region Properties
		/// <summary>
		/// Właściwość pozwalająca ustalić, czy słowniki mają zostacć odświeżone, czy nie.
		/// Poprzez ustawienie tej właściwości na true, przy następnym odniesieniu się 
		/// do słowników tzn. poprzez pobranie ich wartości z getter'a Dictionaries słowniki
		/// zostają wczytane ponownie z bazy danych.
		/// </summary>
		public bool RefreshDictionaries
		{
			set {
				lock (dictionariesLockObj)
					_refreshDictionaries = value;
			}
		}

		/// <summary>
		/// Właściwość udostępniająca odwołanie do pamięci podręcznej słowników.
		/// </summary>
		protected BDataSet Dictionaries
		{
			get
			{
				lock (dictionariesLockObj)
				{
					// The cached set is returned as it is only when it has been loaded once and no
					// refresh has been asked for since. In every other case the lists are read
					// again from the database, while the lock is still held.
					if (!_refreshDictionaries && _dictionariesLoaded)
						//właściwość nie jest ustawiona i słowniki w cache
						return dictionaries;

					//przypadek przeciwny
					// This runs inside the lock, so two threads never reload at the same time. It
					// also means no reader sees the flags reset while the set is still being
					// replaced. The flags are reset only after a load that succeeded, so a failed
					// one is tried again on the next call.
					LoadDictionaries();
					_dictionariesLoaded = true;
					_refreshDictionaries = false;
					return dictionaries;
				}
			}
		}
		#endregion

		/// <summary>
		/// Metoda wczytująca dane ze słowników, słowniki wczytane są do pamięci podręcznej na 
		/// cały czas trwania (funkcjonowania) aplikacji. Pamięć podręczna może zostać odświeżona 
		/// w przypadku, gdy dane w słownikach zostaną zmodyfikowane poprzez ustawienie 
		/// RefreshDictionaries na true.
		/// </summary>
		private void LoadDictionaries()
		{
			// The lists are filled into a new set and swapped in only at the end. A caller still
			// holding the old set keeps a complete snapshot, never a half-filled one.
			BDataSet ds = new BDataSet();

			using (T_typy_czytelnikowTableAdapter ta = new T_typy_czytelnikowTableAdapter())
				ta.Fill(ds.T_typy_czytelnikow);

			using (T_lokalizacjeTableAdapter ta = new T_lokalizacjeTableAdapter())
				ta.Fill(ds.T_lokalizacje);

			using (T_tematykiTableAdapter ta = new T_tematykiTableAdapter())
				ta.Fill(ds.T_tematyki);

			using (T_typy_publikacjiTableAdapter ta = new T_typy_publikacjiTableAdapter())
				ta.Fill(ds.T_typy_publikacji);

			using (T_stanyTableAdapter ta = new T_stanyTableAdapter())
				 ta.Fill(ds.T_stany);

			using (T_powody_ubytkowaniaTableAdapter ta = new T_powody_ubytkowaniaTableAdapter())
				 ta.Fill(ds.T_powody_ubytkowania);
			
			// This swap is the only place the cache is replaced. It happens only through the
			// Dictionaries getter, under dictionariesLockObj.
			dictionaries = ds;
		}

		#region Public Methods

		/// <summary>
		/// Metoda pobierająca wszystkie typy czytelników do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTypyCzytelnikow()
		{
			BDataSet ds = new BDataSet();
			return PobierzTypyCzytelnikow(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie typy czytelników do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTypyCzytelnikow(BDataSet dataSet)
		{
			try
			{
				// Merge copies the cached rows into the caller's table, so the caller never gets
				// the cached table itself. Rows whose primary key already exists in the target are
				// overwritten by the cached values.
				dataSet.T_typy_czytelnikow.Merge(Dictionaries.T_typy_czytelnikow);
				return dataSet;
			}
			finally
			{}
		}

		/// <summary>
		/// Metoda pobierająca wszystkie lokalizacje do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzLokalizacje()
		{
			BDataSet ds = new BDataSet();
			return PobierzLokalizacje(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie lokalizacje do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzLokalizacje(BDataSet dataSet)
		{
			try
			{
				dataSet.T_lokalizacje.Merge(Dictionaries.T_lokalizacje);
				return dataSet;
			}
			finally
			{}
		}

		/// <summary>
		/// Metoda pobierająca wszystkie tematyki do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTematyki()
		{
			BDataSet ds = new BDataSet();
			return PobierzTematyki(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie tematyki do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTematyki(BDataSet dataSet)
		{
			try
			{
				dataSet.T_tematyki.Merge(Dictionaries.T_tematyki);
				return dataSet;
			}
			finally
			{}
		}

		/// <summary>
		/// Metoda pobierająca wszystkie typy publikacji do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTypyPublikacji()
		{
			BDataSet ds = new BDataSet();
			return PobierzTypyPublikacji(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie typy publikacji do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzTypyPublikacji(BDataSet dataSet)
		{
			// Unlike the other lists in this group, publication types are read straight from the
			// database, not from the cache. A call here always costs a round trip.
			using (T_typy_publikacjiTableAdapter ta = new T_typy_publikacjiTableAdapter())
				ta.Fill(dataSet.T_typy_publikacji);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wszystkie stany publikacji do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzStanyPublikacji()
		{
			BDataSet ds = new BDataSet();
			return PobierzStanyPublikacji(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie stany publikacji do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzStanyPublikacji(BDataSet dataSet)
		{
			try
			{
				dataSet.T_stany.Merge(Dictionaries.T_stany);
				return dataSet;
			}
			finally
			{}
		}

		/// <summary>
		/// Metoda pobierająca wszystkie powody ubytkowania do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzPowodyUbytkowania()
		{
			BDataSet ds = new BDataSet();
			return PobierzPowodyUbytkowania(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie powody ubytkowania do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzPowodyUbytkowania(BDataSet dataSet)
		{
			try
			{
				dataSet.T_powody_ubytkowania.Merge(Dictionaries.T_powody_ubytkowania);
				return dataSet;
			}
			finally
			{}
		}


		/// <summary>
		/// Metoda aktualizująca/dodająca dane do tabeli typów czytelników.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizowania/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujTypyCzytelnikow(BDataSet dataSet)
		{
			using (T_typy_czytelnikowTableAdapter ta = new T_typy_czytelnikowTableAdapter())
				ta.Update(dataSet.T_typy_czytelnikow);

			// The flag is set only after Update returns. If Update throws, the cache stays as it
			// was. The next read of Dictionaries reloads all six lists, not just this one.
			RefreshDictionaries = true;
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca dane do tabeli lokalizacji.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizowania/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujLokalizacje(BDataSet dataSet)
		{
			using (T_lokalizacjeTableAdapter ta = new T_lokalizacjeTableAdapter())
				ta.Update(dataSet.T_lokalizacje);

			RefreshDictionaries = true;
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca dane do tabeli tematyk.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizowania/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujTematyki(BDataSet dataSet)
		{
			using (T_tematykiTableAdapter ta = new T_tematykiTableAdapter())
				ta.Update(dataSet.T_tematyki);

			RefreshDictionaries = true;
			 return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca dane do tabeli typów publikacji.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizowania/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujTypyPublikacji(BDataSet dataSet)
		{
			using (T_typy_publikacjiTableAdapter ta = new T_typy_publikacjiTableAdapter())
				ta.Update(dataSet.T_typy_publikacji);

			RefreshDictionaries = true;
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca dane do tabeli powodów ubytkowań.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizowania/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujPowodyUbytkowania(BDataSet dataSet)
		{
			using (T_powody_ubytkowaniaTableAdapter ta = new T_powody_ubytkowaniaTableAdapter())
				ta.Update(dataSet.T_powody_ubytkowania);

			RefreshDictionaries = true;
			return dataSet;
		}
		#endregion
		
		#endregion

		#region Miscellaneous Methods
		/// <summary>
		/// Metoda pobierająca wszystkie woluminy do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWoluminy()
		{
			BDataSet ds = new BDataSet();
			return PobierzWoluminy(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie woluminy do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWoluminy(BDataSet dataSet)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
				ta.Fill(dataSet.T_ksiazki);
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca woluminy.
		/// </summary>
		/// <param name="dataSet">DataSet z danymi do aktualizacji/dodania.</param>
		/// <returns>DataSet z zaktualizowanymi wartościami.</returns>
		public BDataSet AktualizujWoluminy(BDataSet dataSet)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
				ta.Update(dataSet.T_ksiazki);
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca woluminy, używając tylko wartości tożsamościowej 
		/// odnoszącej się do pozycji.
		/// </summary>
		/// <param name="dataRow">Tożsamościowa wartość pozycji z której pochodzą dane.</param>
		/// <returns>Zaktualizowana wartość pozycji.</returns>
		public BDataSet.T_ksiazkiRow AktualizujWoluminWithIdentity(BDataSet.T_ksiazkiRow dataRow)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
			{
				// With identity refresh on, the key the database generates for an inserted row is
				// written back into dataRow. Callers can then read the new id from the returned
				// row.
				ta.EnableIdentityRefresh = true;
				ta.Update(dataRow);
			}
			return dataRow;
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanym numerze inwentarzowym do zwykłego DtaSeta.
		/// </summary>
		/// <param name="numer">Numer inwentarzowy woluminu.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWoluminWgNrInwentarzowego(int numer)
		{
			BDataSet ds = new BDataSet();
			return PobierzWoluminWgNrInwentarzowego(numer, ds);
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanym numerze inwentarzowym do przekazanego DataSeta.
		/// </summary>
		/// <param name="numer">Numer inwentarzowy woluminu.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWoluminWgNrInwentarzowego(int numer, BDataSet dataSet)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
				ta.FillByNrInwentarzowy(dataSet.T_ksiazki, numer);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanej sygnaturze do zwykłego DataSetu.
		/// </summary>
		/// <param name="sygnatura">Sygnatura woluminu.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWoluminWgSygnatury(String sygnatura)
		{
			BDataSet ds = new BDataSet();
			return PobierzWoluminWgSygnatury(sygnatura, ds);
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanej sygnaturze do przekazanego DataSetu.
		/// </summary>
		/// <param name="sygnatura">Sygnatura woluminu.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzWoluminWgSygnatury(String sygnatura, BDataSet dataSet)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
				ta.FillBySygnatura(dataSet.T_ksiazki, sygnatura);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanym id.
		/// </summary>
		/// <param name="id">Id woluminu.</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzWoluminWgId(int id)
		{
			BDataSet ds = new BDataSet();
			return PobierzWoluminWgId(id, ds);
		}

		/// <summary>
		/// Metoda pobierająca wolumin o podanym id.
		/// </summary>
		/// <param name="id">Id woluminu.</param>
		/// <param name="dataSet">DataSet</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzWoluminWgId(int id, BDataSet dataSet)
		{
			using (T_ksiazkiTableAdapter ta = new T_ksiazkiTableAdapter())
				ta.FillById(dataSet.T_ksiazki, id);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca UKD o podanym symbolu.
		/// </summary>
		/// <param name="symbol">Symbol woluminu.</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzUKDWgSymbolu(String symbol)
		{
			BDataSet ds = new BDataSet();
			return PobierzUKDWgSymbolu(symbol, ds);
		}

		/// <summary>
		/// Metoda pobierająca UKD o podanym symbolu.
		/// </summary>
		/// <param name="symbol">Symbol woluminu.</param>
		/// <param name="dataSet">DataSet</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzUKDWgSymbolu(String symbol, BDataSet dataSet)
		{
			using (T_ukdTableAdapter ta = new T_ukdTableAdapter())
				ta.FillBySymbol(dataSet.T_ukd, symbol);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca UKD o podanym id.
		/// </summary>
		/// <param name="id">Id UKD.</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzUKD(int id)
		{
			BDataSet ds = new BDataSet();
			return PobierzUKD(id, ds);
		}

		/// <summary>
		/// Metoda pobierająca UKD o podanym id.
		/// </summary>
		/// <param name="id">Id UKD.</param>
		/// <param name="dataSet">DataSet</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzUKD(int id, BDataSet dataSet)
		{
			using (T_ukdTableAdapter ta = new T_ukdTableAdapter())
				ta.FillById(dataSet.T_ukd, id);
			return dataSet;
		}
		/// <summary>
		/// Metoda pobierąca wszystkie symbole UKD
		/// </summary>
		/// <returns>Dataset</returns>
		public BDataSet PobierzUKDs()
		{
			BDataSet ds = new BDataSet();
			return PobierzUKDs(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie symbole UKD
		/// </summary>
		/// <param name="dataSet">DataSet</param>
		/// <returns>DataSet</returns>
		public BDataSet PobierzUKDs(BDataSet dataSet)
		{
			using (T_ukdTableAdapter ta = new T_ukdTableAdapter())
				ta.Fill(dataSet.T_ukd);
			return dataSet;
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca symbole UKD
		/// </summary>
		/// <param name="dataSet">DataSet</param>
		/// <returns>DataSet</returns>
		public BDataSet AktualizujUKDs(BDataSet dataSet)
		{
			// UKD symbols are not part of the cached lists, so saving them does not request a
			// refresh.
			using (T_ukdTableAdapter ta = new T_ukdTableAdapter())
				ta.Update(dataSet.T_ukd);
			return dataSet;
		}

		#region Loans related
		/// <summary>
		/// Metoda pobierająca wszystkie wypożyczenia woluminów.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWypozyczenia()
		{
			BDataSet ds = new BDataSet();
			return PobierzWypozyczenia(ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie wypożyczenia woluminów.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWypozyczenia(BDataSet dataSet)
		{
			using (T_wypozyczeniaTableAdapter ta = new T_wypozyczeniaTableAdapter())
				ta.Fill(dataSet.T_wypozyczenia);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wypożyczenia na skutek podzapytania z woluminu.
		/// </summary>
		/// <param name="ksiazkaId">Id woluminu.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWypozyczeniaWgKsiazkaId(int ksiazkaId)
		{
			BDataSet ds = new BDataSet();
			return PobierzWypozyczeniaWgKsiazkaId(ksiazkaId, ds);
		}

		/// <summary>
		/// Metoda pobierająca wypożyczenia na skutek podzapytania z woluminu.
		/// </summary>
		/// <param name="ksiazkaId">Id woluminu.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzWypozyczeniaWgKsiazkaId(int ksiazkaId, BDataSet dataSet)
		{
			using (T_wypozyczeniaTableAdapter ta = new T_wypozyczeniaTableAdapter())
				ta.FillByKsiazka(dataSet.T_wypozyczenia, ksiazkaId);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca aktualne wypożyczenia na skutek podzapytania z woluminu.
		/// </summary>
		/// <param name="ksiazkaId">Id woluminu.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzAktualneWypozyczenieWgKsiazkaId(int ksiazkaId)
		{
			BDataSet ds = new BDataSet();
			return PobierzAktualneWypozyczenieWgKsiazkaId(ksiazkaId, ds);
		}
		
		/// <summary>
		/// Metoda pobierający wypożyczenia na skutek podzapytania do woluminu.
		/// </summary>
		/// <param name="ksiazkaId">Id woluminu.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzAktualneWypozyczenieWgKsiazkaId(int ksiazkaId, BDataSet dataSet)
		{
			using (T_wypozyczeniaTableAdapter ta = new T_wypozyczeniaTableAdapter())
				ta.FillByActKsiazka(dataSet.T_wypozyczenia, ksiazkaId);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca wszystkie aktualne wypożyczenia czytelnika.
		/// </summary>
		/// <param name="czytelnikId">Id czytelnika - czyli jego wypożyczeń.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzAktualneWypozyczeniaWgCzytelnikId(int czytelnikId)
		{
			BDataSet ds = new BDataSet();
			return PobierzAktualneWypozyczeniaWgCzytelnikId(czytelnikId, ds);
		}

		/// <summary>
		/// Metoda pobierająca wszystkie aktualne wypożyczenia czytelnika.
		/// </summary>
		/// <param name="czytelnikId">Id czytelnika - czyli jego wypożyczeń.</param>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet PobierzAktualneWypozyczeniaWgCzytelnikId(int czytelnikId, BDataSet dataSet)
		{
			using (T_wypozyczeniaTableAdapter ta = new T_wypozyczeniaTableAdapter())
				ta.FillByActCzytelnik(dataSet.T_wypozyczenia, czytelnikId);
			return dataSet;
		}

		/// <summary>
		/// Only the first loan row is closed. The set must hold at least one T_wypozyczenia row, or
		/// the indexer throws. The return time is the local clock of this machine.
		/// </summary>
		public BDataSet ZwrocWoluminTeraz(BDataSet dataSet)
		{
			dataSet.T_wypozyczenia[0].data_zwrotu = DateTime.Now;
			// Any other pending changes in T_wypozyczenia are saved in the same call.
			return AktualizujWypozyczenie(dataSet);
		}

		/// <summary>
		/// The new due date is written to the first loan row only. The same precondition of at
		/// least one row applies.
		/// </summary>
		public BDataSet ProlongujWoluminTeraz(DateTime przewidywanaDataZwrotu, BDataSet dataSet)
		{
			dataSet.T_wypozyczenia[0].przewidywana_data_zwrotu = przewidywanaDataZwrotu;
			return AktualizujWypozyczenie(dataSet);
		}

		/// <summary>
		/// Metoda aktualizująca/dodająca wpis do tabeli wypożyczeń.
		/// </summary>
		/// <param name="dataSet">DataSet zawierający dane do aktualizacji/dodania.</param>
		/// <returns>Zaktualizowany DataSet.</returns>
		public BDataSet AktualizujWypozyczenie(BDataSet dataSet)
		{
			using (T_wypozyczeniaTableAdapter ta = new T_wypozyczeniaTableAdapter())
				ta.Update(dataSet.T_wypozyczenia);

			return dataSet;
		}

		/// <summary>
		/// The new loan row is added to the caller's set and then saved together with any other
		/// pending loan changes in that table. The lender column is always set to "ADMIN".
		/// </summary>
		public BDataSet WypozyczWolumin(int czytelnikId, int woluminId, DateTime dataWyp, DateTime dataZwrPrzewidywana, BDataSet dataSet)
		{
			BDataSet.T_wypozyczeniaRow wyp = dataSet.T_wypozyczenia.NewT_wypozyczeniaRow();

			wyp.czytelnik_id = czytelnikId;
			wyp.data_wypozyczenia = dataWyp;
			wyp.ksiazka_id = woluminId;
			wyp.przewidywana_data_zwrotu = dataZwrPrzewidywana;
			wyp.wypozyczajacy = "ADMIN";

			dataSet.T_wypozyczenia.AddT_wypozyczeniaRow(wyp);
			// After the save, the added row stays in the set, and its state is whatever the
			// adapter's Update leaves it in.
			return AktualizujWypozyczenie(dataSet);
		}

		#endregion

		#region Statistics related

		public bool CzySaWoluminyWLokalizacji(int lokalizacjaId)
		{
			int result = 0;

			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ExistDictLokalizacja(lokalizacjaId).Value;

			return result > 0;
		}

		public bool CzySaWoluminyOTematyce(int tematykaId)
		{
			int result = 0;

			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ExistDictTematyka(tematykaId).Value;

			return result > 0;
		}

		public bool CzySaWoluminyOTypie(int typId)
		{
			int result = 0;

			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ExistDictTypPublikacji(typId).Value;

			return result > 0;
		}

		public bool CzySaCzytelnicyOTypie(int typId)
		{
			int result = 0;

			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ExistDictTypCzytelnika(typId).Value;

			return result > 0;
		}

		public bool CzySaWoluminyOTypieUbytkowania(int typId)
		{
			int result = 0;

			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ExistDictPowodUbytkowania(typId).Value;

			return result > 0;
		}

		/// <summary>
		/// A null maximum, meaning no value in the database, comes back as -1 so it stays distinct
		/// from a real number of 0.
		/// </summary>
		public int UstalMaksymalnyNumerUbytku()
		{
			short? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.MaxNumerUbytku();
			if (result.HasValue)
				return result.Value;
			else return -1;
		}

		/// <summary>
		/// In this and the following counts, a null query result is reported as 0.
		/// </summary>
		public int UstalAktualnaLiczbaWypozyczen()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ActLiczbaWypozyczen();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalLiczbaNieterminowychZwrotow()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaNieterminowychZwrotow();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalCalkowitaLiczbaKsiazek()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaKsiazek();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalCalkowitaLiczbaKsiazekWycofanych()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaKsiazekWycofanych();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}
		public int UstalCalkowitaLiczbaCzytelnikow()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaCzytelnikow();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalCalkowitaLiczbaWypozyczen()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaWypozyczen();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalAktualnaLiczbaZaleglosci()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.ActLiczbaZaleglosci();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public int UstalLiczbaCzytelnikowNieaktywnych()
		{
			int? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.LiczbaCzytelnikowNieaktywnych();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		/// <summary>
		/// A null sum is reported as 0, so an empty collection gives a value of 0.
		/// </summary>
		public Decimal UstalWartoscKsiegozbioruPrzed1994()
		{
			Decimal? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.WartoscKsiegozbioruPrzed1994();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		public Decimal UstalWartoscKsiegozbioruPo1994()
		{
			Decimal? result;
			using (QueriesTableAdapter qta = new QueriesTableAdapter())
				result = qta.WartoscKsiegozbioruPo1994();
			if (result.HasValue)
				return result.Value;
			else return 0;
		}

		#endregion

		#region Special Miscellaneous
		/// <summary>
		/// Exp_NastepnyNumer must return at least one row, or indexing [0] throws. A null NR gives
		/// 1, so numbering starts at 1 when the query has no number yet.
		/// </summary>
		public int GenerujNumerInwentarzowy()
		{
			BDataSet ds = new BDataSet();

			using (Exp_NastepnyNumerTableAdapter ta = new Exp_NastepnyNumerTableAdapter())
				ta.Fill(ds.Exp_NastepnyNumer);

			// The number is read, not reserved. Two callers asking before either saves get the
			// same value.
			if (ds.Exp_NastepnyNumer[0].IsNRNull())
				return 1;
			else
				return ds.Exp_NastepnyNumer[0].NR;
		}
		#endregion

		#region Special Listings
		/// <summary>
		/// Metoda wyszukująca listę autorów dostarczaną przez procedurę składowaną i
		/// wyświetlający ją w zwykłym DataSecie.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeAutorow()
		{
			BDataSet ds = new BDataSet();
			return WczytajListeAutorow(ds);
		}

		/// <summary>
		/// Metoda wyszukująca listę autorów dostarczaną przez procedurę składowaną i
		/// wyświetlający ją w przekazanym DataSecie.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeAutorow(BDataSet dataSet)
		{
			using (V_autorzyTableAdapter ta = new V_autorzyTableAdapter())
				ta.Fill(dataSet.V_autorzy);
			return dataSet;
		}

		/// <summary>
		/// Metoda wyszukująca listę tytułów dostarczaną przez procedurę składowaną i
		/// wyświetlający ją w zwykłym DataSecie.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeTytulow()
		{
			BDataSet ds = new BDataSet();
			return WczytajListeTytulow(ds);
		}

		/// <summary>
		/// Metoda wyszukująca listę tytułów dostarczaną przez procedurę składowaną i
		/// wyświetlający ją w przekazanym DataSecie.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeTytulow(BDataSet dataSet)
		{
			using (V_tytulyTableAdapter ta = new V_tytulyTableAdapter())
				ta.Fill(dataSet.V_tytuly);
			return dataSet;
		}

		/// <summary>
		/// Metoda wyszukująca listę wydawców dostarczanych przez procedurę składowaną i
		/// wyświetlająca je w zwykłym DataSecie.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeWydawcow()
		{
			BDataSet ds = new BDataSet();
			return WczytajListeWydawcow(ds);
		}

		/// <summary>
		/// Metoda wyszukująca listę wydawców dostarczanych przez procedurę składowaną i
		/// wyświetlająca je w przekazanym DataSecie.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeWydawcow(BDataSet dataSet)
		{
			using (V_wydawcyTableAdapter ta = new V_wydawcyTableAdapter())
				ta.Fill(dataSet.V_wydawcy);
			return dataSet;
		}

		/// <summary>
		/// Metoda wyszukująca listę nazwisk dostarczanych przez procedurę składowaną i
		/// wyświetlająca je w zwykłym DataSecie.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeNazwisk()
		{
			BDataSet ds = new BDataSet();
			return WczytajListeNazwisk(ds);
		}

		/// <summary>
		/// Metoda wyszukująca listę nazwisk dostarczanych przez procedurę składowaną i
		/// wyświetlająca je w przekazanym DataSecie.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet WczytajListeNazwisk(BDataSet dataSet)
		{
			using (V_nazwiskaTableAdapter ta = new V_nazwiskaTableAdapter())
				ta.Fill(dataSet.V_nazwiska);
			return dataSet;
		}
		#endregion

		#region Views
		#region Loans
		/// <summary>
		/// Metoda pobierająca aktualne wypożyczenia z widoku do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet VPobierzAktualneWypozyczenia()
		{
			BDataSet ds = new BDataSet();
			return VPobierzAktualneWypozyczenia(ds);
		}

		/// <summary>
		/// Metoda pobierająca aktualne wypożyczenia z widoku do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet VPobierzAktualneWypozyczenia(BDataSet dataSet)
		{
			using (V_wypozyczeniaTableAdapter ta = new V_wypozyczeniaTableAdapter())
				ta.FillByActWypozyczenia(dataSet.V_wypozyczenia);
			return dataSet;
		}

		/// <summary>
		/// Metoda pobierająca zaległe wypożyczenia z widoku do zwykłego DataSetu.
		/// </summary>
		/// <returns>DataSet.</returns>
		public BDataSet VPobierzZalegleWypozyczenia()
		{
			BDataSet ds = new BDataSet();
			return VPobierzZalegleWypozyczenia(ds);
		}

		/// <summary>
		/// Metoda pobierająca zaległe wypożyczenia z widoku do przekazanego DataSetu.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>DataSet.</returns>
		public BDataSet VPobierzZalegleWypozyczenia(BDataSet dataSet)
		{
			using (V_wypozyczeniaTableAdapter ta = new V_wypozyczeniaTableAdapter())
				ta.FillByZaleglosci(dataSet.V_wypozyczenia);	
			return dataSet;
		}

		#endregion

		#region Statistics related
		/// <summary>
		/// Metoda pobierająca najaktywniejszych czytelników z widoku do psecyzowanego DataSeta.
		/// </summary>
		/// <param name="odKiedy">Data rozpoczęcia wyboru najaktywniejszych.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet VPobierzNajaktywniejsiCzytelnicy(DateTime odKiedy)
		{
			BDataSet ds = new BDataSet();
			return VPobierzNajaktywniejsiCzytelnicy(odKiedy, ds);
		}

		/// <summary>
		/// Metoda pobierająca najaktywniejszych czytelników z widoku do psecyzowanego DataSeta.
		/// </summary>
		/// <param name="dataSet">DataSet.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet VPobierzNajaktywniejsiCzytelnicy(DateTime odKiedy, BDataSet dataSet)
		{
			// Only loans from odKiedy onward are counted by the view query, which receives the
			// date as a parameter.
			using (V_NajaktywniejsiCzytelnicyTableAdapter ta = new V_NajaktywniejsiCzytelnicyTableAdapter())
				ta.Fill(dataSet.V_NajaktywniejsiCzytelnicy, odKiedy);
			return dataSet;
		}
		#endregion

		#region Books
		#region With filtering
		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami pasującymi do 
		/// zadanego filtra i nie wycofanymi.
		/// </summary>
		/// <param name="nrInwentarzowy">Filtr numeru inwentarzowego książek.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiDoZwrotuNieWycofaneWgNrInw(int nrInwentarzowy)
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiDoZwrotuNieWycofaneWgNrInw(ds.V_ksiazki_do_zwrotu,
				nrInwentarzowy);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami pasującymi do 
		/// zadanego filtra i nie wycofanymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <param name="nrInwentarzowy">Filtr numeru inwentarzowego książek.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiDoZwrotuNieWycofaneWgNrInw(
			BDataSet.V_ksiazki_do_zwrotuDataTable dt,
			int nrInwentarzowy)
		{
			using (V_ksiazki_do_zwrotuTableAdapter ta = new V_ksiazki_do_zwrotuTableAdapter())
			{
				ta.FillByNrInwNieWycofana(dt, nrInwentarzowy);
			}

			// The returned set is the DataSet that owns dt, found through its DataSet property. If
			// dt does not belong to a BDataSet, the result is null. The same rule applies to every
			// overload below that takes a DataTable.
			return dt.DataSet as BDataSet;
		}

		public BDataSet WczytajKsiazkiDoZwrotuNieWycofaneDynamicznie(String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, int typPublikacji, int tematykaPublikacji)
		{
			BDataSet ds = new BDataSet();
			return WczytajKsiazkiDoZwrotuNieWycofaneDynamicznie(ds.V_ksiazki_do_zwrotu, autor, tytul,
				kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
		}

		public BDataSet WczytajKsiazkiDoZwrotuNieWycofaneDynamicznie(
			BDataSet.V_ksiazki_do_zwrotuDataTable dt,
			String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, 
			int typPublikacji, int tematykaPublikacji)
		{
			using (V_ksiazki_do_zwrotuTableAdapter ta = new V_ksiazki_do_zwrotuTableAdapter())
			{
				// The filter values go to DynamicFill as they are. The int arguments have no
				// separate "no filter" value at this level.
				ta.DynamicFill(dt, autor, tytul, kluczowe, notkluczowe, 
					sygnatura, typPublikacji, tematykaPublikacji);
			}

			return dt.DataSet as BDataSet;
		}

		public BDataSet WczytajKsiazkiPrzetrzymaneNieWycofaneWgNrInw(int nrInwentarzowy)
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiPrzetrzymaneNieWycofaneWgNrInw(ds.V_ksiazki_przetrzymane,
				nrInwentarzowy);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami pasującymi do 
		/// zadanego filtra i nie wycofanymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <param name="nrInwentarzowy">Filtr numeru inwentarzowego książek.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiPrzetrzymaneNieWycofaneWgNrInw(
			BDataSet.V_ksiazki_przetrzymaneDataTable dt,
			int nrInwentarzowy)
		{
			using (V_ksiazki_przetrzymaneTableAdapter ta = new V_ksiazki_przetrzymaneTableAdapter ())
			{
				ta.FillByNrInwNieWycofana(dt, nrInwentarzowy);
			}

			return dt.DataSet as BDataSet;
		}

		public BDataSet WczytajKsiazkiPrzetrzymaneNieWycofaneDynamicznie(String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, int typPublikacji, int tematykaPublikacji)
		{
			BDataSet ds = new BDataSet();
			return WczytajKsiazkiPrzetrzymaneNieWycofaneDynamicznie(ds.V_ksiazki_przetrzymane, autor, tytul,
				kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
		}

		public BDataSet WczytajKsiazkiPrzetrzymaneNieWycofaneDynamicznie(
			BDataSet.V_ksiazki_przetrzymaneDataTable dt,
			String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, 
			int typPublikacji, int tematykaPublikacji)
		{
			using (V_ksiazki_przetrzymaneTableAdapter ta = new V_ksiazki_przetrzymaneTableAdapter())
			{
				ta.DynamicFill(dt, autor, tytul, kluczowe, notkluczowe,
					sygnatura, typPublikacji, tematykaPublikacji);
			}

			return dt.DataSet as BDataSet;
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami pasującymi do 
		/// zadanego filtra i nie wycofanymi. Metoda pilnuje, aby książka
		/// była dostępna (dział się cyfry np.).
		/// </summary>
		/// <param name="nrInwentarzowy">Filtr numeru inwentarzowego książek.</param>
		/// <param name="newNumer">Nowy numer inwentarzowy w przypadku jego zamiany.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiNieWycofaneWgNrInw(int nrInwentarzowy, out int? newNumer)
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiNieWycofaneWgNrInw(ds.V_ksiazki, nrInwentarzowy, out newNumer);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami pasującymi do 
		/// zadanego filtra i nie wycofanymi. Metoda pilnuje, aby książka
		/// była dostępna (dział się cyfry np.).
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <param name="nrInwentarzowy">Filtr numeru inwentarzowego książek.</param>
		/// <param name="newNumer">Nowy numer inwentarzowy w przypadku jego zamiany.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiNieWycofaneWgNrInw(
			BDataSet.V_ksiazkiDataTable dt,
			int nrInwentarzowy,
			out int? newNumer)
		{
			// newNumer stays null unless the lookup by inventory number finds nothing and the
			// fallback finds a row. For example, number 123 with no such inventory entry is
			// retried as the symbol "123". If that row has inventory number 456, newNumer becomes
			// 456.
			newNumer = null;

			using (V_ksiazkiTableAdapter ta = new V_ksiazkiTableAdapter())
			{
				ta.FillByNrInwNieWycofana(dt, nrInwentarzowy);

				if (dt.Count == 0)
				{
					// The fallback searches by the decimal text of the number. ToString uses the
					// current culture, which for an int changes only the sign of negative values.
					ta.FillBySygnaturaNieWycofana(dt, nrInwentarzowy.ToString());

					if (dt.Count != 0)
					{
						// A row found by symbol but with no inventory number leaves newNumer null,
						// while dt still holds that row.
						if (!dt[0].Isnr_inwentarzowyNull())
						{
							newNumer = dt[0].nr_inwentarzowy;
						}
					}
				}
			}

			return dt.DataSet as BDataSet;
		}

		public BDataSet WczytajKsiazkiNieWycofaneDynamicznie(String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, int typPublikacji, int tematykaPublikacji)
		{
			BDataSet ds = new BDataSet();
			return WczytajKsiazkiNieWycofaneDynamicznie(ds.V_ksiazki, autor, tytul,
				kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
		}

		public BDataSet WczytajKsiazkiNieWycofaneDynamicznie(
			BDataSet.V_ksiazkiDataTable dt,
			String autor, String tytul,
			String kluczowe, String notkluczowe, String sygnatura, 
			int typPublikacji, int tematykaPublikacji)
		{
			using (V_ksiazkiTableAdapter ta = new V_ksiazkiTableAdapter())
			{
				ta.DynamicFill(dt, autor, tytul, kluczowe, notkluczowe, 
					sygnatura, typPublikacji, tematykaPublikacji);
			}

			return dt.DataSet as BDataSet;
		}
		#endregion

		#region Filtering by true/false
		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wycofanymi.
		/// </summary>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiWycofane()
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiWycofane(ds.V_ksiazki);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wycofanymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiWycofane(
			BDataSet.V_ksiazkiDataTable dt)
		{
			using (V_ksiazkiTableAdapter ta = new V_ksiazkiTableAdapter())
			{
				ta.FillByWycofane(dt);
			}

			return dt.DataSet as BDataSet;
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wypożyczonymi.
		/// </summary>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiWypozyczone()
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiWypozyczone(ds.V_ksiazki);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wypożyczonymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiWypozyczone(
			BDataSet.V_ksiazkiDataTable dt)
		{
			using (V_ksiazkiTableAdapter ta = new V_ksiazkiTableAdapter())
			{
				ta.FillByWypozyczone(dt);
			}

			return dt.DataSet as BDataSet;
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wypożyczonymi ale przetrzymanymi.
		/// </summary>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiPrzetrzymane()
		{
			BDataSet ds = new BDataSet();

			return WczytajKsiazkiPrzetrzymane(ds.V_ksiazki);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z książkami wypożyczonymi ale przetrzymanymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajKsiazkiPrzetrzymane(
			BDataSet.V_ksiazkiDataTable dt)
		{
			using (V_ksiazkiTableAdapter ta = new V_ksiazkiTableAdapter())
			{
				ta.FillByPrzetrzymane(dt);
			}

			return dt.DataSet as BDataSet;
		}
		#endregion
		#endregion

		#region Readers
		#region With filtering
		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami, którzy zwrócili wypożyczone książki
		/// i pasujący do zadanego filtra.
		/// </summary>
		/// <param name="nazwisko">Filtr nazwiska czytelników.</param>
		/// <param name="imie">Filtr imienia czytelników.</param>
		/// <param name="numer">Filtr numeru czytelników.</param>
		/// <param name="pesel">Filtr numeru pesel czytelników.</param>
		/// <param name="nrDokumentu">Filtr numeru dokumentu czytelników.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikowZWypozyczeniami(String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu)
		{
			BDataSet ds = new BDataSet();

			return WczytajCzytelnikowZWypozyczeniami(ds.V_czytelnicy_z_wypozyczeniami,
				nazwisko, imie, numer, pesel, nrDokumentu);
		}

		public BDataSet WczytajCzytelnikowZWypozyczeniami(
			BDataSet.V_czytelnicy_z_wypozyczeniamiDataTable dt,
			String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu)
		{
			using (V_czytelnicy_z_wypozyczeniamiTableAdapter ta = new V_czytelnicy_z_wypozyczeniamiTableAdapter ())
			{
				// The five text filters are passed through unchanged, so how a null or empty
				// filter behaves is decided by FillByNieZwrocone.
				ta.FillByNieZwrocone(dt, nazwisko, imie,
					numer, pesel, nrDokumentu);
			}

			return dt.DataSet as BDataSet;
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami z przeterminowanymi książkami
		/// i pasujący do zadanego filtra.
		/// </summary>
		/// <param name="nazwisko">Filtr nazwiska czytelników.</param>
		/// <param name="imie">Filtr imienia czytelników.</param>
		/// <param name="numer">Filtr numeru czytelników.</param>
		/// <param name="pesel">Filtr numeru pesel czytelników.</param>
		/// <param name="nrDokumentu">Filtr numeru dokumentu czytelników.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikowZWZaleglosciami(String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu)
		{
			BDataSet ds = new BDataSet();

			return WczytajCzytelnikowZWZaleglosciami(ds.V_czytelnicy_z_zaleglosciami,
				nazwisko, imie, numer, pesel, nrDokumentu);
		}

		public BDataSet WczytajCzytelnikowZWZaleglosciami(
			BDataSet.V_czytelnicy_z_zaleglosciamiDataTable dt,
			String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu)
		{
			using (V_czytelnicy_z_zaleglosciamiTableAdapter ta = new V_czytelnicy_z_zaleglosciamiTableAdapter ())
			{
				ta.FillByPrzetrzymane(dt, nazwisko, imie,
					numer, pesel, nrDokumentu);
			}

			return dt.DataSet as BDataSet;
		}
		#endregion

		#region General
		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami pasującymi do 
		/// zadanego filtra.
		/// </summary>
		/// <param name="nazwisko">Filtr nazwiska czytelników.</param>
		/// <param name="imie">Filtr imienia czytelników.</param>
		/// <param name="numer">Filtr numeru czytelników.</param>
		/// <param name="pesel">Filtr numeru pesel czytelników.</param>
		/// <param name="nrDokumentu">Filtr numeru dokumentu czytelników.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikow(String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu, int? typCzytelnika)
		{
			BDataSet ds = new BDataSet();

			return WczytajCzytelnikow(ds.V_czytelnicy, nazwisko, imie,
				numer, pesel, nrDokumentu, typCzytelnika);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami pasującymi do 
		/// zadanego filtra.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <param name="nazwisko">Filtr nazwiska czytelników.</param>
		/// <param name="imie">Filtr imienia czytelników.</param>
		/// <param name="numer">Filtr numeru czytelników.</param>
		/// <param name="pesel">Filtr numeru pesel czytelników.</param>
		/// <param name="nrDokumentu">Filtr numeru dokumentu czytelników.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikow(
			BDataSet.V_czytelnicyDataTable dt,
			String nazwisko, String imie,
			String numer, String pesel, String nrDokumentu, int? typCzytelnika)
		{
			using (V_czytelnicyTableAdapter ta = new V_czytelnicyTableAdapter())
			{
				// The same typCzytelnika value is passed to two parameters of FillBy. A null value
				// goes to both.
				ta.FillBy(dt, nazwisko, imie,
					numer, pesel, nrDokumentu, typCzytelnika, typCzytelnika);
			}

			return dt.DataSet as BDataSet;
		}
		#endregion

		#region Filtering by true/false
		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami nieaktywnymi.
		/// </summary>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikowNieaktywnych()
		{
			BDataSet ds = new BDataSet();

			return WczytajCzytelnikowNieaktywnych(ds.V_czytelnicy);
		}

		/// <summary>
		/// Metoda zwracająca wypełniony DataSet z czytelnikami nieaktywnymi.
		/// </summary>
		/// <param name="dt">Wypełniony DataSet.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public BDataSet WczytajCzytelnikowNieaktywnych(
			BDataSet.V_czytelnicyDataTable dt)
		{
			using (V_czytelnicyTableAdapter ta = new V_czytelnicyTableAdapter())
			{
				ta.FillByNieaktywni(dt);
			}

			return dt.DataSet as BDataSet;
		}
		#endregion
		#endregion


		#endregion
		#endregion
		#endregion
	}
}
