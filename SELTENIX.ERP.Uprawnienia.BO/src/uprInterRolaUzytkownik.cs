/*
 * Maps one row linking a user to a role between its data-access row and a business object with
 * three registered properties. LoadFrom fills all three properties from a row, while CopyTo writes
 * back only the two foreign keys. IdRoliUzytkownika serves as both the lookup key and the
 * identity. Rola and Uzytkownik turn the foreign keys into related objects through GetChild, and
 * setting them stores only that object's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Link of a user to a role he has (uprInterRolaUzytkownik row).
    /// </summary>
    [Serializable]
    public class uprInterRolaUzytkownik : EntityBOBase<uprInterRolaUzytkownik, DAL.uprInterRolaUzytkownik>, IuprInterRolaUzytkownik
    {
        /// <summary>
        /// There is no public constructor, so code outside this class cannot create instances with
        /// new.
        /// </summary>
        private uprInterRolaUzytkownik() { }

        /// <summary>
        /// Registers each property against this type through the base RegisterProperty, then casts
        /// the result back so the static fields keep their typed info.
        /// </summary>
        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprInterRolaUzytkownik), info);
        }

        public static readonly BusinessPropertyInfo<int> IdRoliUzytkownikaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdRoliUzytkownika"));
        /// <summary>
        /// There is no setter and CopyTo never writes this value, so it is set only by LoadFrom.
        /// </summary>
        public int IdRoliUzytkownika { get { return GetProperty(IdRoliUzytkownikaProperty); } }

        public static readonly BusinessPropertyInfo<int?> IdRoliProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdRoli"));
        public int? IdRoli { get { return GetProperty(IdRoliProperty); } set { SetProperty(IdRoliProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdUzytkownika"));
        public int? IdUzytkownika { get { return GetProperty(IdUzytkownikaProperty); } set { SetProperty(IdUzytkownikaProperty, value); } }

        protected override long Key { get { return IdRoliUzytkownika; } }

        protected override object GetIdValue() { return IdRoliUzytkownika; }

        protected override Expression<Func<DAL.uprInterRolaUzytkownik, bool>> KeyIs(long id)
        {
            // The long id is cast to int to match the row column, so id 42 selects the row whose
            // IdRoliUzytkownika is 42.
            return row => row.IdRoliUzytkownika == (int)id;
        }

        protected override void LoadFrom(DAL.uprInterRolaUzytkownik row)
        {
            LoadProperty(IdRoliUzytkownikaProperty, row.IdRoliUzytkownika);
            LoadProperty(IdRoliProperty, row.IdRoli);
            LoadProperty(IdUzytkownikaProperty, row.IdUzytkownika);
        }

        protected override void CopyTo(DAL.uprInterRolaUzytkownik row)
        {
            row.IdRoli = ReadProperty(IdRoliProperty);
            row.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
        }

        /// <summary>The linked role; setting it sets IdRoli.</summary>
        public uprRola Rola
        {
            // Delegates to the explicit interface getter and casts its result, so it returns null
            // when IdRoli is null.
            get { return (uprRola)((IuprInterRolaUzytkownik)this).Rola; }
            set { IdRoli = value == null ? (int?)null : value.IdRoli; }
        }

        /// <summary>The linked user; setting it sets IdUzytkownika.</summary>
        public uprUzytkownik Uzytkownik
        {
            get { return (uprUzytkownik)((IuprInterRolaUzytkownik)this).Uzytkownik; }
            set { IdUzytkownika = value == null ? (int?)null : value.IdUzytkownika; }
        }

        IuprRola IuprInterRolaUzytkownik.Rola
        {
            // Looks up the role only when IdRoli has a value; a null IdRoli returns null with no
            // lookup.
            get { return IdRoli.HasValue ? uprRola.GetChild(IdRoli.Value) : null; }
            set { IdRoli = value == null ? (int?)null : value.IdRoli; }
        }

        IuprUzytkownik IuprInterRolaUzytkownik.Uzytkownik
        {
            // Same pattern as Rola: a null IdUzytkownika gives null without calling GetChild.
            get { return IdUzytkownika.HasValue ? uprUzytkownik.GetChild(IdUzytkownika.Value) : null; }
            set { IdUzytkownika = value == null ? (int?)null : value.IdUzytkownika; }
        }
    }
}
