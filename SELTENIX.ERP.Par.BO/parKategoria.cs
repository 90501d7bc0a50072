using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO.DAL;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Kategoria parametrów (wiersz [dbo].[parKategoria]) z jej parametrami i parametrami dziedziczonymi
    /// po kategoriach nadrzędnych (ze ścieżki). Czytana przez <see cref="IdRekorduCriteria"/> niesie też
    /// wartości parametrów jednego rekordu: kolumny C&lt;IdParametru&gt; tabeli par&lt;tabela&gt; (wiersz
    /// IdRekordu, z IdKategorii) i wybrane wartości słownikowe (dbo.parInterRekordSlownik).
    /// </summary>
    [Serializable]
    public partial class parKategoria : BusinessBase<parKategoria>, IparKategoriaDal
    {
        public static readonly PropertyInfo<long> IdKategoriiProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<long>("IdKategorii"));
        public static readonly PropertyInfo<int> IdTabeliProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<int>("IdTabeli"));
        public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<string>("Nazwa"));
        public static readonly PropertyInfo<long?> IdNadKategoriiProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<long?>("IdNadKategorii"));
        public static readonly PropertyInfo<string> SciezkaProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<string>("Sciezka"));
        public static readonly PropertyInfo<int> PoziomProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<int>("Poziom"));
        public static readonly PropertyInfo<decimal> KolejnoscProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<decimal>("Kolejnosc"));
        public static readonly PropertyInfo<parParametrs> parParametrsProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<parParametrs>("parParametrs"));
        public static readonly PropertyInfo<parParametrs> ParametryDziedziczoneProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<parParametrs>("ParametryDziedziczone"));

        private parKategoria() { }

        public long IdKategorii { get { return GetProperty(IdKategoriiProperty); } }
        public int IdTabeli { get { return GetProperty(IdTabeliProperty); } set { SetProperty(IdTabeliProperty, value); } }
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }
        public long? IdNadKategorii { get { return GetProperty(IdNadKategoriiProperty); } set { SetProperty(IdNadKategoriiProperty, value); } }
        public string Sciezka { get { return GetProperty(SciezkaProperty); } set { SetProperty(SciezkaProperty, value); } }
        public int Poziom { get { return GetProperty(PoziomProperty); } set { SetProperty(PoziomProperty, value); } }
        public decimal Kolejnosc { get { return GetProperty(KolejnoscProperty); } set { SetProperty(KolejnoscProperty, value); } }

        /// <summary>Parametry tej kategorii.</summary>
        public parParametrs parParametrs { get { return GetProperty(parParametrsProperty); } set { SetProperty(parParametrsProperty, value); } }

        /// <summary>Parametry kategorii nadrzędnych (ze ścieżki kategorii).</summary>
        public parParametrs ParametryDziedziczone { get { return GetProperty(ParametryDziedziczoneProperty); } set { SetProperty(ParametryDziedziczoneProperty, value); } }

        protected override object GetIdValue() { return IdKategorii; }

        /// <summary>Wartości parametrów rekordu IdRekordu tabeli IdTabeli.</summary>
        [Serializable]
        public partial class IdRekorduCriteria : CriteriaBase
        {
            public IdRekorduCriteria(int idTabeli, long idRekordu) : base(typeof(parKategoria))
            {
                IdTabeli = idTabeli;
                IdRekordu = idRekordu;
            }

            public IdRekorduCriteria(TablicaEnum tablica, long idRekordu) : this((int)tablica, idRekordu) { }

            public int IdTabeli { get; private set; }
            public long IdRekordu { get; private set; }
        }

        /// <summary>Nowa kategoria (bez parametrów).</summary>
        public static parKategoria New()
        {
            var obj = new parKategoria();
            obj.LoadProperty(parParametrsProperty, parParametrs.NewChild());
            obj.LoadProperty(ParametryDziedziczoneProperty, parParametrs.NewChild());
            return obj;
        }

        /// <summary>Kategoria o identyfikatorze, z parametrami.</summary>
        public static parKategoria Get(long id)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                return Get(id, ctx);
        }

        /// <summary>Kategoria o identyfikatorze, czytana kontekstem danych wywołującego.</summary>
        public static parKategoria Get(long id, DaLinqDataContext ctx)
        {
            var obj = new parKategoria();
            obj.Load(ctx, ctx.parKategorias.Single(k => k.IdKategorii == id));
            return obj;
        }

        /// <summary>
        /// Kategoria rekordu z wartościami jego parametrów; rekord bez zapisanych parametrów daje
        /// kategorię bez identyfikatora (IdKategorii 0) i bez parametrów.
        /// </summary>
        public static parKategoria Get(IdRekorduCriteria criteria, DaLinqDataContext ctx)
        {
            Dictionary<string, object> wiersz = CzytajWierszRekordu(ctx, NazwaTabeliParametrow(ctx, criteria.IdTabeli), criteria.IdRekordu);
            object idKategorii;
            if (wiersz == null || !wiersz.TryGetValue("IdKategorii", out idKategorii) || idKategorii == null)
                return New();

            parKategoria obj = Get(Convert.ToInt64(idKategorii), ctx);
            var wybrane = new HashSet<long>(ctx.parInterRekordSlowniks.Where(r => r.IdTabeli == criteria.IdTabeli && r.IdRekordu == criteria.IdRekordu).Select(r => r.IdSlownika));
            foreach (parParametr p in obj.parParametrs.Concat(obj.ParametryDziedziczone))
            {
                object wartosc;
                if (wiersz.TryGetValue("C" + p.IdParametru, out wartosc))
                    p.UstawWartoscRekordu(wartosc);
                foreach (parSlownik s in p.parSlowniks)
                    if (wybrane.Contains(s.IdSlownika))
                        s.UstawZaznaczenieRekordu();
            }
            return obj;
        }

        /// <summary>
        /// Kategoria rekordu z wartościami jego parametrów (jak wyżej), własnym kontekstem danych; jej
        /// criteria to kryteria odczytu, z ReadOnly ustawionym, gdy parametrów nie można zmieniać.
        /// </summary>
        public static parKategoria Get(IdRekorduCriteria criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                parKategoria obj = Get(criteria, ctx);
                criteria.ReadOnly = CzyParametryTylkoDoOdczytu(ctx, criteria);
                obj.criteria = criteria;
                return obj;
            }
        }

        /// <summary>Czy jest kategoria o identyfikatorze.</summary>
        public static bool Exists(long id)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                return ctx.parKategorias.Any(k => k.IdKategorii == id);
        }

        internal static parKategoria Get(IparKategoriaDal row)
        {
            var result = new parKategoria();
            result.LoadColumns(row);
            result.MarkOld();
            return result;
        }

        private void LoadColumns(IparKategoriaDal row)
        {
            LoadProperty(IdKategoriiProperty, row.IdKategorii);
            LoadProperty(IdTabeliProperty, row.IdTabeli);
            LoadProperty(NazwaProperty, row.Nazwa);
            LoadProperty(IdNadKategoriiProperty, row.IdNadKategorii);
            LoadProperty(SciezkaProperty, row.Sciezka);
            LoadProperty(PoziomProperty, row.Poziom);
            LoadProperty(KolejnoscProperty, row.Kolejnosc);
            SciezkaOld = row.Sciezka;
            IdNadKategoriiOld = row.IdNadKategorii;
        }

        private void Load(DaLinqDataContext ctx, IparKategoriaDal row)
        {
            LoadColumns(row);
            LoadProperty(parParametrsProperty, parParametrs.GetChild(ctx, ctx.parParametrs.Where(p => p.IdKategorii == row.IdKategorii).OrderBy(p => p.Kolejnosc).ToList()));
            // Ścieżka to identyfikatory kategorii nadrzędnych, każdy poprzedzony ukośnikiem, np. "\1\5".
            var nadrzedne = (row.Sciezka ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).Cast<long?>().ToList();
            LoadProperty(ParametryDziedziczoneProperty, parParametrs.GetChild(ctx, ctx.parParametrs.Where(p => nadrzedne.Contains(p.IdKategorii)).OrderBy(p => p.Kolejnosc).ToList()));
            LoadWykluczenia(ctx);
            MarkOld();
        }

        /// <summary>Zapisuje kategorię z jej parametrami i ich słownikami.</summary>
        public override parKategoria Save()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                if (IsNew)
                {
                    long? id = null;
                    ctx.addparKategoria(ref id, IdTabeli, Nazwa, IdNadKategorii, Sciezka, Poziom, Kolejnosc, Ops.CurrentSession.UserIdInt);
                    LoadProperty(IdKategoriiProperty, id.Value);
                }
                else if (IsSelfDirty)
                    ctx.updateparKategoria(IdKategorii, IdTabeli, Nazwa, IdNadKategorii, Sciezka, Poziom, Kolejnosc, Ops.CurrentSession.UserIdInt);
                parParametrs.Zapisz(ctx, IdTabeli, IdKategorii);
                ZapiszWykluczenia(ctx);
                ZapiszKolejnosc(ctx);
            }
            MarkOld();
            return this;
        }

        /// <summary>Usuwa kategorię z jej parametrami z bazy.</summary>
        public override void Delete()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (parParametr p in parParametrs)
                    p.Usun(ctx);
                ctx.deleteparKategoria(IdKategorii);
            }
        }

        /// <summary>
        /// Zapisuje wartości parametrów rekordu idRekordu tabeli idTabeli: wiersz tabeli par&lt;tabela&gt;
        /// (IdKategorii i kolumny C&lt;IdParametru&gt; parametrów liczbowych, tekstowych i dat) oraz wybrane
        /// wartości słownikowe (dbo.parInterRekordSlownik).
        /// </summary>
        public void ZapiszWartosciRekordu(int idTabeli, long idRekordu)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                ZapiszWartosciRekordu(ctx, idTabeli, idRekordu, IdKategorii, parParametrs.Concat(ParametryDziedziczone).ToList(), false);
        }

        /// <summary>
        /// Zapisuje rekordowi kategorię idKategorii i wartości parametrów; przy zapisie grupowym
        /// (tylkoUstawione) tylko parametrów z wartością albo do wyczyszczenia (Wyczysc), inne
        /// wartości rekordu zostają.
        /// </summary>
        internal static void ZapiszWartosciRekordu(DaLinqDataContext ctx, int idTabeli, long idRekordu, long idKategorii, List<parParametr> parametry, bool tylkoUstawione)
        {
            string tabela = NazwaTabeliParametrow(ctx, idTabeli);
            if (tylkoUstawione)
                parametry = parametry.Where(p => p.Wyczysc || (p.IdTypu == (int)TypParametruEnum.Wyliczeniowy ? p.parSlowniks.Any(s => s.Zaznacz) : p.WartoscRekordu != null)).ToList();
            List<parParametr> kolumny = parametry.Where(p => p.IdTypu != (int)TypParametruEnum.Wyliczeniowy).ToList();

            var wartosci = new List<object> { idRekordu, idKategorii };
            wartosci.AddRange(kolumny.Select(p => p.Wyczysc ? null : p.WartoscRekordu));
            string ustaw = string.Concat(kolumny.Select((p, i) => ", C" + p.IdParametru + " = {" + (i + 2) + "}"));
            string nazwy = string.Concat(kolumny.Select(p => ", C" + p.IdParametru));
            string parametryInsert = string.Concat(kolumny.Select((p, i) => ", {" + (i + 2) + "}"));
            ctx.ExecuteCommand(
                "if exists (select 1 from " + tabela + " where IdRekordu = {0}) update " + tabela + " set IdKategorii = {1}" + ustaw + " where IdRekordu = {0} " +
                "else insert into " + tabela + " (IdRekordu, IdKategorii" + nazwy + ") values ({0}, {1}" + parametryInsert + ")",
                wartosci.ToArray());

            List<parParametr> slownikowe = parametry.Where(p => p.IdTypu == (int)TypParametruEnum.Wyliczeniowy).ToList();
            var idParametrow = new HashSet<long>(slownikowe.Select(p => p.IdParametru));
            foreach (var r in ctx.parInterRekordSlowniks.Where(r => r.IdTabeli == idTabeli && r.IdRekordu == idRekordu).ToList())
                if (!tylkoUstawione || idParametrow.Contains(r.IdParametru))
                    ctx.deleteparInterRekordSlownik(r.IdTabeli, r.IdRekordu, r.IdSlownika);
            foreach (parParametr p in slownikowe.Where(p => !p.Wyczysc))
                foreach (parSlownik s in p.parSlowniks.Where(s => s.Zaznacz))
                    ctx.addparInterRekordSlownik(idTabeli, idRekordu, s.IdSlownika, p.IdParametru, null, idKategorii, Ops.CurrentSession.UserIdInt);
        }

        /// <summary>Tabela wartości parametrów tabeli idTabeli: par + nazwa tabeli (dbo.parTabela), np. partowTowar.</summary>
        private static string NazwaTabeliParametrow(DaLinqDataContext ctx, int idTabeli)
        {
            return "dbo.[par" + ctx.parTabelas.Single(t => t.IdTabeli == idTabeli).Nazwa.Replace("]", "]]") + "]";
        }

        /// <summary>Wiersz rekordu w tabeli wartości parametrów (kolumna - wartość); null, gdy go nie ma.</summary>
        private static Dictionary<string, object> CzytajWierszRekordu(DaLinqDataContext ctx, string tabela, long idRekordu)
        {
            IDbConnection connection = ctx.Connection;
            bool otwarte = connection.State == ConnectionState.Open;
            if (!otwarte)
                connection.Open();
            try
            {
                using (IDbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "select * from " + tabela + " where IdRekordu = @IdRekordu";
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = "@IdRekordu";
                    p.Value = idRekordu;
                    cmd.Parameters.Add(p);
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                            return null;
                        var wiersz = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                            wiersz[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        return wiersz;
                    }
                }
            }
            finally
            {
                if (!otwarte)
                    connection.Close();
            }
        }
    }

    /// <summary>
    /// Kategorie parametrów: wszystkie albo jednej tabeli w porządku drzewa (ścieżka, potem kolejność).
    /// </summary>
    [Serializable]
    public partial class parKategorias : ReadOnlyListBase<parKategorias, parKategoria>
    {
        /// <summary>Kategorie tabeli o danym identyfikatorze (sysTabela).</summary>
        [Serializable]
        public class StructuredCriteria : CriteriaBase
        {
            public StructuredCriteria(long idTabeli) : base(typeof(parKategorias))
            {
                IdTabeli = idTabeli;
            }

            public long IdTabeli { get; private set; }
        }

        private parKategorias() { }

        public static void BeginGet(StructuredCriteria criteria, EventHandler<DataPortalResult<parKategorias>> handler)
        {
            DataPortal.BeginFetch<parKategorias>(criteria, handler);
        }

        /// <summary>Wszystkie kategorie parametrów.</summary>
        public static parKategorias Get()
        {
            var list = new parKategorias();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                list.Load(ctx.parKategorias.OrderBy(k => k.Sciezka).ThenBy(k => k.Kolejnosc).ToList());
            return list;
        }

        /// <summary>Kategorie spełniające warunek SQL (where) na dbo.parKategoria.</summary>
        public static parKategorias Get(SqlQueryCriteria criteria)
        {
            var list = new parKategorias();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                list.Load(ctx.ExecuteQuery<DAL.parKategoria>("select * from dbo.parKategoria" + (string.IsNullOrEmpty(criteria.SqlQuery) ? "" : " where " + criteria.SqlQuery)).ToList());
            return list;
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            long idTabeli = ((StructuredCriteria)criteria).IdTabeli;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.parKategorias.Where(k => k.IdTabeli == idTabeli).OrderBy(k => k.Sciezka).ThenBy(k => k.Kolejnosc).ToList());
        }

        private void Load(IEnumerable<DAL.parKategoria> rows)
        {
            IsReadOnly = false;
            AddRange(rows.Select(k => parKategoria.Get(k)));
            parKategoria.PowiazDrzewo(this);
            IsReadOnly = true;
        }
    }
}
