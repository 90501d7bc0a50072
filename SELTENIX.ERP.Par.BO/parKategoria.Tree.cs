using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO.DAL;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Kategoria jako węzeł drzewa kategorii tabeli (kategorie podrzędne i nadrzędna).</summary>
    public partial class parKategoria : IStructured, IEditableStatus
    {
        [NonSerialized]
        private List<parKategoria> _children = new List<parKategoria>();
        [NonSerialized]
        private parKategoria _parentTree;

        /// <summary>Kategorie podrzędne (IdNadKategorii = IdKategorii), w kolejności listy.</summary>
        public List<parKategoria> Children { get { return _children ?? (_children = new List<parKategoria>()); } }

        /// <summary>Kategoria nadrzędna w drzewie (null dla kategorii najwyższego poziomu).</summary>
        public object ParentTree { get { return _parentTree; } }

        IList IStructured.Children { get { return Children; } }

        public static readonly PropertyInfo<parInterParametrKategoriaWykluczenies> parInterParametrKategoriaWykluczeniesProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<parInterParametrKategoriaWykluczenies>("parInterParametrKategoriaWykluczenies"));
        /// <summary>Wykluczenia odziedziczonych parametrów w tej kategorii i w kategoriach z jej ścieżki.</summary>
        public parInterParametrKategoriaWykluczenies parInterParametrKategoriaWykluczenies { get { return GetProperty(parInterParametrKategoriaWykluczeniesProperty); } }
        public static readonly PropertyInfo<parInterSlownikKategoriaWykluczenies> parInterSlownikKategoriaWykluczeniesProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<parInterSlownikKategoriaWykluczenies>("parInterSlownikKategoriaWykluczenies"));
        /// <summary>Wykluczenia odziedziczonych wartości słownikowych w tej kategorii i w kategoriach z jej ścieżki.</summary>
        public parInterSlownikKategoriaWykluczenies parInterSlownikKategoriaWykluczenies { get { return GetProperty(parInterSlownikKategoriaWykluczeniesProperty); } }

        /// <summary>Czy rekordy mają już wybrane wartości słownikowe tej kategorii (dbo.parInterRekordSlownik).</summary>
        public bool CzySaPowiazaneObiety { get; private set; }

        public new void MarkDirty() { base.MarkDirty(); }
        public new void MarkClean() { base.MarkClean(); }

        /// <summary>Zmieniono wybór wartości parametrów: kategoria jest do zapisu.</summary>
        public void ZmianaParametrow()
        {
            MarkDirty();
        }

        /// <summary>
        /// Czyta wykluczenia kategorii i kategorii z jej ścieżki, oznacza nimi odziedziczone parametry
        /// i wartości słownikowe (Wyklucz) i sprawdza, czy rekordy używają kategorii.
        /// </summary>
        private void LoadWykluczenia(DaLinqDataContext ctx)
        {
            List<long> kategorie = (Sciezka ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
            kategorie.Add(IdKategorii);
            var parametry = parInterParametrKategoriaWykluczenies.Get(ctx.parInterParametrKategoriaWykluczenies.Where(w => kategorie.Contains(w.IdKategorii)).ToList());
            var slowniki = parInterSlownikKategoriaWykluczenies.Get(ctx.parInterSlownikKategoriaWykluczenies.Where(w => kategorie.Contains(w.IdKategorii)).ToList());
            LoadProperty(parInterParametrKategoriaWykluczeniesProperty, parametry);
            LoadProperty(parInterSlownikKategoriaWykluczeniesProperty, slowniki);
            UstawParametryDziedziczone();
            long id = IdKategorii;
            CzySaPowiazaneObiety = ctx.parInterRekordSlowniks.Any(r => r.IdKategorii == id);
        }

        /// <summary>Oznacza odziedziczone parametry i ich wartości słownikowe wykluczeniami kategorii (Wyklucz).</summary>
        public void UstawParametryDziedziczone()
        {
            var parametry = parInterParametrKategoriaWykluczenies;
            var slowniki = parInterSlownikKategoriaWykluczenies;
            if (ParametryDziedziczone == null)
                return;
            foreach (parParametr p in ParametryDziedziczone)
            {
                p.LoadWyklucz(parametry != null && parametry.Zawiera(p.IdParametru));
                foreach (parSlownik s in p.parSlowniks)
                    s.LoadWyklucz(slowniki != null && slowniki.Zawiera(s.IdSlownika));
            }
        }

        /// <summary>Czy kategorię można zmieniać.</summary>
        public bool IsEditable { get; set; } = true;

        /// <summary>
        /// Zapisuje wykluczenia ustawione w tej kategorii (Wyklucz odziedziczonych parametrów i ich
        /// wartości słownikowych); wykluczenia kategorii ze ścieżki zostają.
        /// </summary>
        private void ZapiszWykluczenia(DaLinqDataContext ctx)
        {
            long id = IdKategorii;
            var parametry = ctx.parInterParametrKategoriaWykluczenies.Where(w => w.IdKategorii == id).Select(w => w.IdParametru).ToList();
            var slowniki = ctx.parInterSlownikKategoriaWykluczenies.Where(w => w.IdKategorii == id).Select(w => w.IdSlownika).ToList();
            var nadrzedne = parInterParametrKategoriaWykluczenies;
            var nadrzedneSlowniki = parInterSlownikKategoriaWykluczenies;
            foreach (parParametr p in ParametryDziedziczone)
            {
                bool zapisane = parametry.Contains(p.IdParametru);
                bool wNadrzednej = !zapisane && nadrzedne != null && nadrzedne.Zawiera(p.IdParametru);
                if (p.Wyklucz && !zapisane && !wNadrzednej)
                    ctx.addparInterParametrKategoriaWykluczenie(id, p.IdParametru, Ops.CurrentSession.UserIdInt);
                else if (!p.Wyklucz && zapisane)
                    ctx.deleteparInterParametrKategoriaWykluczenie(id, p.IdParametru);
                foreach (parSlownik s in p.parSlowniks)
                {
                    bool zapisany = slowniki.Contains(s.IdSlownika);
                    bool sWNadrzednej = !zapisany && nadrzedneSlowniki != null && nadrzedneSlowniki.Zawiera(s.IdSlownika);
                    if (s.Wyklucz && !zapisany && !sWNadrzednej)
                        ctx.addparInterSlownikKategoriaWykluczenie(s.IdSlownika, id, Ops.CurrentSession.UserIdInt);
                    else if (!s.Wyklucz && zapisany)
                        ctx.deleteparInterSlownikKategoriaWykluczenie(s.IdSlownika, id);
                }
            }
        }

        public static readonly PropertyInfo<string> PelnaSciezkaProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<string>("PelnaSciezka"));

        /// <summary>Nazwy kategorii nadrzędnych (pokazywana ścieżka kategorii).</summary>
        public string PelnaSciezka { get { return GetProperty(PelnaSciezkaProperty); } set { SetProperty(PelnaSciezkaProperty, value); } }

        /// <summary>Ścieżka i kategoria nadrzędna, jakie kategoria miała przy odczycie.</summary>
        public string SciezkaOld { get; private set; }
        public long? IdNadKategoriiOld { get; private set; }

        /// <summary>Kategoria, przed którą / za którą stoi nowa kategoria na liście rodzeństwa.</summary>
        public long? IdKategoriiPrzed { get; set; }
        public long? IdKategoriiPo { get; set; }

        /// <summary>Identyfikatory kategorii rodzeństwa (0 - ta kategoria, gdy nowa) w nowej kolejności.</summary>
        public List<long> Kolejnosci { get; set; }

        /// <summary>Czy zapis ma nadać kategoriom z <see cref="Kolejnosci"/> kolejność wg listy.</summary>
        public bool AktualizujKolejnosc { get; set; }

        /// <summary>Czy kategoria jest ustawiana wielu rekordom naraz.</summary>
        public bool CzyOperacjaGrupowa { get; set; }

        /// <summary>Identyfikatory ścieżki z tą kategorią, np. "\4\9" (kategoria 9 pod kategorią 4).</summary>
        public string PobierzPelnaSciezkaId()
        {
            return Sciezka + "\\" + IdKategorii;
        }

        /// <summary>Nazwy kategorii od najwyższej do tej, rozdzielone separatorem, np. "Odzież\\Buty".</summary>
        public string PobierzPelnaSciezka(char separator = '\\')
        {
            var nazwy = new List<string>();
            for (parKategoria k = this; k != null; k = k._parentTree)
                nazwy.Insert(0, k.Nazwa);
            return string.Join(separator.ToString(), nazwy);
        }

        /// <summary>Nadaje kategorii (kopii) identyfikator innej kategorii.</summary>
        public void SetKategorii(long idKategorii)
        {
            LoadProperty(IdKategoriiProperty, idKategorii);
        }

        /// <summary>Nowa kategoria tabeli pod kategorią nadrzędną (null - najwyższy poziom).</summary>
        [Serializable]
        public partial class NadKategoriaCriteria : CriteriaBase
        {
            public NadKategoriaCriteria(long? idNadKategorii, int idTabeli) : base(typeof(parKategoria))
            {
                IdNadKategorii = idNadKategorii;
                IdTabeli = idTabeli;
            }

            public long? IdNadKategorii { get; private set; }
            public int IdTabeli { get; private set; }
        }

        public static void BeginNew(NadKategoriaCriteria criteria, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            DataPortal.BeginCreate<parKategoria>(criteria, handler);
        }

        public static void BeginGet(long idKategorii, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            DataPortal.BeginFetch<parKategoria>(new SingleCriteria<parKategoria, long>(idKategorii), handler);
        }

        public static void BeginDelete(long idKategorii, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            DataPortal.BeginDelete<parKategoria>(new SingleCriteria<parKategoria, long>(idKategorii), handler);
        }

        private void DataPortal_Create(NadKategoriaCriteria criteria)
        {
            LoadProperty(parParametrsProperty, parParametrs.NewChild());
            LoadProperty(ParametryDziedziczoneProperty, parParametrs.NewChild());
            IdTabeli = criteria.IdTabeli;
            IdNadKategorii = criteria.IdNadKategorii;
            if (criteria.IdNadKategorii.HasValue)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    parKategoria nad = Get(criteria.IdNadKategorii.Value, ctx);
                    Sciezka = nad.PobierzPelnaSciezkaId();
                    Poziom = nad.Poziom + 1;
                    var nadrzedne = Sciezka.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).Cast<long?>().ToList();
                    LoadProperty(ParametryDziedziczoneProperty, parParametrs.GetChild(ctx, ctx.parParametrs.Where(p => nadrzedne.Contains(p.IdKategorii)).OrderBy(p => p.Kolejnosc).ToList()));
                }
            }
        }

        private void DataPortal_Fetch(SingleCriteria<parKategoria, long> criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx, ctx.parKategorias.Single(k => k.IdKategorii == criteria.Value));
        }

        private void DataPortal_Delete(SingleCriteria<parKategoria, long> criteria)
        {
            Get(criteria.Value).Delete();
        }

        /// <summary>Nadaje kategoriom z <see cref="Kolejnosci"/> kolejność 1, 2, ... (0 na liście to ta kategoria).</summary>
        private void ZapiszKolejnosc(DaLinqDataContext ctx)
        {
            if (!AktualizujKolejnosc || Kolejnosci == null)
                return;
            for (int i = 0; i < Kolejnosci.Count; i++)
                ctx.ExecuteCommand("update dbo.parKategoria set Kolejnosc = {0} where IdKategorii = {1}", i + 1, Kolejnosci[i] == 0 ? IdKategorii : Kolejnosci[i]);
            AktualizujKolejnosc = false;
        }

        /// <summary>
        /// Wiąże kategorie w drzewo: każda kategoria dostaje dzieci (kategorie, których IdNadKategorii
        /// jest jej identyfikatorem) w kolejności listy i swoją kategorię nadrzędną.
        /// </summary>
        internal static void PowiazDrzewo(IEnumerable<parKategoria> kategorie)
        {
            List<parKategoria> lista = kategorie.ToList();
            Dictionary<long, parKategoria> poId = lista.ToDictionary(k => k.IdKategorii);
            foreach (parKategoria k in lista)
            {
                k.Children.Clear();
                k._parentTree = null;
            }
            foreach (parKategoria k in lista)
            {
                parKategoria nad;
                if (k.IdNadKategorii.HasValue && poId.TryGetValue(k.IdNadKategorii.Value, out nad))
                {
                    k._parentTree = nad;
                    nad.Children.Add(k);
                }
            }
        }
    }
}

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategorias
    {
        /// <summary>Kopia listy z kategoriami powiązanymi w drzewo.</summary>
        public parKategorias Clone()
        {
            parKategorias kopia;
            using (var bufor = new System.IO.MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(bufor, this);
                bufor.Position = 0;
                kopia = (parKategorias)formatter.Deserialize(bufor);
            }
            parKategoria.PowiazDrzewo(kopia);
            return kopia;
        }
    }

    public partial class parParametr
    {
        internal void LoadWyklucz(bool wyklucz) { LoadProperty(WykluczProperty, wyklucz); }
    }

    public partial class parSlownik
    {
        internal void LoadWyklucz(bool wyklucz) { LoadProperty(WykluczProperty, wyklucz); }
    }
}
