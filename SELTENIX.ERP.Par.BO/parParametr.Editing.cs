using System;
using System.Linq;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Parametr w edycji kategorii, w ustawianiu wartości rekordom i w filtrze (zakresy od-do).</summary>
    public partial class parParametr
    {
        public static LocalizationKey lkParametrWymagany = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "ParametrWymagany", PL = "Parametr {0} jest wymagany" };
        public static LocalizationKey lpParametrPozazakresem = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "ParametrPozazakresem", PL = "Wartość parametru {0} jest poza zakresem {1} - {2}" };
        public static LocalizationKey lpParametrPrzekroczonoIloscZnakow = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.UserInterface, Key = "ParametrPrzekroczonoIloscZnakow", PL = "Wartość parametru {0} może mieć najwyżej {1} znaków" };

        public static readonly PropertyInfo<decimal?> WartoscLiczbowaOdProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<decimal?>("WartoscLiczbowaOd"));
        public decimal? WartoscLiczbowaOd { get { return GetProperty(WartoscLiczbowaOdProperty); } set { SetProperty(WartoscLiczbowaOdProperty, value); } }
        public static readonly PropertyInfo<decimal?> WartoscLiczbowaDoProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<decimal?>("WartoscLiczbowaDo"));
        public decimal? WartoscLiczbowaDo { get { return GetProperty(WartoscLiczbowaDoProperty); } set { SetProperty(WartoscLiczbowaDoProperty, value); } }
        public static readonly PropertyInfo<DateTime?> WartoscDatyOdProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<DateTime?>("WartoscDatyOd"));
        public DateTime? WartoscDatyOd { get { return GetProperty(WartoscDatyOdProperty); } set { SetProperty(WartoscDatyOdProperty, value); } }
        public static readonly PropertyInfo<DateTime?> WartoscDatyDoProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<DateTime?>("WartoscDatyDo"));
        public DateTime? WartoscDatyDo { get { return GetProperty(WartoscDatyDoProperty); } set { SetProperty(WartoscDatyDoProperty, value); } }

        public static readonly PropertyInfo<string> NazwaKategoriiProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("NazwaKategorii"));
        /// <summary>Nazwa kategorii, do której parametr należy.</summary>
        public string NazwaKategorii { get { return GetProperty(NazwaKategoriiProperty); } }
        public static readonly PropertyInfo<string> NazwaTypuParametruProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("NazwaTypuParametru"));
        /// <summary>Nazwa typu parametru (dbo.parTypParametru).</summary>
        public string NazwaTypuParametru { get { return GetProperty(NazwaTypuParametruProperty); } set { SetProperty(NazwaTypuParametruProperty, value); } }

        public static readonly PropertyInfo<bool> WykluczProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("Wyklucz"));
        /// <summary>Czy odziedziczony parametr jest wykluczony w kategorii (dbo.parInterParametrKategoriaWykluczenie).</summary>
        public bool Wyklucz { get { return GetProperty(WykluczProperty); } set { SetProperty(WykluczProperty, value); } }
        public static readonly PropertyInfo<bool> WyczyscProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("Wyczysc"));
        /// <summary>Czy przy ustawianiu wielu rekordom wartość parametru ma być wyczyszczona.</summary>
        public bool Wyczysc { get { return GetProperty(WyczyscProperty); } set { SetProperty(WyczyscProperty, value); } }

        /// <summary>Kategoria, na której liście parametrów stoi parametr.</summary>
        public parKategoria GetParentparKategoria()
        {
            IParent lista = Parent;
            return lista == null ? null : lista.Parent as parKategoria;
        }

        /// <summary>Sprawdza reguły parametru.</summary>
        public void Validate()
        {
            ValidationRules.CheckRules();
        }

        /// <summary>Czytane z kolumn innych tabel: nazwa kategorii parametru i nazwa jego typu.</summary>
        private void LoadNazwy(DAL.DaLinqDataContext ctx, long? idKategorii, int idTypu)
        {
            LoadProperty(NazwaKategoriiProperty, ctx.parKategorias.Where(k => k.IdKategorii == idKategorii).Select(k => k.Nazwa).FirstOrDefault());
            LoadProperty(NazwaTypuParametruProperty, ctx.parTypParametrus.Where(t => t.IdTypu == idTypu).Select(t => t.Nazwa).FirstOrDefault());
        }
    }

    public partial class parParametrs
    {
        /// <summary>Parametry kategorii ze ścieżki (np. "\1\5": kategorii 1 i 5), jako lista podrzędna.</summary>
        [Serializable]
        public partial class DziedziczoneCriteria : CriteriaBase
        {
            public DziedziczoneCriteria(string sciezka) : base(typeof(parParametrs)) { Sciezka = sciezka; }
            public string Sciezka { get; private set; }
        }

        /// <summary>Nowa lista parametrów (do zapisu wartości rekordów).</summary>
        public static parParametrs New()
        {
            return new parParametrs();
        }

        public static void BeginGetChild(DziedziczoneCriteria criteria, EventHandler<DataPortalResult<parParametrs>> handler)
        {
            DataPortal.BeginFetch<parParametrs>(criteria, handler);
        }

        private void DataPortal_Fetch(DziedziczoneCriteria criteria)
        {
            var nadrzedne = (criteria.Sciezka ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).Cast<long?>().ToList();
            MarkAsChild();
            RaiseListChangedEvents = false;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                foreach (var row in ctx.parParametrs.Where(p => nadrzedne.Contains(p.IdKategorii)).OrderBy(p => p.Kolejnosc).ToList())
                    Add(parParametr.GetChild(ctx, row));
            RaiseListChangedEvents = true;
        }

        /// <summary>Zapomina parametry usunięte z listy (podmienione), tak by zapis ich nie usuwał.</summary>
        public void RemoveDeleted()
        {
            DeletedList.Clear();
        }
    }
}
