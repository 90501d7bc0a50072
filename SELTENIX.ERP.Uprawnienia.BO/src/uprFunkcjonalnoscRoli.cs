using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// A functionality of the program a role is given or denied (uprFunkcjonalnoscRoli row; IdTypuZabronienia says how it is denied).
    /// </summary>
    [Serializable]
    public class uprFunkcjonalnoscRoli : EntityBOBase<uprFunkcjonalnoscRoli, DAL.uprFunkcjonalnoscRoli>, IuprFunkcjonalnoscRoli
    {
        private uprFunkcjonalnoscRoli() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprFunkcjonalnoscRoli), info);
        }

        public static readonly BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("Id"));
        public long Id { get { return GetProperty(IdProperty); } }

        public static readonly BusinessPropertyInfo<int?> IdRoliProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdRoli"));
        public int? IdRoli { get { return GetProperty(IdRoliProperty); } set { SetProperty(IdRoliProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdFunkcjonalnosciProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdFunkcjonalnosci"));
        public int? IdFunkcjonalnosci { get { return GetProperty(IdFunkcjonalnosciProperty); } set { SetProperty(IdFunkcjonalnosciProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdTypuZabronieniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdTypuZabronienia"));
        public int? IdTypuZabronienia { get { return GetProperty(IdTypuZabronieniaProperty); } set { SetProperty(IdTypuZabronieniaProperty, value); } }

        protected override long Key { get { return Id; } }

        protected override object GetIdValue() { return Id; }

        protected override Expression<Func<DAL.uprFunkcjonalnoscRoli, bool>> KeyIs(long id)
        {
            return row => row.Id == id;
        }

        protected override void LoadFrom(DAL.uprFunkcjonalnoscRoli row)
        {
            LoadProperty(IdProperty, row.Id);
            LoadProperty(IdRoliProperty, row.IdRoli);
            LoadProperty(IdFunkcjonalnosciProperty, row.IdFunkcjonalnosci);
            LoadProperty(IdTypuZabronieniaProperty, row.IdTypuZabronienia);
        }

        protected override void CopyTo(DAL.uprFunkcjonalnoscRoli row)
        {
            row.IdRoli = ReadProperty(IdRoliProperty);
            row.IdFunkcjonalnosci = ReadProperty(IdFunkcjonalnosciProperty);
            row.IdTypuZabronienia = ReadProperty(IdTypuZabronieniaProperty);
        }

        IdepFunkcjonalnosc IuprFunkcjonalnoscRoli.depFunkcjonalnosc
        {
            get { return IdFunkcjonalnosci.HasValue ? depFunkcjonalnosc.GetChild(IdFunkcjonalnosci.Value) : null; }
            set { IdFunkcjonalnosci = value == null ? (int?)null : value.IdFunkcjonalnosci; }
        }

        IuprRola IuprFunkcjonalnoscRoli.uprRola
        {
            get { return IdRoli.HasValue ? uprRola.GetChild(IdRoli.Value) : null; }
            set { IdRoli = value == null ? (int?)null : value.IdRoli; }
        }
    }
}
