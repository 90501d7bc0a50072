using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Wartość słownikowa parametru (wiersz [dbo].[parSlownik]); Zaznacz: czy rekord czytany przez
    /// <see cref="parKategoria.IdRekorduCriteria"/> ma tę wartość (dbo.parInterRekordSlownik).
    /// </summary>
    [Serializable]
    public partial class parSlownik : BusinessBase<parSlownik>, IparSlownikDal
    {
        public static readonly PropertyInfo<long> IdSlownikaProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<long>("IdSlownika"));
        public long IdSlownika { get { return GetProperty(IdSlownikaProperty); } }
        public static readonly PropertyInfo<int> IdTabeliProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<int>("IdTabeli"));
        public int IdTabeli { get { return GetProperty(IdTabeliProperty); } set { SetProperty(IdTabeliProperty, value); } }
        public static readonly PropertyInfo<long> IdParametruProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<long>("IdParametru"));
        public long IdParametru { get { return GetProperty(IdParametruProperty); } set { SetProperty(IdParametruProperty, value); } }
        public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }
        public static readonly PropertyInfo<string> WartoscProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<string>("Wartosc"));
        public string Wartosc { get { return GetProperty(WartoscProperty); } set { SetProperty(WartoscProperty, value); } }
        public static readonly PropertyInfo<decimal?> KolejnoscProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<decimal?>("Kolejnosc"));
        public decimal? Kolejnosc { get { return GetProperty(KolejnoscProperty); } set { SetProperty(KolejnoscProperty, value); } }

        public static readonly PropertyInfo<bool> ZaznaczProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<bool>("Zaznacz"));
        public bool Zaznacz { get { return GetProperty(ZaznaczProperty); } set { SetProperty(ZaznaczProperty, value); } }

        private parSlownik() { }

        /// <summary>Zaznacza wartość wybraną w rekordzie (odczyt, bez zmiany obiektu).</summary>
        internal void UstawZaznaczenieRekordu()
        {
            LoadProperty(ZaznaczProperty, true);
        }

        internal static parSlownik NewChild()
        {
            var obj = new parSlownik();
            obj.MarkAsChild();
            return obj;
        }

        internal static parSlownik GetChild(IparSlownikDal row)
        {
            var obj = Load(row);
            obj.MarkAsChild();
            return obj;
        }

        private static parSlownik Load(IparSlownikDal row)
        {
            var obj = new parSlownik();
            obj.LoadProperty(IdSlownikaProperty, row.IdSlownika);
            obj.LoadProperty(IdTabeliProperty, row.IdTabeli);
            obj.LoadProperty(IdParametruProperty, row.IdParametru);
            obj.LoadProperty(NazwaProperty, row.Nazwa);
            obj.LoadProperty(WartoscProperty, row.Wartosc);
            obj.LoadProperty(KolejnoscProperty, row.Kolejnosc);
            obj.MarkOld();
            return obj;
        }

        /// <summary>Wartość słownikowa o identyfikatorze.</summary>
        public static parSlownik Get(long id)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                return Load(ctx.parSlowniks.Single(s => s.IdSlownika == id));
        }

        /// <summary>Usuwa wartość słownikową z bazy.</summary>
        public override void Delete()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Usun(ctx);
        }

        internal void Usun(DAL.DaLinqDataContext ctx)
        {
            ctx.deleteparSlownik(IdSlownika);
        }

        internal void Zapisz(DAL.DaLinqDataContext ctx, int idTabeli, long idParametru)
        {
            LoadProperty(IdTabeliProperty, idTabeli);
            LoadProperty(IdParametruProperty, idParametru);
            if (IsNew)
            {
                long? id = null;
                ctx.addparSlownik(ref id, ReadProperty(IdTabeliProperty), ReadProperty(IdParametruProperty), ReadProperty(NazwaProperty), ReadProperty(WartoscProperty), ReadProperty(KolejnoscProperty), Ops.CurrentSession.UserIdInt);
                LoadProperty(IdSlownikaProperty, id.Value);
            }
            else if (IsSelfDirty)
                ctx.updateparSlownik(IdSlownika, ReadProperty(IdTabeliProperty), ReadProperty(IdParametruProperty), ReadProperty(NazwaProperty), ReadProperty(WartoscProperty), ReadProperty(KolejnoscProperty), Ops.CurrentSession.UserIdInt);
            MarkOld();
        }
    }

    /// <summary>
    /// Wartości słownikowe parametru.
    /// </summary>
    [Serializable]
    public partial class parSlowniks : BusinessListBase<parSlowniks, parSlownik>
    {
        private parSlowniks()
        {
            AllowNew = true;
        }

        internal static parSlowniks NewChild()
        {
            var list = new parSlowniks();
            list.MarkAsChild();
            return list;
        }

        internal static parSlowniks GetChild(System.Collections.Generic.IEnumerable<IparSlownikDal> rows)
        {
            var list = NewChild();
            list.RaiseListChangedEvents = false;
            foreach (var row in rows)
                list.Add(parSlownik.GetChild(row));
            list.RaiseListChangedEvents = true;
            return list;
        }

        protected override object AddNewCore()
        {
            var item = parSlownik.NewChild();
            Add(item);
            return item;
        }

        internal void Zapisz(DAL.DaLinqDataContext ctx, int idTabeli, long idParametru)
        {
            foreach (parSlownik s in DeletedList)
                if (!s.IsNew)
                    s.Usun(ctx);
            DeletedList.Clear();
            foreach (parSlownik s in this)
                s.Zapisz(ctx, idTabeli, idParametru);
        }
    }
}
