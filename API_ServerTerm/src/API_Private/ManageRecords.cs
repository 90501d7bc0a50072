/*
 * Keeps a cursor over rows that an SQL query loads into a DataTable, and leaves the row-specific
 * work to subclasses through SetFields, ClearFields and DelFromDB. The two-argument Odswiez stores
 * the query text and then calls the parameterless Odswiez, which reloads the table and moves to
 * the first row, so it must run before any navigation. Each move keeps RowIndex within
 * 0..MaxRows-1 and calls SetFields for the row it reaches.
 */
using System;
using System.Data;
using ServerWiFi;

namespace API_Private
{
    public class ManageRecords : Trigers
    {
        protected DataTable DT;
        protected int RowIndex;
        /// <summary>
        /// MaxRows mirrors DT.Rows.Count, but Usun and subclasses that add rows change it by hand,
        /// so it must be kept in step with DT.
        /// </summary>
        protected int MaxRows;
        protected bool Eof;
        private DB DB;
        private string SqlFillCmd;

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="DB">ServerWiFi.DB</param>
        /// <param name="TrigerName">nazwa triggera w pamieci wspoldzielonej</param>
        public ManageRecords(DB DB, string TrigerName)
            : base(TrigerName)
        {
            this.DB = DB;
        }

        #region  publiczne ; Read
        /// <summary>
        /// idz do nastepnego rekordu
        /// </summary>
        /// <returns>true/false</returns>
        public bool Nastepny()
        {
            if (MaxRows == 0)
            {
                Eof = true;
                return false;
            }
            RowIndex++;
            // Past the end: with MaxRows 3, RowIndex goes from 2 to 3, is set back to 2, the last
            // row is reloaded, Eof is set and false is returned.
            if (RowIndex > MaxRows - 1)
            {
                RowIndex = MaxRows - 1;
                SetFields();
                Eof = true;
                return false;
            }
            SetFields();
            return true;
        }

        /// <summary>
        /// idz do poprzedniego rekordu
        /// </summary>
        /// <returns>true/false</returns>
        public bool Poprzedni()
        {
            if (MaxRows == 0)
                return false;
            RowIndex--;
            // Before the first row, the index is clamped to 0 and false is returned, and Eof is
            // left as it was.
            if (RowIndex == -1)
            {
                RowIndex = 0;
                SetFields();
                return false;
            }
            SetFields();
            Eof = false;
            return true;
        }

        /// <summary>
        /// idz do pierwszego
        /// </summary>
        /// <returns>true/false</returns>
        public bool Pierwszy()
        {
            if (MaxRows == 0)
            {
                Eof = true;
                return false;
            }
            Eof = false;
            RowIndex = 0;
            SetFields();
            return true;
        }

        /// <summary>
        /// idz do ostatniego
        /// </summary>
        /// <returns>true/false</returns>
        public bool Ostatni()
        {
            // Eof is set before the empty check, so it is true after this call whether or not the
            // table has rows.
            Eof = true;
            if (MaxRows == 0)
                return false;
            RowIndex = MaxRows - 1;
            SetFields();
            return true;
        }

        /// <summary>
        /// odswiez aktualna tabele i ustaw sie na pierwszym rekordzie
        /// </summary>
        public void Odswiez()
        {
            DT = DB.GetDTFromDB(SqlFillCmd);
            MaxRows = DT.Rows.Count;
            Eof = false;
            if (MaxRows == 0)
                Eof = true;
            RowIndex = 0;
            if (MaxRows == 0)
            {
                ClearFields();
            }
            else
            {
                SetFields();
            }
        }

        /// <summary>
        /// to jest metoda tylko dla COM! nie uzywaj gdy .NET
        /// </summary>
        /// <param name="SqlFillCmd">polecenie sql wypelniajace tabele</param>
        /// <param name="OnlyCOM">wymagane</param>
        public void Odswiez(string SqlFillCmd, int OnlyCOM)
        {
            // Any other second argument throws before the query text is stored.
            if (OnlyCOM != 234553)
            {
                throw new Exception("metoda tylko dla COM!");
            }
            this.SqlFillCmd = SqlFillCmd;
            Odswiez();
        }

        /// <summary>
        /// kasuje akt. rekord w bazie
        /// </summary>
        /// <returns>true/false</returns>
        public bool Usun()
        {
            if (MaxRows == 0)
                return false;

            // DelFromDB runs before the row leaves DT, while the fields still describe the row
            // being deleted.
            DelFromDB();
            DT.Rows.RemoveAt(RowIndex);
            MaxRows--;
            if (MaxRows == 0)
            {
                RowIndex = 0;
                ClearFields();
                Eof = true;
                return true;
            }
            // Example: with MaxRows 3 and RowIndex 2, MaxRows drops to 2, index 2 is past the end,
            // and Poprzedni moves to row 1 and clears Eof.
            if (RowIndex < MaxRows)
            {
                SetFields();
            }
            else
            {
                Poprzedni();
            }
            return true;
        }

        #endregion

        #region protected meody wymagane (musi byc definicja)
        /// <summary>
        /// Each of the three defaults throws, so a subclass must override them all; SetFields reads
        /// DT.Rows[RowIndex], which the callers keep in range.
        /// </summary>
        protected virtual void SetFields()
        {
            throw new Exception("zdefiniuj SetFields");
        }

        protected virtual void ClearFields()
        {
            throw new Exception("zdefiniuj ClearFields");
        }

        protected virtual void DelFromDB()
        {
            throw new Exception("zdefiniuj DelFromDB");
        }
        #endregion
    }
}
