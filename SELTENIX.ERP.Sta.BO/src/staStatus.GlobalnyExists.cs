using System.Linq;

namespace SELTENIX.ERP.Sta.BO
{
    public partial class staStatus
    {
        /// <summary>
        /// Status globalny: wspólny dla wszystkich tabel, bez tabeli (IdTabeli null). Ustawienie
        /// globalności zdejmuje tabelę; statusowi zdjętemu z globalnych tabelę nadaje się przez IdTabeli.
        /// </summary>
        public bool CzyGlobalny
        {
            get { return IdTabeli == null; }
            set { if (value) IdTabeli = null; }
        }

        /// <summary>Czy jest status o podanym identyfikatorze.</summary>
        public static bool Exists(long id)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                return ctx.staStatuss.Any(s => s.IdStatusu == id);
        }
    }
}
