using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Permission level (uprUprawnienie row) a role access grants.
    /// </summary>
    [Serializable]
    public class uprUprawnienie : EntityBOBase<uprUprawnienie, DAL.uprUprawnienie>, IuprUprawnienie
    {
        private uprUprawnienie() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprUprawnienie), info);
        }

        public static readonly BusinessPropertyInfo<int> IdUprawnieniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdUprawnienia"));
        public int IdUprawnienia { get { return GetProperty(IdUprawnieniaProperty); } set { SetProperty(IdUprawnieniaProperty, value); } }

        public static readonly BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }

        protected override long Key { get { return IdUprawnienia; } }

        protected override object GetIdValue() { return IdUprawnienia; }

        public override string LookupText { get { return Nazwa; } }

        protected override Expression<Func<DAL.uprUprawnienie, bool>> KeyIs(long id)
        {
            return row => row.IdUprawnienia == (int)id;
        }

        protected override void LoadFrom(DAL.uprUprawnienie row)
        {
            LoadProperty(IdUprawnieniaProperty, row.IdUprawnienia);
            LoadProperty(NazwaProperty, row.Nazwa);
        }

        protected override void CopyTo(DAL.uprUprawnienie row)
        {
            row.Nazwa = ReadProperty(NazwaProperty);
        }

        IList<IuprDostepRoli> IuprUprawnienie.DostepRolis
        {
            get { return uprDostepRolis.GetChild(new uprDostepRolis.UprawnienieCriteria(IdUprawnienia)).Cast<IuprDostepRoli>().ToList(); }
            set { throw new NotSupportedException(); }
        }
    }
}
