using System;
using ServerWiFi;
using Microsoft.Win32;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using API_Private;


/// <summary>
/// Rozproszona metoda wymiany danych miedzy PDA a serwerem
/// 
/// pierwotnie stworzona z przeznaczeniem do DELOG2
/// </summary>
namespace API_ServerTerm
{
    /// <summary>
    /// The COM entry point. The constructor registers the API in shared memory and writes the
    /// default flag set.
    /// </summary>
    [Guid("5AE44A5F-26EE-4e13-1BDB-FC8D6188C854"),ClassInterface(ClassInterfaceType.None),ComVisible(true)]
    public class ServerTerm : IServerTerm
    {
        private BazyTow BT;
        private Dokumenty D;
        private NoweTowary NT;

        private DB DB=new DB();

        private Int32Shared is_active;
        private Int32Shared flags;
        private Int32Shared is_api;
        private Int32Shared s_stop_server;
        private Int32Shared s_refresh_bazy;
        private Int32Shared s_refresh_dok;
        private bool ApiRunServer;

        /// <summary>
        /// konstruktor
        /// </summary>
        public ServerTerm()
        {
            // These names are shared with serverWiFi.exe and must match on both sides.
            is_active = new Int32Shared("is_active");
            flags = new Int32Shared("st_flags");
            is_api = new Int32Shared("is_api");
            s_stop_server = new Int32Shared("st_stop_serv_term");
            s_refresh_bazy = new Int32Shared("s_refresh_bazy");
            s_refresh_dok = new Int32Shared("s_refresh_dok");
            // is_api = 1 tells the server that an API client is present.
            is_api.WriteVar(1);
            // This fixed flag set is written on every construction and replaces any earlier value.
            NieWidoczny Opcje = (NieWidoczny)8175;
            NieWidoczne(Opcje);
        }

        /// <summary>
        /// otworz baze terminala
        /// </summary>
        /// <param name="Dir">sciezka do terminal_pc.sdf (null gdy odczytac z rejestru)</param>
        /// <returns>true/false</returns>
        public bool Otworz(string Dir)
        {
            // Dir must not end with a backslash, because one is added before the file name.
            return DB.OpenDB(GetDir(Dir) + "\\terminal_pc.sdf");
        }

        /// <summary>
        /// zamknij baze terminala
        /// </summary>
        public void Zamknij()
        {
            DB.CloseDB();
        }

        /// <summary>
        /// zwraca klase informujaca o towarach
        /// </summary>
        public BazyTow BazyTow()
        {
            // Each call creates a new instance. Only the latest is kept for CloseServer to
            // dispose.
            BT = new BazyTow(DB);
            return BT;
        }

        /// <summary>
        /// zwraca klase informujaca o dokumentach
        /// </summary>
        public Dokumenty Dokumenty()
        {
            D= new Dokumenty(DB);
            return D;
        }

        /// <summary>
        /// zwraca klase informujaca o nowych towarach
        /// </summary>
        public NoweTowary NoweTowary()
        {
            NT = new NoweTowary(DB);
            return NT;
        }

        /// <summary>
        /// daje status serwera
        /// </summary>
        /// <returns>StatusSerwera</returns>
        public StatusSerwera AktywnyServer()
        {
            // The status is read and then cleared, so a second call returns Nie_aktywny until the
            // server writes a new status.
            int i=is_active.ReadVar();
            is_active.WriteVar(0);
            switch(i)
            {
                case 0:
                    return StatusSerwera.Nie_aktywny;
                case 1:
                    return StatusSerwera.Aktywny;
                case 2:
                    return StatusSerwera.Transfer_danych;
                case 3:
                    return StatusSerwera.Przetwarzanie_danych;
                default:
                    return StatusSerwera.Unknow;
            }
        }

        /// <summary>
        /// ustaw flagi (AND)
        /// </summary>
        /// <param name="co">zestaw flag</param>
        public void NieWidoczne(NieWidoczny co)
        {
            flags.WriteVar((int)co);
        }

        /// <summary>
        /// Uruchamia EXE serwera
        /// </summary>
        /// <param name="Dir">sciezka do serverWiFi.exe (null - odczyt z rejestru)</param>
        public void UruchomSerwer(string Dir)
        {
            Process D = new Process();
            D.StartInfo.FileName = GetDir(Dir) + "\\serverWiFi.exe";
            // Returns quietly if the file is missing. A failed Start is swallowed, but
            // ApiRunServer is still set.
            if (!File.Exists(D.StartInfo.FileName))
                return;
            D.StartInfo.WorkingDirectory = GetDir(Dir);
            try
            {
                D.Start();
            }
            catch
            {
            }
            ApiRunServer = true;
        }

