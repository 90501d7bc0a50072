using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Parametr kategorii (wiersz [dbo].[parParametr]) ze słownikiem wartości; dla rekordu czytanego
    /// przez <see cref="parKategoria.IdRekorduCriteria"/> niesie też jego wartość.
    /// </summary>
    [Serializable]
    public partial class parParametr : BusinessBase<parParametr>, IparParametrDal
    {
        public static readonly PropertyInfo<long> IdParametruProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<long>("IdParametru"));
        public long IdParametru { get { return GetProperty(IdParametruProperty); } }
        public static readonly PropertyInfo<int> IdTabeliProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int>("IdTabeli"));
        public int IdTabeli { get { return GetProperty(IdTabeliProperty); } set { SetProperty(IdTabeliProperty, value); } }
        public static readonly PropertyInfo<long?> IdKategoriiProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<long?>("IdKategorii"));
        public long? IdKategorii { get { return GetProperty(IdKategoriiProperty); } set { SetProperty(IdKategoriiProperty, value); } }
        public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }
        public static readonly PropertyInfo<bool> CzyPoleDodatkoweProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzyPoleDodatkowe"));
        public bool CzyPoleDodatkowe { get { return GetProperty(CzyPoleDodatkoweProperty); } set { SetProperty(CzyPoleDodatkoweProperty, value); } }
        public static readonly PropertyInfo<string> TypDanychProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("TypDanych"));
        public string TypDanych { get { return GetProperty(TypDanychProperty); } set { SetProperty(TypDanychProperty, value); } }
        public static readonly PropertyInfo<string> NazwaPolaDodatkowegoProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("NazwaPolaDodatkowego"));
        public string NazwaPolaDodatkowego { get { return GetProperty(NazwaPolaDodatkowegoProperty); } set { SetProperty(NazwaPolaDodatkowegoProperty, value); } }
        public static readonly PropertyInfo<bool> CzyMaSlownikProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzyMaSlownik"));
        public bool CzyMaSlownik { get { return GetProperty(CzyMaSlownikProperty); } set { SetProperty(CzyMaSlownikProperty, value); } }
        public static readonly PropertyInfo<bool> CzySlownikZewnetrznyProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzySlownikZewnetrzny"));
        public bool CzySlownikZewnetrzny { get { return GetProperty(CzySlownikZewnetrznyProperty); } set { SetProperty(CzySlownikZewnetrznyProperty, value); } }
        public static readonly PropertyInfo<int?> IdTabeliSlownikaZewnetrznegoProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int?>("IdTabeliSlownikaZewnetrznego"));
        public int? IdTabeliSlownikaZewnetrznego { get { return GetProperty(IdTabeliSlownikaZewnetrznegoProperty); } set { SetProperty(IdTabeliSlownikaZewnetrznegoProperty, value); } }
        public static readonly PropertyInfo<string> NazwaTabeliSlownikaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("NazwaTabeliSlownika"));
        public string NazwaTabeliSlownika { get { return GetProperty(NazwaTabeliSlownikaProperty); } set { SetProperty(NazwaTabeliSlownikaProperty, value); } }
        public static readonly PropertyInfo<bool> CzyDodacSlownikAutomatycznieProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzyDodacSlownikAutomatycznie"));
        public bool CzyDodacSlownikAutomatycznie { get { return GetProperty(CzyDodacSlownikAutomatycznieProperty); } set { SetProperty(CzyDodacSlownikAutomatycznieProperty, value); } }
        public static readonly PropertyInfo<bool> CzyMultiwyborProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzyMultiwybor"));
        public bool CzyMultiwybor { get { return GetProperty(CzyMultiwyborProperty); } set { SetProperty(CzyMultiwyborProperty, value); } }
        public static readonly PropertyInfo<string> WartoscDomyslnaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("WartoscDomyslna"));
        public string WartoscDomyslna { get { return GetProperty(WartoscDomyslnaProperty); } set { SetProperty(WartoscDomyslnaProperty, value); } }
        public static readonly PropertyInfo<bool> CzyWymaganyProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<bool>("CzyWymagany"));
        public bool CzyWymagany { get { return GetProperty(CzyWymaganyProperty); } set { SetProperty(CzyWymaganyProperty, value); } }
        public static readonly PropertyInfo<int?> SposobPrezentacjiSlownikaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int?>("SposobPrezentacjiSlownika"));
        public int? SposobPrezentacjiSlownika { get { return GetProperty(SposobPrezentacjiSlownikaProperty); } set { SetProperty(SposobPrezentacjiSlownikaProperty, value); } }
        public static readonly PropertyInfo<decimal?> KolejnoscProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<decimal?>("Kolejnosc"));
        public decimal? Kolejnosc { get { return GetProperty(KolejnoscProperty); } set { SetProperty(KolejnoscProperty, value); } }
        public static readonly PropertyInfo<int> IdTypuProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int>("IdTypu"));
        public int IdTypu { get { return GetProperty(IdTypuProperty); } set { SetProperty(IdTypuProperty, value); } }
        public static readonly PropertyInfo<int?> LiczbaMiejscPoPrzecinkuProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int?>("LiczbaMiejscPoPrzecinku"));
        public int? LiczbaMiejscPoPrzecinku { get { return GetProperty(LiczbaMiejscPoPrzecinkuProperty); } set { SetProperty(LiczbaMiejscPoPrzecinkuProperty, value); } }
        public static readonly PropertyInfo<string> WartoscMinProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("WartoscMin"));
        public string WartoscMin { get { return GetProperty(WartoscMinProperty); } set { SetProperty(WartoscMinProperty, value); } }
        public static readonly PropertyInfo<string> WartoscMaxProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("WartoscMax"));
        public string WartoscMax { get { return GetProperty(WartoscMaxProperty); } set { SetProperty(WartoscMaxProperty, value); } }
        public static readonly PropertyInfo<int?> LiczbaZnakowProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<int?>("LiczbaZnakow"));
        public int? LiczbaZnakow { get { return GetProperty(LiczbaZnakowProperty); } set { SetProperty(LiczbaZnakowProperty, value); } }

        /// <summary>Wartość rekordu dla parametru daty (kolumna C&lt;IdParametru&gt; tabeli par&lt;tabela&gt;).</summary>
        public static readonly PropertyInfo<DateTime?> WartoscDatyProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<DateTime?>("WartoscDaty"));
        public DateTime? WartoscDaty { get { return GetProperty(WartoscDatyProperty); } set { SetProperty(WartoscDatyProperty, value); } }
        /// <summary>Wartość rekordu dla parametru liczbowego.</summary>
        public static readonly PropertyInfo<decimal?> WartoscLiczbowaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<decimal?>("WartoscLiczbowa"));
        public decimal? WartoscLiczbowa { get { return GetProperty(WartoscLiczbowaProperty); } set { SetProperty(WartoscLiczbowaProperty, value); } }
        /// <summary>Wartość rekordu dla parametru tekstowego.</summary>
        public static readonly PropertyInfo<string> WartoscTekstowaProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<string>("WartoscTekstowa"));
        public string WartoscTekstowa { get { return GetProperty(WartoscTekstowaProperty); } set { SetProperty(WartoscTekstowaProperty, value); } }

        public static readonly PropertyInfo<parSlowniks> parSlowniksProperty = RegisterProperty(typeof(parParametr), new PropertyInfo<parSlowniks>("parSlowniks"));
        /// <summary>Wartości słownikowe parametru.</summary>
        public parSlowniks parSlowniks { get { return GetProperty(parSlowniksProperty); } }

        private parParametr() { }

        internal static parParametr NewChild()
        {
            var obj = new parParametr();
            obj.LoadProperty(parSlowniksProperty, parSlowniks.NewChild());
            obj.MarkAsChild();
            return obj;
        }

        internal static parParametr GetChild(DAL.DaLinqDataContext ctx, IparParametrDal row)
        {
            var obj = new parParametr();
            obj.Load(ctx, row);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>Parametr o identyfikatorze, ze słownikiem.</summary>
        public static parParametr Get(long id)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var obj = new parParametr();
                obj.Load(ctx, ctx.parParametrs.Single(p => p.IdParametru == id));
                obj.MarkOld();
                return obj;
            }
        }

        private void Load(DAL.DaLinqDataContext ctx, IparParametrDal row)
        {
            LoadProperty(IdParametruProperty, row.IdParametru);
            LoadProperty(IdTabeliProperty, row.IdTabeli);
            LoadProperty(IdKategoriiProperty, row.IdKategorii);
            LoadProperty(NazwaProperty, row.Nazwa);
            LoadProperty(CzyPoleDodatkoweProperty, row.CzyPoleDodatkowe);
            LoadProperty(TypDanychProperty, row.TypDanych);
            LoadProperty(NazwaPolaDodatkowegoProperty, row.NazwaPolaDodatkowego);
            LoadProperty(CzyMaSlownikProperty, row.CzyMaSlownik);
            LoadProperty(CzySlownikZewnetrznyProperty, row.CzySlownikZewnetrzny);
            LoadProperty(IdTabeliSlownikaZewnetrznegoProperty, row.IdTabeliSlownikaZewnetrznego);
            LoadProperty(NazwaTabeliSlownikaProperty, row.NazwaTabeliSlownika);
            LoadProperty(CzyDodacSlownikAutomatycznieProperty, row.CzyDodacSlownikAutomatycznie);
            LoadProperty(CzyMultiwyborProperty, row.CzyMultiwybor);
            LoadProperty(WartoscDomyslnaProperty, row.WartoscDomyslna);
            LoadProperty(CzyWymaganyProperty, row.CzyWymagany);
            LoadProperty(SposobPrezentacjiSlownikaProperty, row.SposobPrezentacjiSlownika);
            LoadProperty(KolejnoscProperty, row.Kolejnosc);
            LoadProperty(IdTypuProperty, row.IdTypu);
            LoadProperty(LiczbaMiejscPoPrzecinkuProperty, row.LiczbaMiejscPoPrzecinku);
            LoadProperty(WartoscMinProperty, row.WartoscMin);
            LoadProperty(WartoscMaxProperty, row.WartoscMax);
            LoadProperty(LiczbaZnakowProperty, row.LiczbaZnakow);
            LoadProperty(parSlowniksProperty, parSlowniks.GetChild(ctx.parSlowniks.Where(s => s.IdParametru == row.IdParametru).OrderBy(s => s.Kolejnosc).ToList()));
            LoadNazwy(ctx, row.IdKategorii, row.IdTypu);
        }

        /// <summary>Usuwa parametr (z jego wartościami słownikowymi) z bazy.</summary>
        public override void Delete()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Usun(ctx);
        }

        internal void Usun(DAL.DaLinqDataContext ctx)
        {
            foreach (parSlownik s in parSlowniks)
                s.Usun(ctx);
            ctx.deleteparParametr(IdParametru);
        }

        /// <summary>Zapisuje parametr kategorii idKategorii (tabeli idTabeli) i jego słownik.</summary>
        internal void Zapisz(DAL.DaLinqDataContext ctx, int idTabeli, long idKategorii)
        {
            LoadProperty(IdTabeliProperty, idTabeli);
            LoadProperty(IdKategoriiProperty, idKategorii);
            if (IsNew)
            {
                long? id = null;
                ctx.addparParametr(ref id, ReadProperty(IdTabeliProperty), ReadProperty(IdKategoriiProperty), ReadProperty(NazwaProperty), ReadProperty(CzyPoleDodatkoweProperty), ReadProperty(TypDanychProperty), ReadProperty(NazwaPolaDodatkowegoProperty), ReadProperty(CzyMaSlownikProperty), ReadProperty(CzySlownikZewnetrznyProperty), ReadProperty(IdTabeliSlownikaZewnetrznegoProperty), ReadProperty(NazwaTabeliSlownikaProperty), ReadProperty(CzyDodacSlownikAutomatycznieProperty), ReadProperty(CzyMultiwyborProperty), ReadProperty(WartoscDomyslnaProperty), ReadProperty(CzyWymaganyProperty), ReadProperty(SposobPrezentacjiSlownikaProperty), ReadProperty(KolejnoscProperty), ReadProperty(IdTypuProperty), ReadProperty(LiczbaMiejscPoPrzecinkuProperty), ReadProperty(WartoscMinProperty), ReadProperty(WartoscMaxProperty), ReadProperty(LiczbaZnakowProperty), Ops.CurrentSession.UserIdInt);
                LoadProperty(IdParametruProperty, id.Value);
            }
            else if (IsSelfDirty)
                ctx.updateparParametr(IdParametru, ReadProperty(IdTabeliProperty), ReadProperty(IdKategoriiProperty), ReadProperty(NazwaProperty), ReadProperty(CzyPoleDodatkoweProperty), ReadProperty(TypDanychProperty), ReadProperty(NazwaPolaDodatkowegoProperty), ReadProperty(CzyMaSlownikProperty), ReadProperty(CzySlownikZewnetrznyProperty), ReadProperty(IdTabeliSlownikaZewnetrznegoProperty), ReadProperty(NazwaTabeliSlownikaProperty), ReadProperty(CzyDodacSlownikAutomatycznieProperty), ReadProperty(CzyMultiwyborProperty), ReadProperty(WartoscDomyslnaProperty), ReadProperty(CzyWymaganyProperty), ReadProperty(SposobPrezentacjiSlownikaProperty), ReadProperty(KolejnoscProperty), ReadProperty(IdTypuProperty), ReadProperty(LiczbaMiejscPoPrzecinkuProperty), ReadProperty(WartoscMinProperty), ReadProperty(WartoscMaxProperty), ReadProperty(LiczbaZnakowProperty), Ops.CurrentSession.UserIdInt);
            parSlowniks.Zapisz(ctx, idTabeli, IdParametru);
            MarkOld();
        }

        /// <summary>Wartość rekordu w kolumnie parametru (wg jego typu); dla słownikowego - brak.</summary>
        internal object WartoscRekordu
        {
            get
            {
                switch (IdTypu)
                {
                    case (int)TypParametruEnum.Liczbowy: return WartoscLiczbowa;
                    case (int)TypParametruEnum.Tekstowy: return WartoscTekstowa;
                    case (int)TypParametruEnum.Data: return WartoscDaty;
                    default: return null;
                }
            }
        }

        /// <summary>Ustawia wartość rekordu odczytaną z kolumny parametru.</summary>
        internal void UstawWartoscRekordu(object wartosc)
        {
            if (wartosc == null || wartosc is DBNull)
                return;
            switch (IdTypu)
            {
                case (int)TypParametruEnum.Liczbowy: LoadProperty(WartoscLiczbowaProperty, Convert.ToDecimal(wartosc)); break;
                case (int)TypParametruEnum.Tekstowy: LoadProperty(WartoscTekstowaProperty, Convert.ToString(wartosc)); break;
                case (int)TypParametruEnum.Data: LoadProperty(WartoscDatyProperty, Convert.ToDateTime(wartosc)); break;
            }
        }
    }

    /// <summary>
    /// Parametry kategorii.
    /// </summary>
    [Serializable]
    public partial class parParametrs : BusinessListBase<parParametrs, parParametr>
    {
        private parParametrs()
        {
            AllowNew = true;
        }

        internal static parParametrs NewChild()
        {
            var list = new parParametrs();
            list.MarkAsChild();
            return list;
        }

        internal static parParametrs GetChild(DAL.DaLinqDataContext ctx, System.Collections.Generic.IEnumerable<IparParametrDal> rows)
        {
            var list = NewChild();
            list.RaiseListChangedEvents = false;
            foreach (var row in rows)
                list.Add(parParametr.GetChild(ctx, row));
            list.RaiseListChangedEvents = true;
            return list;
        }

        protected override object AddNewCore()
        {
            var item = parParametr.NewChild();
            Add(item);
            return item;
        }

        internal void Zapisz(DAL.DaLinqDataContext ctx, int idTabeli, long idKategorii)
        {
            foreach (parParametr p in DeletedList)
                if (!p.IsNew)
                    p.Usun(ctx);
            DeletedList.Clear();
            foreach (parParametr p in this)
                p.Zapisz(ctx, idTabeli, idKategorii);
        }
    }
}
