/*
 * Defines the business object for one action row, built on EntityBOBase, with its values held in
 * registered properties rather than fields. LoadFrom fills both properties from a data-layer row,
 * and CopyTo writes back only the name. Key, GetIdValue and KeyIs identify the row by IdAkcji. The
 * two IuprAkcja list properties are read-only views that query related records on every read.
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
    /// Action (uprAkcja row): a named operation that a context allows.
    /// </summary>
    [Serializable]
    public class uprAkcja : EntityBOBase<uprAkcja, DAL.uprAkcja>, IuprAkcja
    {
        private uprAkcja() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprAkcja), info);
        }

        public static readonly BusinessPropertyInfo<int> IdAkcjiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdAkcji"));
        /// <summary>
        /// Read-only to callers; within this class it is set only through LoadProperty in LoadFrom.
        /// </summary>
        public int IdAkcji { get { return GetProperty(IdAkcjiProperty); } }

        public static readonly BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }

        protected override long Key { get { return IdAkcji; } }

        protected override object GetIdValue() { return IdAkcji; }

        public override string LookupText { get { return Nazwa; } }

        protected override Expression<Func<DAL.uprAkcja, bool>> KeyIs(long id)
        {
            // The long id is cast to int because the column is an int. For example, a Key of 42
            // yields the filter row.IdAkcji == 42.
            return row => row.IdAkcji == (int)id;
        }

        protected override void LoadFrom(DAL.uprAkcja row)
        {
            LoadProperty(IdAkcjiProperty, row.IdAkcji);
            LoadProperty(NazwaProperty, row.Nazwa);
        }

        protected override void CopyTo(DAL.uprAkcja row)
        {
            row.Nazwa = ReadProperty(NazwaProperty);
        }

        IList<IuprDostepRoli> IuprAkcja.DostepRolis
        {
            // Each read runs a new query, and the uprAkcjaSimple copy constructor reads this
            // property twice: once for its null check and once for the loop. Assigning throws
            // NotSupportedException.
            get { return uprDostepRolis.GetChild(new uprDostepRolis.AkcjaCriteria(IdAkcji)).Cast<IuprDostepRoli>().ToList(); }
            set { throw new NotSupportedException(); }
        }

        IList<IuprInterKontekstAkcja> IuprAkcja.InterKontekstAkcjas
        {
            get { return uprInterKontekstAkcjas.Get(new uprInterKontekstAkcjas.AkcjaCriteria(IdAkcji)).Cast<IuprInterKontekstAkcja>().ToList(); }
            set { throw new NotSupportedException(); }
        }
    }
}
