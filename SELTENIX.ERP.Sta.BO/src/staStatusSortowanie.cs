/*
 * Maps a row that gives a status its sort position within a table to a business object keyed by
 * two ids. GetIdValue packs IdTabeli and IdStatusu into a PrimaryKeysCriteria, and KeyIs unpacks
 * it into a predicate that matches both columns. LoadFrom and CopyTo move all three values between
 * the row and the registered properties. FromCriteria presets the status on a row when a
 * staStatusCriteria is used, and the explicit staStatus property resolves IdStatusu to a status
 * object.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// The place of a status in the order of a table's statuses (staStatusSortowanie row, keyed by
    /// the table and the status).
    /// </summary>
    [Serializable]
    public class staStatusSortowanie : EntityBOBase<staStatusSortowanie, DAL.staStatusSortowanie, IstaStatusSortowanieDal>, IstaStatusSortowanie
    {
        /// <summary>The key of a row: its table and its status.</summary>
        [Serializable]
        public class PrimaryKeysCriteria
        {
            public long IdTabeli { get; set; }
            public long IdStatusu { get; set; }
        }

        private staStatusSortowanie() { }

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(staStatusSortowanie), info);
        }

        public static readonly BusinessPropertyInfo<long> IdTabeliProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdTabeli"));
        public long IdTabeli { get { return GetProperty(IdTabeliProperty); } set { SetProperty(IdTabeliProperty, value); } }

        public static readonly BusinessPropertyInfo<long> IdStatusuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdStatusu"));
        public long IdStatusu { get { return GetProperty(IdStatusuProperty); } set { SetProperty(IdStatusuProperty, value); } }

        public static readonly BusinessPropertyInfo<decimal> SortowanieProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("Sortowanie"));
        public decimal Sortowanie { get { return GetProperty(SortowanieProperty); } set { SetProperty(SortowanieProperty, value); } }

        /// <summary>
        /// A new key object is built on each call from the current property values, so it reflects
        /// any change made through the setters.
        /// </summary>
        protected override object GetIdValue() { return new PrimaryKeysCriteria { IdTabeli = IdTabeli, IdStatusu = IdStatusu }; }

        protected override Expression<Func<DAL.staStatusSortowanie, bool>> KeyIs(object key)
        {
            // The key must be a PrimaryKeysCriteria; a key of another type, such as a plain long,
            // makes this cast throw InvalidCastException.
            var k = (PrimaryKeysCriteria)key;
            return row => row.IdTabeli == k.IdTabeli && row.IdStatusu == k.IdStatusu;
        }

        protected override void LoadFrom(IstaStatusSortowanieDal row)
        {
            LoadProperty(IdTabeliProperty, row.IdTabeli);
            LoadProperty(IdStatusuProperty, row.IdStatusu);
            LoadProperty(SortowanieProperty, row.Sortowanie);
        }

        /// <summary>
        /// Both key columns are copied along with Sortowanie, because IdTabeli and IdStatusu are
        /// settable here.
        /// </summary>
        protected override void CopyTo(DAL.staStatusSortowanie row)
        {
            row.IdTabeli = ReadProperty(IdTabeliProperty);
            row.IdStatusu = ReadProperty(IdStatusuProperty);
            row.Sortowanie = ReadProperty(SortowanieProperty);
        }

        /// <summary>
        /// Only the status is preset; no criteria type here fills IdTabeli, and a criteria of
        /// another type leaves the row unchanged.
        /// </summary>
        protected override void FromCriteria(DAL.staStatusSortowanie row)
        {
            if (criteria is staStatusSortowanies.staStatusCriteria)
                row.IdStatusu = ((staStatusSortowanies.staStatusCriteria)criteria).IdStatusu;
        }

        /// <summary>
        /// IdStatusu is not nullable, so the getter calls GetChild every time and never returns
        /// null on its own, and the setter reads value.IdStatusu, so assigning null throws
        /// NullReferenceException.
        /// </summary>
        IstaStatus IstaStatusSortowanie.staStatus
        {
            get { return staStatus.GetChild(IdStatusu); }
            set { IdStatusu = value.IdStatusu; }
        }
    }
}
