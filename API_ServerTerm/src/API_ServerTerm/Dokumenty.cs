/*
 * Exposes two COM cursors over database rows: Dokumenty walks dokumenty rows and Poz_Dok walks the
 * poz_dok rows of one document. Both inherit row storage, navigation and notification handling
 * from ManageRecords. Each overrides SetFields, ClearFields and DelFromDB to copy the current row
 * into fields and to delete it. Dokumenty owns one Poz_Dok and reloads it in DajPozyDok, linking
 * positions by poz_dok.id equal to the document pid. Lookups filter the loaded DataTable with
 * Select rather than running a new query.
 */
using System;
using System.Data;
using API_Private;
using System.Runtime.InteropServices;
using ServerWiFi;

namespace API_ServerTerm
{

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("06B1ECAD-8867-45c6-BA22-B0693C979825")]
    public class Dokumenty : ManageRecords,IDokumenty
    {
        int _id_dok;
        DateTime _data_dok;
        int _id_bazy;
        string _symbol_dok;
        int _id_typu_dok;
        int _id_kontrahe;
        string _nazwa_terminala;
        int _nr_paczki;
        /// <summary>
        /// Key of the current document row and the poz_dok.id filter. ClearFields sets it to 0,
        /// which DelFromDB treats as no current row.
        /// </summary>
        int _pid;
        DB DB;
        Poz_Dok PozDok;

        /// <summary>
        /// Passes "dok_triger" to the base and loads every document ordered by pid. It then builds
        /// the single Poz_Dok instance that DajPozyDok reuses.
        /// </summary>
        public Dokumenty(DB DB)
            : base(DB, "dok_triger")
        {
            this.DB = DB;
            Odswiez("select * from dokumenty order by pid", 234553);
            PozDok = new Poz_Dok(DB, _id_dok);
        }

        
        public   int ile_dok
        {
          get {return MaxRows;}
        }

        public   bool Koniec
        {
            get { return Eof; }
        }
             
        public   int id_dok 
        {
          get {return _id_dok;}
        }
       
        public   DateTime data_dok 
        {
          get {return _data_dok;}
        }
        
        public   int id_bazy 
        {
          get {return _id_bazy;}
        }
        
        public   string symbol_dok 
        {
          get {return _symbol_dok;}
        }
        
        public   int id_typu_dok 
        {
          get {return _id_typu_dok;}
          // This setter is not part of IDokumenty. SetFields and ClearFields both reset the value
          // to 0, so a value set here lasts only until one of them next runs.
          set { _id_typu_dok = value; }
        }
        
        public   int id_kontrahe 
        {
          get {return _id_kontrahe;}
        }
        
        public   string nazwa_terminala 
        {
          get {return _nazwa_terminala;}
        }
        
        public   int nr_paczki 
        {
          get {return _nr_paczki;}
        }


        /// <summary>
        /// Reloads PozDok with the positions whose id equals the current pid, so pid 17 queries
        /// "where id=17". It then moves to the first row through ZnajdzPozycje(null). The same
        /// object comes back every time, so earlier references see the new rows.
        /// </summary>
        public Poz_Dok DajPozyDok()
        {
            PozDok.Odswiez("select * from poz_dok where id=" + _pid + " order by pid", 234553);
            return PozDok.ZnajdzPozycje(null);
        }

        /// <summary>
        /// Searches only the loaded rows, and the first match becomes the current row. An empty
        /// table or no match returns false and leaves the position unchanged.
        /// </summary>
        public bool ZnajdzDok(int pid)
        {
            if (this.DT.Rows.Count == 0)
                return false;
            DataRow[] DR = this.DT.Select("pid=" + pid);

            if (DR.Length == 0)
                return false;

            RowIndex = DT.Rows.IndexOf(DR[0]);
            SetFields();
            return true;
        }

        public bool CzySaDokumenty()
        {
            return DT.Rows.Count > 0;
        }

        /// <summary>
        /// Throws unless X is non-null and carries the expected OnlySTKnowIt value; only then is
        /// DisposeTriger called.
        /// </summary>
        public void Dispose(ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            DisposeTriger();
        }

        /// <summary>
        /// Deletes the positions before the document row, both keyed by the current pid, so no
        /// poz_dok rows are left pointing at the removed pid. With pid 0, nothing is deleted.
        /// </summary>
        protected override void DelFromDB()
        {
            if (_pid == 0)
                return;
            DB.SqlCmd("delete from poz_dok where id=" + _pid);
            DB.SqlCmd("delete from dokumenty where pid=" + _pid);
        }

        protected override void ClearFields()
        {
            _id_bazy = 0;
            _id_dok = 0;
            _symbol_dok = null;
            _nazwa_terminala = null;
            _nr_paczki = 0;
            _id_typu_dok = 0;
            _id_kontrahe = 0;
            _pid = 0;
        }

        /// <summary>
        /// A missing or DBNull id_bazy_api gives 0. The other columns are cast directly and throw
        /// if absent or of another type. id_typu_dok and id_kontrahe are not read and always end up
        /// 0.
        /// </summary>
        protected override void SetFields()
        {
            try { _id_bazy = (int)DT.Rows[RowIndex]["id_bazy_api"]; }
            catch { _id_bazy = 0; }
            _symbol_dok = DT.Rows[RowIndex]["symbol"].ToString();
            _id_dok = (int)DT.Rows[RowIndex]["id"];
            _nr_paczki = (int)DT.Rows[RowIndex]["nr_paczki"];
            _data_dok = (DateTime)DT.Rows[RowIndex]["data"];
            _nazwa_terminala = DT.Rows[RowIndex]["nazwa_terminal"].ToString();
            _id_typu_dok = 0;
            _id_kontrahe = 0;
            _pid = (int)DT.Rows[RowIndex]["pid"];
        }

        public delegate void Delegacja_NoweDok();
        /// <summary>
        /// The getter wraps the base delegate D in Delegacja_NoweDok, or returns null when D is
        /// unset. The setter wraps the value in Trigers.DelNewObject and hands it to NewObject.
        /// </summary>
        public Delegacja_NoweDok Delegate_NoweDok
        {
            get
            {
                if (D == null)
                    return null;
                Delegacja_NoweDok delega = new Delegacja_NoweDok(this.D);
                return delega;
            }
            set
            {
                API_Private.Trigers.DelNewObject Set = new API_Private.Trigers.DelNewObject(value);
                NewObject(Set);
            }
        }

        public IntPtr Event_NoweDok
        {
            get { return P; }
            set { NewObject(value); }
        }

    }


    /// <summary>
    /// Rows arrive only when Dokumenty.DajPozyDok calls Odswiez. The base gets null where Dokumenty
    /// passes a name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("B77CA201-8406-440e-83A4-8CBDB030382D")]
    public class Poz_Dok : ManageRecords,IPoz_Dok
    {
        string _ean;
        double _ilosc;
        double _cena;
        double _ilosc_zeskan;
        string _uwagi;
        int _id_dok;
        int _pid;
        DB DB;

        public Poz_Dok(DB DB, int id_dok)
            : base(DB, null)
        {
            _id_dok = id_dok;
            this.DB = DB;
        }

        
        public   string ean 
        {
          get {return _ean;}
        }
       
        public   double ilosc 
        {
          get {return _ilosc;}
        }
        
        public   double cena 
        {
          get {return _cena;}
        }
      
        public   double ilosc_zeskan 
        {
          get {return _ilosc_zeskan;}
        }

        public string uwagi
        {
            get { return _uwagi; }
        }

       
        public   int ile_poz 
        {
          get {return MaxRows;}
        }

        public bool Koniec
        {
            get { return Eof; }
        }

        /// <summary>
        /// A null ean moves to the first row. Otherwise the first row with a matching ean is
        /// chosen, with single quotes doubled for the filter, so "12'3" becomes ean='12''3'. On an
        /// empty table or no match the fields are cleared and ean reads null, but this is still
        /// returned.
        /// </summary>
        public Poz_Dok ZnajdzPozycje(string ean)
        {
            if (ean == null)  { Pierwszy(); return this;}

            if (this.DT.Rows.Count == 0) { ClearFields(); return this; }

            DataRow[] DR = this.DT.Select("ean='" + ean.Replace("'", "''") + "'");

            if (DR.Length == 0)
            { ClearFields(); return this; }

            RowIndex = DT.Rows.IndexOf(DR[0]);
            SetFields();
            return this;
        }




        /// <summary>
        /// Deletes just the one position row with this pid; 0 means there is no current row.
        /// </summary>
        protected override void DelFromDB()
        {
            if (_pid == 0)
                return;
            DB.SqlCmd("delete from poz_dok where pid=" + _pid);
        }

        protected override void ClearFields()
        {
            _ean = null;
            _ilosc = 0;
            _ilosc_zeskan = 0;
            _cena = 0;
            _pid = 0;
            _uwagi = null;
        }

        /// <summary>
        /// ilosc_zeskan is read from the row; a missing or DBNull value gives 0.
        /// </summary>
        protected override void SetFields()
        {
            _ean = DT.Rows[RowIndex]["ean"].ToString();
            _ilosc = Convert.ToDouble(DT.Rows[RowIndex]["ilosc"]);
            _cena = Convert.ToDouble(DT.Rows[RowIndex]["cena"]);
            try { _ilosc_zeskan = Convert.ToDouble(DT.Rows[RowIndex]["ilosc_zeskan"]); }
            catch { _ilosc_zeskan = 0; }
            _pid = (int)DT.Rows[RowIndex]["pid"];
            try { _uwagi = DT.Rows[RowIndex]["uwagi"].ToString(); }
            catch { _uwagi = ""; }
        }
    }

}
