using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Business object type (uprTypBo row) with the type name of its primary key.
    /// </summary>
    [Serializable]
    public class uprTypBo : EntityBOBase<uprTypBo, DAL.uprTypBo>, IuprTypBo
    {
        private uprTypBo() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(uprTypBo), info);
        }

        public static readonly BusinessPropertyInfo<int> IdTypuBoProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdTypuBo"));
        public int IdTypuBo { get { return GetProperty(IdTypuBoProperty); } }

        public static readonly BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }

        public static readonly BusinessPropertyInfo<string> NazwaTypuKluczaGlownegoProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NazwaTypuKluczaGlownego"));
        public string NazwaTypuKluczaGlownego { get { return GetProperty(NazwaTypuKluczaGlownegoProperty); } set { SetProperty(NazwaTypuKluczaGlownegoProperty, value); } }

        protected override long Key { get { return IdTypuBo; } }

        protected override object GetIdValue() { return IdTypuBo; }

        public override string LookupText { get { return Nazwa; } }

        protected override Expression<Func<DAL.uprTypBo, bool>> KeyIs(long id)
        {
            return row => row.IdTypuBo == (int)id;
        }

        protected override void LoadFrom(DAL.uprTypBo row)
        {
            LoadProperty(IdTypuBoProperty, row.IdTypuBo);
            LoadProperty(NazwaProperty, row.Nazwa);
            LoadProperty(NazwaTypuKluczaGlownegoProperty, row.NazwaTypuKluczaGlownego);
        }

        protected override void CopyTo(DAL.uprTypBo row)
        {
            row.Nazwa = ReadProperty(NazwaProperty);
            row.NazwaTypuKluczaGlownego = ReadProperty(NazwaTypuKluczaGlownegoProperty);
        }
    }
}
