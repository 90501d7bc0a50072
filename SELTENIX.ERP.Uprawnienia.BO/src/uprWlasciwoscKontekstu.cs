using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Property of a context (uprWlasciwoscKontekstu row) that a role access can be limited by.
    /// </summary>
    [Serializable]
    public class uprWlasciwoscKontekstu : EntityBOBase<uprWlasciwoscKontekstu, DAL.uprWlasciwoscKontekstu>, IuprWlasciwoscKontekstu
    {
        private uprWlasciwoscKontekstu() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprWlasciwoscKontekstu), info);
        }

        public static readonly BusinessPropertyInfo<int> IdWlasciwosciProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdWlasciwosci"));
        public int IdWlasciwosci { get { return GetProperty(IdWlasciwosciProperty); } }

        public static readonly BusinessPropertyInfo<int?> IdKontekstuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdKontekstu"));
        public int? IdKontekstu { get { return GetProperty(IdKontekstuProperty); } set { SetProperty(IdKontekstuProperty, value); } }

        public static readonly BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }

        public static readonly BusinessPropertyInfo<bool?> FromSqlProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool?>("FromSql"));
        public bool? FromSql { get { return GetProperty(FromSqlProperty); } set { SetProperty(FromSqlProperty, value); } }

        public static readonly BusinessPropertyInfo<bool?> InUiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool?>("InUi"));
        public bool? InUi { get { return GetProperty(InUiProperty); } set { SetProperty(InUiProperty, value); } }

        protected override long Key { get { return IdWlasciwosci; } }

        protected override object GetIdValue() { return IdWlasciwosci; }

        public override string LookupText { get { return Nazwa; } }

        protected override Expression<Func<DAL.uprWlasciwoscKontekstu, bool>> KeyIs(long id)
        {
            return row => row.IdWlasciwosci == (int)id;
        }

        protected override void LoadFrom(DAL.uprWlasciwoscKontekstu row)
        {
            LoadProperty(IdWlasciwosciProperty, row.IdWlasciwosci);
            LoadProperty(IdKontekstuProperty, row.IdKontekstu);
            LoadProperty(NazwaProperty, row.Nazwa);
            LoadProperty(FromSqlProperty, row.FromSql);
            LoadProperty(InUiProperty, row.InUi);
        }

        protected override void CopyTo(DAL.uprWlasciwoscKontekstu row)
        {
            row.IdKontekstu = ReadProperty(IdKontekstuProperty);
            row.Nazwa = ReadProperty(NazwaProperty);
            row.FromSql = ReadProperty(FromSqlProperty);
            row.InUi = ReadProperty(InUiProperty);
        }

        IList<IuprDostepRoli> IuprWlasciwoscKontekstu.uprDostepRolis
        {
            get { return uprDostepRolis.GetChild(new uprDostepRolis.uprWlasciwoscKontekstuCriteria(IdWlasciwosci)).Cast<IuprDostepRoli>().ToList(); }
            set { throw new NotSupportedException(); }
        }
    }
}
