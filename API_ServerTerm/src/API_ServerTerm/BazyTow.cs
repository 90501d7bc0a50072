using System;
using System.Runtime.InteropServices;
using System.Data;
using API_Private;
using ServerWiFi;
using System.Timers;


namespace API_ServerTerm
{
    /// <summary>
    /// COM-visible cursor over the rows of the bazy table. It also relays refresh requests between
    /// the server and the office application through the shared variables dok_id_bazy and
    /// dok_flags.
    /// </summary>
    [Guid("036813E8-B2F4-4f02-82F2-253DF484A6D7"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class BazyTow : ManageRecords, IBazyTow
    {
        /// <summary>
        /// definicja odswiezenia towaru
        /// </summary>
        public enum CoOdswiezyc
        {
            /// <summary>
            /// nic; informuje ze otwarto okno dokumentu
            /// </summary>
            Nic = 0, // informuje ze otwarto okno dokumentu            
            /// <summary>
            /// ilosc towarow w bazie
            /// </summary>
            TylkoIloscTow = 1, // odswiez ilosc towarow w bazie
            /// <summary>
            /// cala baza towarow
	        /// </summary>
            BazeTow = 2, // odswiez cala baze towarow            
        }

        /// <summary>
        /// delegacja funkcji do DELOG2_api.dll
        /// uwaga! tylko dla uzytkowania w DELOG2
        /// </summary>
        /// <param name="id_bazy">id bazy towarow</param>
        /// <param name="Co">co odwiezyc</param>
        /// <returns>-1 brak zmian; >=0 liczba linii w bazie</returns>
        public delegate int Delegate_OdswiezBazeTow(int id_bazy,CoOdswiezyc Co);

        private IntPtr _Event_OdswiezBazeTow;

        private Timer Timer;
        private Towar T;

        private Delegate_OdswiezBazeTow _Delegate_OdswiezBazeTow;

        private int _pid; // exteranal
        private string _nazwa; // external
        private int _id_bazy; // external
        private RodzajBazyTow _rodzaj;

        private DB DB;
        private Int32Shared s_id_bazy;
        private Int32Shared s_flaga;

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="DB">DB</param>
        public BazyTow(DB DB)
            : base(DB, null)
        {
            this.DB = DB;
            // A null trigger name means the base timer is never used here. Loading the table first
            // sets _pid from the first row before T is created.
            Odswiez("select * from bazy order by id_bazy_api", 234553);
            // T is a single shared instance. DodajTowar and ZnajdzTowar overwrite and return it,
            // so an earlier result changes with each call.
            T = new Towar(DB, _pid);
            // These names must match the ones used by the server process.
            s_flaga = new Int32Shared("dok_flags");
            s_id_bazy = new Int32Shared("dok_id_bazy");
        }

        /// <summary>
        /// daje ilosc posiadanych baz
        /// </summary>
        public int ile_baz
        {
            get
            {
                return MaxRows;
            }
        }

        /// <summary>
        /// daje id_bazy w DelAuto (gdy jest Znajdz)
        /// </summary>
        public int id_bazy
        {
            get
            {
                return _id_bazy;
            }
        }

        /// <summary>
        /// daje nazwe BazyTow (gdy jest Znajdz)
        /// </summary>
        public string nazwa
        {
            get
            {
                return _nazwa;
            }
        }

        /// <summary>
        /// daje rodzaj bazy towarow (gdy jest Znajdz)
        /// </summary>
        public RodzajBazyTow rodzaj
        {
            get
            {
                return _rodzaj;
            }
        }

        /// <summary>
        /// definiuj nowa BazeTow
        /// </summary>
        /// <param name="id_bazy">id bazy towarow</param>
        /// <param name="nazwa">nazwa bazy towarow</param>
        /// <param name="rodzaj">rodzaj bazy towarow (RodzajBazyTow) - definiuje jako zwalnia towary podczas operacji</param>
        /// <returns>true/false</returns>
        public bool Dodaj(int id_bazy, string nazwa, RodzajBazyTow rodzaj)
        {
            // Apostrophes are stored as backticks, so the stored name can differ from the name
            // passed in.
            nazwa = nazwa.Replace('\'', '`');
            Import_eksport IE = new Import_eksport();
            nazwa = IE.PolishLetter(nazwa);
            if (DB.SqlCmd("insert into bazy (nazwa,id_bazy_api,rodzaj) values('" + nazwa + "'," + id_bazy + "," + (int)rodzaj + ")") == 0)
            {
                // The new row's id is taken as max(id). If max(id) returns null, _pid keeps its
                // previous value.
                object o = DB.GetValueSQL("select max(id) from bazy");
                if (o != null)
                    _pid = Convert.ToInt32(o);
                T.UpdateID(_pid);
                _nazwa = nazwa;
                _id_bazy = id_bazy;
                _rodzaj = rodzaj;
                // MaxRows is kept in step with the row added to DT. The added row carries only id,
                // nazwa and id_bazy_api.
                MaxRows++;
                DataRow DR = DT.NewRow();
                DR["id"] = _pid;
                DR["nazwa"] = _nazwa;
                DR["id_bazy_api"] = _id_bazy;
                DT.Rows.Add(DR);
                // Moves the cursor to the new row and reloads the fields from it.
                Ostatni();
                return true;
            }
            // _pid 0 makes DodajTowar, ZnajdzTowar and DodajDodEan treat the base as not selected.
            _pid = 0;
            _nazwa = null;
            return false;
        }

        /// <summary>
        /// znajdz baze towarow wg id_baza
        /// </summary>
        /// <param name="id_bazy">id bazy towarow</param>
        /// <returns>true/false</returns>
        public bool Znajdz(int id_bazy)
        {
            if (DT.Rows.Count == 0)
                return false;

            // The filter runs on the in-memory table, not on the database. Only the first match is
            // used.
            DataRow[] DR = DT.Select("id_bazy_api=" + id_bazy);
            if (DR.Length == 0)
                return false;

            RowIndex = DT.Rows.IndexOf(DR[0]);
            SetFields();
            T.UpdateID(_pid);
            return true;
        }

        /// <summary>
        /// znajdz baze towarow wg nazwa
        /// </summary>
        /// <param name="nazwa">nazwa bazy towarow</param>
        /// <returns>true/false</returns>
        public bool Znajdz(string nazwa)
        {
            if (DT.Rows.Count == 0)
                return false;

            // SqlText doubles apostrophes so the name fits inside the quoted DataTable filter
            // literal.
            DataRow[] DR = DT.Select("nazwa='" + SqlText(nazwa) + "'");
            if (DR.Length == 0)
                return false;

            RowIndex = DT.Rows.IndexOf(DR[0]);
            SetFields();
            T.UpdateID(_pid);
            return true;
        }

        /// <summary>
        /// metoda odpowiedzialna za zliczenie towarow w bazie
        /// </summary>
        /// <returns></returns>
        public int ZliczTowary()
        {
            int ile=0;
            try
            {
                // Any failure, including a result that does not cast to int, leaves the count at
                // 0.
                ile=(int)DB.GetValueSQL("select count(pid) from produkty where id=" + this._pid + "");
            }
            catch
            {
            }
            return ile;
        }

        /// <summary>
        /// metoda odpowiedzialna za usuniecie wszystkich towarow w bazie
        /// </summary>
        public void UsunWszystkieTowary()
        {
            // Extra codes are removed first, then the articles of the current base.
            DB.SqlCmd("delete from wielo_kody where id=" + this._pid + "");
            DB.SqlCmd("delete from produkty where id=" + this._pid + "");
        }

        public void Dispose(ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
            {
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            }
            s_flaga.DisposeVar();
            s_id_bazy.DisposeVar();
        }
        #region metody override
        /// <summary>
        /// _pid 0 means there is no current row, so nothing is deleted.
        /// </summary>
        protected override void DelFromDB()
        {
            if (_pid == 0)
                return;
            DB.SqlCmd("delete from bazy where id=" + this._pid + "");
            DB.SqlCmd("delete from produkty where id=" + this._pid + "");
        }
        protected override void ClearFields()
        {
            this._pid = 0;
            this._id_bazy = 0;
            this._nazwa = null;
            this._rodzaj = RodzajBazyTow.Unknown;
        }
        protected override void SetFields()
        {
            // id and nazwa must be present. A failed cast of id_bazy_api or rodzaj falls back to 0
            // or Unknown.
            this._pid = (int)DT.Rows[RowIndex]["id"];
            this._nazwa = DT.Rows[RowIndex]["nazwa"].ToString();
            try
            {
                this._id_bazy = (int)DT.Rows[RowIndex]["id_bazy_api"];
            }
            catch
            {
                _id_bazy=0;
            }
            try
            {
                this._rodzaj = (RodzajBazyTow)DT.Rows[RowIndex]["rodzaj"];
            }
            catch
            {
                _rodzaj = RodzajBazyTow.Unknown;
            }
        }
        #endregion

        /// <summary>
        /// dodaje towar do bazy definowanej
        /// </summary>
        /// <param name="ean">ean towaru</param>
        /// <param name="nazwa">nazwa towaru</param>
        /// <param name="ilosc">ilosc towaru</param>
        /// <param name="cena">cena towaru</param>
        /// <returns>zwraca klase Towar (po sprawdz _db_null - true - gdy definicja towaru byla nie udana)</returns>
        public Towar DodajTowar(string ean,string nazwa,double ilosc,double cena)
        {
            T.UpdateID(_pid);
            if (_pid == 0)
            {
                T.ean = null;
                T.nazwa = null;
                T.ilosc = 0;
                T.cena = 0;
                T._db_null=true;
                return T;
            }
            // Quantity is rounded to 3 places and price to 2, for example 1.23456 becomes 1.235.
            // ToString follows the current culture, so a comma becomes a dot to keep the SQL
            // number literal valid, for example "2,5" becomes "2.5".
            ilosc = Math.Round(ilosc, 3);
            cena = Math.Round(cena, 2);                
            string loc_ilosc = ilosc.ToString().Replace(',', '.');
            string loc_cena = cena.ToString().Replace(',', '.');
            Import_eksport IE = new Import_eksport();
            nazwa = IE.PolishLetter(nazwa);
            nazwa = nazwa.Replace('\'', '`');
            ean = ean.Replace('\'', '`');
            int Err = DB.SqlCmd("insert into produkty (ean,nazwa,ilosc,cena,id) values('" + ean + "','" + nazwa + "'," + loc_ilosc + "," + loc_cena + "," + _pid + ")");
            if (Err != 0) 
            {
                T.ean = null;
                T.nazwa = null;
                T.ilosc = 0;
                T.cena = 0;
                T._db_null = true;
            }
            else
            {
                T.ean = ean;
                T.nazwa = nazwa;
                T.ilosc = ilosc;
                T.cena = cena;
                T._db_null = false;
            }
            return T;
        }

        /// <summary>
        /// znajdz towar wg ean w bazie definowanej
        /// </summary>
        /// <param name="ean">ean towaru</param>
        /// <returns>zwraca klase Towar (po sprawdz _db_null - true - gdy nie ma towaru)</returns>
        public Towar ZnajdzTowar(string ean)
        {
            T.UpdateID(_pid);
            if (_pid == 0)
            {
                T.ean = null;
                T.nazwa = null;
                T.ilosc = 0;
                T.cena = 0;
                T._db_null = true;
                return T;
            }
            DataRow y;
            y = DB.GetDR("select * from produkty where id=" + _pid + " and ean='"+SqlText(ean)+"'");
            if (y == null)
            {
                T.ean = null;
                T.nazwa = null;
                T.ilosc = 0;
                T.cena = 0;
                T._db_null = true;
            }
            else
            {
                T.ean = y["ean"].ToString();
                T.nazwa = y["nazwa"].ToString();
                T.ilosc = Convert.ToDouble(y["ilosc"]);
                T.cena = Convert.ToDouble(y["cena"]);
                T._db_null = false;
            }
            return T;
        }

        /// <summary>
        /// definiuj dodatkowe ean do artykulu
        /// </summary>
        /// <param name="ean">ean glowny</param>
        /// <param name="ean_dod">ean dodatkowy</param>
        /// <returns>true/false</returns>
        public bool DodajDodEan(string ean, string ean_dod)
        {
            if (_pid == 0)
                return false;
            ean = ean.Replace('\'', '`');
            ean_dod = ean_dod.Replace('\'', '`');
            int Err=DB.SqlCmd("insert into wielo_kody (ean,ean_dod,id) values('" + ean + "','" + ean_dod + "'," + _pid + ")");
            return Err == 0 ? true : false;
        }

        /// <summary>
        /// zdefinuj delegacje z DELOG2_API.dll
        /// </summary>
        public IntPtr Event_OdswiezBazeTow
        {
            // Setting either the pointer or the delegate starts one 100 ms poll. A second
            // assignment only replaces the target.
            set
            {
                _Event_OdswiezBazeTow = value;
                if (Timer == null)
                {
                    Timer = new Timer(100);
                    Timer.Elapsed += new ElapsedEventHandler(SendArtFromGM);
                    Timer.Enabled = true;
                }
            }
            get
            {
                return _Event_OdswiezBazeTow;
            }
        }

        /// <summary>
        /// zdefinuj delegacje z DELOG2_API.dll
        /// </summary>
        public Delegate_OdswiezBazeTow Delegacja_OdswiezBazeTow
        {
            set
            {
                _Delegate_OdswiezBazeTow = value;
                if (Timer == null)
                {
                    Timer = new Timer(100);
                    Timer.Elapsed += new ElapsedEventHandler(SendArtFromGM);
                    Timer.Enabled = true;
                }
            }
            get
            {
                return _Delegate_OdswiezBazeTow;
            }
        }

        /// <summary>
        /// wymagaz DLL=Mix
        /// wyslij zadanie 
        /// </summary>
        /// <param name="id_bazy">id bazy towarow</param>
        /// <param name="Order">od GM</param>
        /// <param name="X">wymagane</param>
        public void GetArticleFromGM(int id_bazy, CoOdswiezyc Order, ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
            {
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            }
            // A nonzero id_bazy marks a pending request, which SendArtFromGM polls for.
            s_id_bazy.WriteVar(id_bazy);
            s_flaga.WriteVar((int)Order);
        }

        /// <summary>
        /// tylko dla serwera
        /// czeka na odpowiedz od Api_ServerTerm.BazyTow.SendArtFromGM
        /// </summary>
        /// <param name="Order">true - wywolaj okno w GM z ilosca towarow w bazie
        /// false - wywolaj okno w GM z cala baza towarow</param>
        /// <param name="X">wymagane</param>
        /// <returns>-3 brak delegacji w DELOG2; 
        /// -2 nikt nie odbil (lub dalgo);
        /// -1 odebral ale nic nie zrobil;
        /// >=0 liczba towarow w bazie</returns>
        public int WaitForGM(ApiOrderForGM Order, ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
            {
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            }
            // Each try waits 100 ms. OrderIlosc waits about 3.5 s (35 tries). OrderCala waits
            // about 29 hours (1048575 tries). Any other Order gives 0 tries and returns -2 at
            // once.
            int MaxTry = 0;
            switch (Order)
            {
                case ApiOrderForGM.OrderIlosc:
                    MaxTry = 35;
                    break;
                case ApiOrderForGM.OrderCala:
                    MaxTry = 1048575;
                    break;
            }
            int i = 0;
            while (i < MaxTry)
            {
                int id_bazy = s_id_bazy.ReadVar();
                int Flaga = s_flaga.ReadVar();
                // Protocol: id 0 with flag -1 means there is no handler, and id 0 with flag >= 0
                // is the handler's result. While the handler runs, the flag is -2 and waiting
                // continues.
                if (id_bazy == 0 && Flaga == -1)
                    return -1;
                if (id_bazy == 0 && Flaga >= 0)
                    return Flaga;
                // If id_bazy is still nonzero after 3 polls, nobody took the request. The id is
                // cleared so a stale request is not picked up later.
                if (id_bazy != 0 && i > 2)
                {
                    s_id_bazy.WriteVar(0); // przywroc jak nikt nie reaguje
                    return -3;
                }
                System.Threading.Thread.Sleep(100);
                i++;
            }
            return -2;
        }

        private void SendArtFromGM(object sender, ElapsedEventArgs e)
        {
            Timer.Enabled = false;
            try
            {
                if (_Event_OdswiezBazeTow != IntPtr.Zero || _Delegate_OdswiezBazeTow != null) 
                {
                    int id_bazy = s_id_bazy.ReadVar();
                    int Flaga = s_flaga.ReadVar();
                    // An id of 0 or less means no request is pending.
                    if (id_bazy <= 0)
                        return;
                    // The id is cleared and the flag set to -2 before the call, so WaitForGM sees the
                    // request as taken and keeps waiting.
                    s_id_bazy.WriteVar(0);
                    s_flaga.WriteVar(-2);
                    int n;

                    // The flag value written by GetArticleFromGM is passed back as the CoOdswiezyc
                    // order.
                    CoOdswiezyc Q = (CoOdswiezyc)Flaga;
                    if (_Delegate_OdswiezBazeTow != null)
                    {
                        n = _Delegate_OdswiezBazeTow(id_bazy,Q);
                    }
                    else
                    {
                        Delegate_OdswiezBazeTow DlgPtr = (Delegate_OdswiezBazeTow)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(_Event_OdswiezBazeTow, typeof(Delegate_OdswiezBazeTow));
                        n = DlgPtr(id_bazy, Q);
                    }
                    // The handler's result is published as the answer: -1 for no change, otherwise the
                    // line count.
                    s_flaga.WriteVar(n);
                }
                else
                {
                    // With no handler registered, any pending request is answered at once with -1.
                    s_id_bazy.WriteVar(0);
                    s_flaga.WriteVar(-1);
                }
            }
            catch
            {
                // A handler that throws still answers the taken request with -1 (received, nothing
                // done), so WaitForGM does not wait on -2 for its whole time.
                s_flaga.WriteVar(-1);
                throw;
            }
            finally
            {
                Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Doubles apostrophes. A null input stays null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
    }
}
