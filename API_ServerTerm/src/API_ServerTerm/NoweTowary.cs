/*
 * Presents, as a COM cursor, the produkty rows whose id is zero or negative. It loads them once in
 * the constructor, and SetFields copies each current row, storing the negated id as id_bazy.
 * Znajdz, Dispose and DelFromDB follow the same pattern as Dokumenty. The delegate and IntPtr
 * properties register notifications through NewObject on a base given "nowe_tow_triger".
 */
using System;
using API_Private;
using System.Runtime.InteropServices;
using System.Data;
using ServerWiFi;

namespace API_ServerTerm
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("127C921D-D409-4626-B988-A5FD4CDEA18B")]
    public class NoweTowary : ManageRecords,INoweTowary
    {
        string _ean;
        string _nazwa;
        double _cena;
        int _id_bazy;
        int _pid;
        DB DB;

        public NoweTowary(DB DB)
            : base(DB, "nowe_tow_triger")
        {
            this.DB = DB;
            Odswiez("select * from produkty where id <= 0 order by pid", 234553);
        }

        public   int id_bazy 
        {
          get {return _id_bazy;}
        }

       
        public   string ean 
        {
          get {return _ean;}
        }
        
        public   string nazwa 
        {
          get {return _nazwa;}
        }
        
        public   double cena 
        {
          get {return _cena;}
        }


      
        public   int ile_poz 
        {
          get {return MaxRows;}
        }

        public bool Koniec
        {
            get { return Eof; }
        }

        public bool CzySaNoweTow()
        {
            return DT.Rows.Count > 0;
        }


        /// <summary>
        /// Finds the first loaded row with this ean. A null ean is treated as "" and single quotes
        /// are doubled for the filter. Returning false leaves the current row unchanged.
        /// </summary>
        public bool Znajdz(string ean)
        {
            if (this.DT.Rows.Count == 0)
                return false;
            DataRow[] DR = this.DT.Select("ean='" + (ean ?? "").Replace("'", "''") + "'");

            if (DR.Length == 0)
                return false;

            RowIndex = DT.Rows.IndexOf(DR[0]);
            SetFields();
            return true;
        }

        /// <summary>
        /// Uses the same guard as Dokumenty.Dispose: any X other than the expected one throws
        /// before DisposeTriger runs.
        /// </summary>
        public void Dispose(ApiOnlySTNotApi X)
        {
            if (X == null || X.OnlySTKnowIt != 564523)
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            DisposeTriger();
        }

        protected override void DelFromDB()
        {
            if (_pid == 0)
                return;
            // Removes the current row from produkty by pid; a pid of 0 from ClearFields skips the
            // delete.
            DB.SqlCmd("delete from produkty where pid=" + _pid); 
        }

        protected override void ClearFields()
        {
           _ean = null;
             _nazwa = null;
             _cena = 0;
             _pid = 0;
        }

        protected override void SetFields()
        {
            _ean = DT.Rows[RowIndex]["ean"].ToString();
            _nazwa = DT.Rows[RowIndex]["nazwa"].ToString();
            _cena = Convert.ToDouble(DT.Rows[RowIndex]["cena"]);
            _pid = (int)DT.Rows[RowIndex]["pid"];
            // The load query keeps id at or below 0, so negation gives a non-negative value: id -3
            // gives 3, and id 0 gives 0.
            _id_bazy = -(int)DT.Rows[RowIndex]["id"];
        }

        public delegate void Delegacja_NoweTowary();
        /// <summary>
        /// The getter wraps the base delegate D, or returns null when D is unset. The setter wraps
        /// the value in Trigers.DelNewObject and passes it to NewObject.
        /// </summary>
        public Delegacja_NoweTowary Delegate_NoweTowary
        {
            get
            {
                if (D == null)
                    return null;
                Delegacja_NoweTowary delega = new Delegacja_NoweTowary(this.D);
                return delega;
            }
            set
            {
                API_Private.Trigers.DelNewObject Set = new API_Private.Trigers.DelNewObject(value);
                NewObject(Set);
            }
        }

        /// <summary>
        /// For COM callers: the getter returns the stored pointer P, and the setter hands the
        /// pointer to NewObject.
        /// </summary>
        public IntPtr Event_NoweTowary
        {
            get { return P; }
            set { NewObject(value); }
        }

    }
}
