using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class hanDokumentFinansowy
    {
        /// <summary>
        /// Nowy dokument finansowy danego typu. wystawil: kto wystawia dokument ("" - bez zmian).
        /// </summary>
        [Serializable]
        public partial class TypDokumentuCriteria : CriteriaBase
        {
            public TypDokumentuEnum Typ { get; private set; }
            public string Wystawil { get; private set; }

            public TypDokumentuCriteria(TypDokumentuEnum typ, string wystawil)
                : base(typeof(hanDokumentFinansowy))
            {
                Typ = typ;
                Wystawil = wystawil;
            }
        }

        /// <summary>
        /// Tworzy nowy dokument finansowy typu z kryteriów.
        /// </summary>
        public static hanDokumentFinansowy New(TypDokumentuCriteria criteria)
        {
            hanDokumentFinansowy obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new hanDokumentFinansowy();
                obj.DataPortal_Create(criteria);
            }
            else
                obj = DataPortal.Create<hanDokumentFinansowy>(criteria);
            obj.MarkClean();
            return obj;
        }

        private void DataPortal_Create(TypDokumentuCriteria criteria)
        {
            DataPortal_Create();
            IdTypuDokumentu = (int)criteria.Typ;
            if (criteria.IdWaluty.HasValue)
                IdWaluty = criteria.IdWaluty;
            if (!string.IsNullOrEmpty(criteria.Wystawil))
                Wystawil = criteria.Wystawil;
        }

        /// <summary>
        /// Kontrahent dokumentu (IdPodmiotu).
        /// </summary>
        public konKontrahent konKontrahent
        {
            get { return Related(konKontrahentProperty, IdPodmiotu, () => konKontrahent.Get(IdPodmiotu.Value)); }
            set { SetProperty(konKontrahentProperty, value); IdPodmiotu = value == null || value.IsNew ? (long?)null : value.IdKontrahenta; }
        }
        public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

        /// <summary>
        /// Suma rozliczeń dokumentu: wartość jego pozycji rozliczających rozrachunki (z IdRozrachunku);
        /// liczona przez <see cref="PrzeliczSumaRozliczenia"/>.
        /// </summary>
        public decimal SumaRozliczenia
        {
            get { return GetProperty(SumaRozliczeniaProperty); }
        }
        public static BusinessPropertyInfo<decimal> SumaRozliczeniaProperty = RegisterBusinessProperty<decimal>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<decimal>("SumaRozliczenia"));

        public void PrzeliczSumaRozliczenia()
        {
            LoadProperty(SumaRozliczeniaProperty, hanPozycjaDokumentuFinansowegos.Where(p => p.IdRozrachunku != null).Sum(p => p.Wartosc ?? 0));
        }
    }
}