        /// <summary>
        /// Wylacz serwer.
        /// serwer wylaczy sie, jesli nie ma aktywnych automatyzacji
        /// </summary>
        /// <param name="zawsze">zawsze wylacz serwer</param>
        public void WylaczSerwer(bool zawsze)
        {
            // Without zawsze, the stop request is sent only if this instance started the server.
            if (zawsze || ApiRunServer)
            {
                s_stop_server.WriteVar(1);
            }
        }

        /// <summary>
        /// odswiezy ekran bazy towarow w serwerze
        /// </summary>
        public void OdswiezEkranBazTow()
        {
            s_refresh_bazy.WriteVar(1);
        }

        /// <summary>
        /// odswiezy ekran dokumentow w serwerze
        /// </summary>
        public void OdswiezEkranDok()
        {
            s_refresh_dok.WriteVar(1);
        }

        /// <summary>
        /// konstruktor tylko dla serwera
        /// </summary>
        /// <param name="X"></param>
        public ServerTerm(ApiOnlySTNotApi X)
        {
            // This constructor creates only three shared variables. Members that use the others
            // cannot be called on this instance.
            TestST(X);
            is_active = new Int32Shared("is_active");
            flags = new Int32Shared("st_flags");
            is_api = new Int32Shared("is_api");
        }

        /// <summary>
        /// tylko dla serwera
        /// (do serwera)
        /// ustawia status serwera
        /// </summary>
        public void SetActiveFlag(StatusSerwera Status,ApiOnlySTNotApi X)
        {
            TestST(X);
            is_active.WriteVar((int)Status);
        }

        /// <summary>
        /// tylko dla serwera
        /// (do serwera)
        /// zamkniecie serwera, rozlaczenie bazy i wyczyszczenie pamierzi wspoldzielonej - musi byc wywolany przed wyjsciem
        /// </summary>
        public void CloseServer(ApiOnlySTNotApi X)
        {
            TestST(X);
            // The database is closed first. All disposals share one try, so the first failure
            // skips the rest.
            DB.CloseDB();
            try
            {
                is_active.DisposeVar();
                flags.DisposeVar();
                if (s_refresh_bazy != null)
                    s_refresh_bazy.DisposeVar();
                if (s_stop_server != null)
                    s_stop_server.DisposeVar();
                is_api.DisposeVar();
                if(BT != null)
                    BT.Dispose(X);
                if (D != null)
                    D.Dispose(X);
                if (NT != null)
                    NT.Dispose(X);
            }
            catch
            {
            }
        }

        /// <summary>
        /// tylko dla serwera
        /// (do serwera i API_ServerTERMINAL do okreslenie czy bylo odswiezenie ekranu)
        /// daje flagi ('0' jesli bylo automatyczne odswiezenie ekranu)
        /// </summary>
        /// <returns>NieWidoczny</returns>
        public NieWidoczny GetFlags(ApiOnlySTNotApi X)
        {
            TestST(X);
            return (NieWidoczny)flags.ReadVar();
        }

        /// <summary>
        /// (wspólne)
        /// daje informacje czy jest aktywne API
        /// </summary>
        /// <param name="X"></param>
        /// <returns></returns>
        public bool IsAPI(ApiOnlySTNotApi X)
        {
            TestST(X);
            return (is_api.ReadVar() == 1);
        }

        private void TestST(ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
            {
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            }
        }

        private string GetDir(string dir)
        {
            // If the registry read fails, this message text itself becomes the path, and the open
            // or File.Exists check that follows fails.
            string MRP = "nie ma klucza - dir w rejestrze WIN";

            if (dir != null)
            {
                return dir;
            }
            else
            {
                try
                {
                    // CreateSubKey creates the key under HKCU if it is missing. A missing "dir"
                    // value yields null.
                    RegistryKey pp = Registry.CurrentUser.CreateSubKey("Software\\Telnelix Soft\\Telnelix kolektor");
                    MRP = (string)pp.GetValue("dir");
                }
                catch { }
            }
            return MRP;
        }
    }
}
