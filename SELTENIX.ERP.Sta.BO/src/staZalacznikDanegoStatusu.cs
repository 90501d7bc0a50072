using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// A file attached to a status change (staZalacznikDanegoStatusu row): of a status history entry or of a record's status.
    /// </summary>
    [Serializable]
    public class staZalacznikDanegoStatusu : EntityBOBase<staZalacznikDanegoStatusu, DAL.staZalacznikDanegoStatusu, IstaZalacznikDanegoStatusuDal>, IstaZalacznikDanegoStatusu
    {
        private staZalacznikDanegoStatusu() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(staZalacznikDanegoStatusu), info);
        }

        public static readonly BusinessPropertyInfo<long> IdZalacznikuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdZalaczniku"));
        public long IdZalaczniku { get { return GetProperty(IdZalacznikuProperty); } }

        public static readonly BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("Id"));
        public long Id { get { return GetProperty(IdProperty); } set { SetProperty(IdProperty, value); } }

        public static readonly BusinessPropertyInfo<long?> IdHistoriiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long?>("IdHistorii"));
        public long? IdHistorii { get { return GetProperty(IdHistoriiProperty); } set { SetProperty(IdHistoriiProperty, value); } }

        public static readonly BusinessPropertyInfo<long> IdPlikuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdPliku"));
        public long IdPliku { get { return GetProperty(IdPlikuProperty); } set { SetProperty(IdPlikuProperty, value); } }

        protected override object GetIdValue() { return IdZalaczniku; }

        protected override Expression<Func<DAL.staZalacznikDanegoStatusu, bool>> KeyIs(object key)
        {
            long id = Convert.ToInt64(key);
            return row => row.IdZalaczniku == id;
        }

        protected override void LoadFrom(IstaZalacznikDanegoStatusuDal row)
        {
            LoadProperty(IdZalacznikuProperty, row.IdZalaczniku);
            LoadProperty(IdProperty, row.Id);
            LoadProperty(IdHistoriiProperty, row.IdHistorii);
            LoadProperty(IdPlikuProperty, row.IdPliku);
        }

        protected override void CopyTo(DAL.staZalacznikDanegoStatusu row)
        {
            row.Id = ReadProperty(IdProperty);
            row.IdHistorii = ReadProperty(IdHistoriiProperty);
            row.IdPliku = ReadProperty(IdPlikuProperty);
        }

        protected override void FromCriteria(DAL.staZalacznikDanegoStatusu row)
        {
            if (criteria is staZalacznikDanegoStatusus.staStatusHistoriaCriteria)
                row.IdHistorii = ((staZalacznikDanegoStatusus.staStatusHistoriaCriteria)criteria).IdHistorii;
            if (criteria is staZalacznikDanegoStatusus.staStatusRekorduCriteria)
                row.Id = ((staZalacznikDanegoStatusus.staStatusRekorduCriteria)criteria).Id;
        }

        IstaStatusHistoria IstaZalacznikDanegoStatusu.staStatusHistoria
        {
            get { return IdHistorii.HasValue ? staStatusHistoria.GetChild(IdHistorii.Value) : null; }
            set { IdHistorii = value == null ? (long?)null : value.IdHistorii; }
        }

        IstaStatusRekordu IstaZalacznikDanegoStatusu.staStatusRekordu
        {
            get { return staStatusRekordu.GetChild(Id); }
            set { Id = value.Id; }
        }
    }
}
