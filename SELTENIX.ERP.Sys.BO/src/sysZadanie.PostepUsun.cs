using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Sys.BO
{
    public partial class sysZadanie
    {
        /// <summary>Postęp jednego zadania: wartość z maksimum i tekst stanu.</summary>
        [Serializable]
        public class Postep
        {
            public Guid IdZadania { get; set; }
            public int Wartosc { get; set; }
            public int MaxWartosc { get; set; }
            public string Status { get; set; }
        }

        /// <summary>Pobiera postęp podanych zadań (zadań, których brak, nie ma w wyniku).</summary>
        [Serializable]
        public partial class PobierzPostepCommand : CommandBase
        {
            private readonly Guid[] _idZadan;

            public PobierzPostepCommand(Guid[] idZadan)
            {
                _idZadan = idZadan;
            }

            public List<Postep> Zadania { get; private set; }

            /// <summary>Po błędzie sieci polecenie nie jest ponawiane (pytanie o postęp i tak się powtórzy).</summary>
            public bool DontRetryOnNetworkError { get; set; }

            /// <summary>Pobiera postęp od razu, w tym wątku (do bazy połączenia tej domeny).</summary>
            public void Execute()
            {
                DataPortal_Execute();
            }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    Zadania = ctx.sysZadanies.Where(z => _idZadan.Contains(z.IdZadania))
                        .Select(z => new Postep { IdZadania = z.IdZadania, Wartosc = z.Wartosc ?? 0, MaxWartosc = z.MaxWartosc ?? 0, Status = z.Status })
                        .ToList();
                }
            }
        }

        /// <summary>Usuwa zapisy podanych zadań.</summary>
        [Serializable]
        public class UsunZadanCommand : CommandBase
        {
            private readonly Guid[] _idZadan;

            public UsunZadanCommand(Guid[] idZadan)
            {
                _idZadan = idZadan;
            }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    ctx.sysZadanies.DeleteAllOnSubmit(ctx.sysZadanies.Where(z => _idZadan.Contains(z.IdZadania)));
                    ctx.SubmitChanges();
                }
            }
        }
    }
}
