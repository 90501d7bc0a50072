/*
 * Loads one user together with the access entries and functionality entries of every role assigned
 * to that user, in a single command run through the data portal. The caller sets idUzytkownika,
 * executes the command, then reads Uzytkownik, DostepyRolUzytkownika and
 * FunkcjonalnosciRolUzytkownika. The last two lists are filled with the same role filter, so they
 * always describe the same set of roles.
 */
using System;
using System.Linq;
using System.Text;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO.Custom
{
    [Serializable]
    public class LoadUserPermissions : SELTENIX.Core.Interfaces.CommandBase<LoadUserPermissions>
    {
        private int _idUzytkownika;
        private uprDostepRolis _DostepyRolUzytkownika;
        private uprFunkcjonalnoscRolis _FunkcjonalnosciRolUzytkownika;
        private uprUzytkownik _Uzytkownik;

        /// <summary>
        /// Must be set before the command executes, because DataPortal_Execute reads it first to
        /// load the user.
        /// </summary>
        public int idUzytkownika { get { return _idUzytkownika; } set { _idUzytkownika = value; } }
        public uprDostepRolis DostepyRolUzytkownika
        {
            get { return _DostepyRolUzytkownika; }
            set { _DostepyRolUzytkownika = value; }
        }
        public uprFunkcjonalnoscRolis FunkcjonalnosciRolUzytkownika
        {
            get { return _FunkcjonalnosciRolUzytkownika; }
            set { _FunkcjonalnosciRolUzytkownika = value; }
        }
        public uprUzytkownik Uzytkownik
        {
            get { return _Uzytkownik; }
            set { _Uzytkownik = value; }
        }

        protected override void DataPortal_Execute()
        {
            this.Uzytkownik = uprUzytkownik.Get(this.idUzytkownika);
            StringBuilder sb = new StringBuilder();
            foreach (uprInterRolaUzytkownik item in this.Uzytkownik.InterRolaUzytkowniks)
            {
                if (sb.Length > 0)
                    sb.Append(",");
                sb.Append(item.IdRoli);
            }
            // With roles 3 and 7 the filter becomes IdRoli in (3,7). With no roles it becomes 1 =
            // 0, which matches no rows, so both lists come back empty rather than the query
            // failing on an empty in-list.
            string condition = sb.Length > 0 ? String.Format("IdRoli in ({0})", sb.ToString()) : "1 = 0";
            this.DostepyRolUzytkownika = uprDostepRolis.Get(new SqlQueryCriteria(condition));
            this.FunkcjonalnosciRolUzytkownika = uprFunkcjonalnoscRolis.Get(new SqlQueryCriteria(condition));
                        
        }
  }
}
