using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// A status an object of a table can have (staStatus row): its code, name, description and colours.
    /// </summary>
    [Serializable]
    public partial class staStatus : EntityBOBase<staStatus, DAL.staStatus, IstaStatusDal>, IstaStatus
    {
        private staStatus() { }

        /// <summary>Names of the status codes (KodStatusu: none, 1-4) shown when statuses are managed.</summary>
        public static LocalizationKey lkNieSprecyzowana = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "staStatus.NieSprecyzowana", PL = "Nie sprecyzowana" };
        public static LocalizationKey lkNieZrealizowane = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "staStatus.NieZrealizowane", PL = "Nie zrealizowane" };
        public static LocalizationKey lkCzesciowoZrealizowane = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "staStatus.CzesciowoZrealizowane", PL = "Częściowo zrealizowane" };
        public static LocalizationKey lkZrealizowane = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "staStatus.Zrealizowane", PL = "Zrealizowane" };
        public static LocalizationKey lkAnulowane = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "staStatus.Anulowane", PL = "Anulowane" };

        private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(typeof(staStatus), info);
        }

        public static readonly BusinessPropertyInfo<long> IdStatusuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdStatusu"));
        public long IdStatusu { get { return GetProperty(IdStatusuProperty); } }

        public static readonly BusinessPropertyInfo<long?> IdTabeliProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long?>("IdTabeli"));
        public long? IdTabeli { get { return GetProperty(IdTabeliProperty); } set { SetProperty(IdTabeliProperty, value); } }

        public static readonly BusinessPropertyInfo<string> KodStatusuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("KodStatusu"));
        public string KodStatusu { get { return GetProperty(KodStatusuProperty); } set { SetProperty(KodStatusuProperty, value); } }

        public static readonly BusinessPropertyInfo<bool> CzySystemowyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("CzySystemowy"));
        public bool CzySystemowy { get { return GetProperty(CzySystemowyProperty); } set { SetProperty(CzySystemowyProperty, value); } }

        public static readonly BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }

        public static readonly BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Opis"));
        public string Opis { get { return GetProperty(OpisProperty); } set { SetProperty(OpisProperty, value); } }

        public static readonly BusinessPropertyInfo<bool> CzyPropozycjaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("CzyPropozycja"));
        public bool CzyPropozycja { get { return GetProperty(CzyPropozycjaProperty); } set { SetProperty(CzyPropozycjaProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> KolorProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("Kolor"));
        public int? Kolor { get { return GetProperty(KolorProperty); } set { SetProperty(KolorProperty, value); } }

        public static readonly BusinessPropertyInfo<int?> KolorTlaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int?>("KolorTla"));
        public int? KolorTla { get { return GetProperty(KolorTlaProperty); } set { SetProperty(KolorTlaProperty, value); } }

        /// <summary>
        /// The status's place in the order of its table's statuses (kept in staStatusSortowanie).
        /// </summary>
        public static readonly BusinessPropertyInfo<decimal?> IndexSortowaniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal?>("IndexSortowania"));
        public decimal? IndexSortowania { get { return GetProperty(IndexSortowaniaProperty); } set { SetProperty(IndexSortowaniaProperty, value); } }

        protected override object GetIdValue() { return IdStatusu; }

        public override string LookupText { get { return Nazwa; } }

        protected override Expression<Func<DAL.staStatus, bool>> KeyIs(object key)
        {
            long id = Convert.ToInt64(key);
            return row => row.IdStatusu == id;
        }

        protected override void LoadFrom(IstaStatusDal row)
        {
            LoadProperty(IdStatusuProperty, row.IdStatusu);
            LoadProperty(IdTabeliProperty, row.IdTabeli);
            LoadProperty(KodStatusuProperty, row.KodStatusu);
            LoadProperty(CzySystemowyProperty, row.CzySystemowy);
            LoadProperty(NazwaProperty, row.Nazwa);
            LoadProperty(OpisProperty, row.Opis);
            LoadProperty(CzyPropozycjaProperty, row.CzyPropozycja);
            LoadProperty(KolorProperty, row.Kolor);
            LoadProperty(KolorTlaProperty, row.KolorTla);
        }

        protected override void CopyTo(DAL.staStatus row)
        {
            row.IdTabeli = ReadProperty(IdTabeliProperty);
            row.KodStatusu = ReadProperty(KodStatusuProperty);
            row.CzySystemowy = ReadProperty(CzySystemowyProperty);
            row.Nazwa = ReadProperty(NazwaProperty);
            row.Opis = ReadProperty(OpisProperty);
            row.CzyPropozycja = ReadProperty(CzyPropozycjaProperty);
            row.Kolor = ReadProperty(KolorProperty);
            row.KolorTla = ReadProperty(KolorTlaProperty);
        }

        IEnumerable<IstaStatusHistoria> IstaStatus.staStatusHistorias
        {
            get { return staStatusHistorias.GetChild(new staStatusHistorias.staStatusCriteria(IdStatusu)).Cast<IstaStatusHistoria>(); }
            set { throw new NotSupportedException(); }
        }

        IEnumerable<IstaStatusRekordu> IstaStatus.staStatusRekordus
        {
            get { return staStatusRekordus.GetChild(new staStatusRekordus.staStatusCriteria(IdStatusu)).Cast<IstaStatusRekordu>(); }
            set { throw new NotSupportedException(); }
        }

        IEnumerable<IstaStatusSortowanie> IstaStatus.staStatusSortowanies
        {
            get { return staStatusSortowanies.GetChild(new staStatusSortowanies.staStatusCriteria(IdStatusu)).Cast<IstaStatusSortowanie>(); }
            set { throw new NotSupportedException(); }
        }
    }
}
