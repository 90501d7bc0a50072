/*
 * Maps one row of the DAL uprInterKontekstAkcja table, which pairs a context id with an action id,
 * onto a business object with registered properties. LoadFrom fills the properties from a row, and
 * CopyTo writes the two editable ids back to a row. KeyIs builds the predicate used to find the
 * row by its key. The explicit interface members turn the stored ids into uprAkcja and uprKontekst
 * objects through GetChild.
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
    /// Link of a context to an action it allows (uprInterKontekstAkcja row).
    /// </summary>
    [Serializable]
    public class uprInterKontekstAkcja : EntityBOBase<uprInterKontekstAkcja, DAL.uprInterKontekstAkcja>, IuprInterKontekstAkcja
    {
        private uprInterKontekstAkcja() { }

        /// <summary>
        /// Registers each property against this type; the three static fields below call it while
        /// the type initialises.
        /// </summary>
        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprInterKontekstAkcja), info);
        }

        public static readonly BusinessPropertyInfo<int> IdKontekstuAkcjiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdKontekstuAkcji"));
        public int IdKontekstuAkcji { get { return GetProperty(IdKontekstuAkcjiProperty); } }

        public static readonly BusinessPropertyInfo<int?> IdKontekstuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdKontekstu"));
        public int? IdKontekstu { get { return GetProperty(IdKontekstuProperty); } set { SetProperty(IdKontekstuProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdAkcjiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdAkcji"));
        public int? IdAkcji { get { return GetProperty(IdAkcjiProperty); } set { SetProperty(IdAkcjiProperty, value); } }

        /// <summary>
        /// The int key is widened to long for the base class; KeyIs narrows it back when matching
        /// rows.
        /// </summary>
        protected override long Key { get { return IdKontekstuAkcji; } }

        protected override object GetIdValue() { return IdKontekstuAkcji; }

        protected override Expression<Func<DAL.uprInterKontekstAkcja, bool>> KeyIs(long id)
        {
            return row => row.IdKontekstuAkcji == (int)id;
        }

        protected override void LoadFrom(DAL.uprInterKontekstAkcja row)
        {
            LoadProperty(IdKontekstuAkcjiProperty, row.IdKontekstuAkcji);
            LoadProperty(IdKontekstuProperty, row.IdKontekstu);
            LoadProperty(IdAkcjiProperty, row.IdAkcji);
        }

        /// <summary>
        /// Only the two link ids are copied; the key IdKontekstuAkcji is read-only here and never
        /// written to the row.
        /// </summary>
        protected override void CopyTo(DAL.uprInterKontekstAkcja row)
        {
            row.IdKontekstu = ReadProperty(IdKontekstuProperty);
            row.IdAkcji = ReadProperty(IdAkcjiProperty);
        }

        IuprAkcja IuprInterKontekstAkcja.Akcja
        {
            // A null IdAkcji yields null without a lookup; otherwise the action is fetched by id.
            get { return IdAkcji.HasValue ? uprAkcja.GetChild(IdAkcji.Value) : null; }
            // Assigning null clears the link; otherwise only the action's id is stored.
            set { IdAkcji = value == null ? (int?)null : value.IdAkcji; }
        }

        IuprKontekst IuprInterKontekstAkcja.Kontekst
        {
            get { return IdKontekstu.HasValue ? uprKontekst.GetChild(IdKontekstu.Value) : null; }
            set { IdKontekstu = value == null ? (int?)null : value.IdKontekstu; }
        }
    }
}
