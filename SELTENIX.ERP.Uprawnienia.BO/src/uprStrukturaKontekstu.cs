using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Link of a context to its parent context (uprStrukturaKontekstu row), through the parent's property.
    /// </summary>
    [Serializable]
    public class uprStrukturaKontekstu : EntityBOBase<uprStrukturaKontekstu, DAL.uprStrukturaKontekstu>, IuprStrukturaKontekstu
    {
        private uprStrukturaKontekstu() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprStrukturaKontekstu), info);
        }

        public static readonly BusinessPropertyInfo<int> IdStrukturyKOntekstuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdStrukturyKOntekstu"));
        public int IdStrukturyKOntekstu { get { return GetProperty(IdStrukturyKOntekstuProperty); } }

        public static readonly BusinessPropertyInfo<int?> IdKontekstuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdKontekstu"));
        public int? IdKontekstu { get { return GetProperty(IdKontekstuProperty); } set { SetProperty(IdKontekstuProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdNadKontekstuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdNadKontekstu"));
        public int? IdNadKontekstu { get { return GetProperty(IdNadKontekstuProperty); } set { SetProperty(IdNadKontekstuProperty, value); } }

        public static readonly BusinessPropertyInfo<string> NazwaNadrzednejWlasciwosciProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NazwaNadrzednejWlasciwosci"));
        public string NazwaNadrzednejWlasciwosci { get { return GetProperty(NazwaNadrzednejWlasciwosciProperty); } set { SetProperty(NazwaNadrzednejWlasciwosciProperty, value); } }

        protected override long Key { get { return IdStrukturyKOntekstu; } }

        protected override object GetIdValue() { return IdStrukturyKOntekstu; }

        public override string LookupText { get { return NazwaNadrzednejWlasciwosci; } }

        protected override Expression<Func<DAL.uprStrukturaKontekstu, bool>> KeyIs(long id)
        {
            return row => row.IdStrukturyKOntekstu == (int)id;
        }

        protected override void LoadFrom(DAL.uprStrukturaKontekstu row)
        {
            LoadProperty(IdStrukturyKOntekstuProperty, row.IdStrukturyKOntekstu);
            LoadProperty(IdKontekstuProperty, row.IdKontekstu);
            LoadProperty(IdNadKontekstuProperty, row.IdNadKontekstu);
            LoadProperty(NazwaNadrzednejWlasciwosciProperty, row.NazwaNadrzednejWlasciwosci);
        }

        protected override void CopyTo(DAL.uprStrukturaKontekstu row)
        {
            row.IdKontekstu = ReadProperty(IdKontekstuProperty);
            row.IdNadKontekstu = ReadProperty(IdNadKontekstuProperty);
            row.NazwaNadrzednejWlasciwosci = ReadProperty(NazwaNadrzednejWlasciwosciProperty);
        }

        IuprKontekst IuprStrukturaKontekstu.Kontekst
        {
            get { return IdKontekstu.HasValue ? uprKontekst.GetChild(IdKontekstu.Value) : null; }
            set { IdKontekstu = value == null ? (int?)null : value.IdKontekstu; }
        }

        IuprKontekst IuprStrukturaKontekstu.NadKontekst
        {
            get { return IdNadKontekstu.HasValue ? uprKontekst.GetChild(IdNadKontekstu.Value) : null; }
            set { IdNadKontekstu = value == null ? (int?)null : value.IdKontekstu; }
        }
    }
}
