/*
 * Maps a status-change comment between its data-layer row and a business object built from
 * registered properties. LoadFrom fills every property from a row, CopyTo writes the editable ones
 * back, and KeyIs turns the key returned by GetIdValue into a predicate that finds the row.
 * FromCriteria presets the parent link on a row according to the criteria type in use. The two
 * explicit interface properties turn the nullable IdHistorii and Id into parent objects, and back
 * into ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// A comment on a status change (staKomentarz row): of a status history entry or of a record's status.
    /// </summary>
    [Serializable]
    public class staKomentarz : EntityBOBase<staKomentarz, DAL.staKomentarz, IstaKomentarzDal>, IstaKomentarz
    {
        private staKomentarz() { }

        /// <summary>
        /// Registers each property under staKomentarz and casts the result back to its typed form,
        /// so the static fields below keep their generic type; these fields initialise in textual
        /// order, so properties register in declaration order.
        /// </summary>
        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(staKomentarz), info);
        }

        public static readonly BusinessPropertyInfo<long> IdKomentarzaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdKomentarza"));
        /// <summary>
        /// IdKomentarza has no setter: only LoadFrom fills it, and CopyTo never writes it to the
        /// row.
        /// </summary>
        public long IdKomentarza { get { return GetProperty(IdKomentarzaProperty); } }

        /// <summary>
        /// Id links the comment to a record's status and IdHistorii to a history entry; both are
        /// nullable, so a comment may carry either link, both or neither.
        /// </summary>
        public static readonly BusinessPropertyInfo<long?> IdProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long?>("Id"));
        public long? Id { get { return GetProperty(IdProperty); } set { SetProperty(IdProperty, value); } }

        public static readonly BusinessPropertyInfo<long?> IdHistoriiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long?>("IdHistorii"));
        public long? IdHistorii { get { return GetProperty(IdHistoriiProperty); } set { SetProperty(IdHistoriiProperty, value); } }

        public static readonly BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty(new BusinessPropertyInfo<DateTime?>("Data"));
        public DateTime? Data { get { return GetProperty(DataProperty); } set { SetProperty(DataProperty, value); } }

        public static readonly BusinessPropertyInfo<string> KomentarzProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Komentarz"));
        public string Komentarz { get { return GetProperty(KomentarzProperty); } set { SetProperty(KomentarzProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("IdUzytkownika"));
        public int? IdUzytkownika { get { return GetProperty(IdUzytkownikaProperty); } set { SetProperty(IdUzytkownikaProperty, value); } }

        protected override object GetIdValue() { return IdKomentarza; }

        public override string LookupText { get { return Komentarz; } }

        /// <summary>
        /// Convert.ToInt64 accepts the boxed long from GetIdValue as well as other numeric keys, so
        /// an int key of 5 becomes 5L; a key it cannot convert throws before any query is built.
        /// </summary>
        protected override Expression<Func<DAL.staKomentarz, bool>> KeyIs(object key)
        {
            long id = Convert.ToInt64(key);
            return row => row.IdKomentarza == id;
        }

        protected override void LoadFrom(IstaKomentarzDal row)
        {
            LoadProperty(IdKomentarzaProperty, row.IdKomentarza);
            LoadProperty(IdProperty, row.Id);
            LoadProperty(IdHistoriiProperty, row.IdHistorii);
            LoadProperty(DataProperty, row.Data);
            LoadProperty(KomentarzProperty, row.Komentarz);
            LoadProperty(IdUzytkownikaProperty, row.IdUzytkownika);
        }

        /// <summary>
        /// The key column is left out, so only the link, date, text and user columns are copied to
        /// the row.
        /// </summary>
        protected override void CopyTo(DAL.staKomentarz row)
        {
            row.Id = ReadProperty(IdProperty);
            row.IdHistorii = ReadProperty(IdHistoriiProperty);
            row.Data = ReadProperty(DataProperty);
            row.Komentarz = ReadProperty(KomentarzProperty);
            row.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
        }

        /// <summary>
        /// The two checks are independent: a history criteria presets IdHistorii, a record-status
        /// criteria presets Id, and a criteria of any other type leaves the row unchanged.
        /// </summary>
        protected override void FromCriteria(DAL.staKomentarz row)
        {
            if (criteria is staKomentarzs.staStatusHistoriaCriteria)
                row.IdHistorii = ((staKomentarzs.staStatusHistoriaCriteria)criteria).IdHistorii;
            if (criteria is staKomentarzs.staStatusRekorduCriteria)
                row.Id = ((staKomentarzs.staStatusRekorduCriteria)criteria).Id;
        }

        /// <summary>
        /// The getter returns null without calling GetChild when IdHistorii is empty; setting null
        /// clears the link, and any other value copies its IdHistorii.
        /// </summary>
        IstaStatusHistoria IstaKomentarz.staStatusHistoria
        {
            get { return IdHistorii.HasValue ? staStatusHistoria.GetChild(IdHistorii.Value) : null; }
            set { IdHistorii = value == null ? (long?)null : value.IdHistorii; }
        }

        IstaStatusRekordu IstaKomentarz.staStatusRekordu
        {
            // Works like the history link above, but through Id and staStatusRekordu.
            get { return Id.HasValue ? staStatusRekordu.GetChild(Id.Value) : null; }
            set { Id = value == null ? (long?)null : value.Id; }
        }
    }
}
