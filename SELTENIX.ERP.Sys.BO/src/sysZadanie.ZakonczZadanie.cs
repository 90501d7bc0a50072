using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Sys.BO
{
    public partial class sysZadanie
    {
        public partial class PobierzPostepCommand
        {
            /// <summary>
            /// Oznacza zadanie jako zakończone (postęp równy maksimum; zadanie bez zakresu dostaje 1 z 1), by okno
            /// postępu przestało na nie czekać, np. gdy polecenie wykonujące zadanie skończyło się błędem.
            /// </summary>
            public static void BeginEnsureFinished(Guid idZadania, EventHandler<DataPortalResult<ZakonczZadanieCommand>> handler)
            {
                DataPortal.BeginExecute(new ZakonczZadanieCommand(idZadania), handler);
            }
        }

        /// <summary>Doprowadza postęp zadania do jego maksimum (zadanie, którego brak, zostaje bez zmian).</summary>
        [Serializable]
        public class ZakonczZadanieCommand : CommandBase
        {
            private readonly Guid _idZadania;

            public ZakonczZadanieCommand(Guid idZadania)
            {
                _idZadania = idZadania;
            }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var zadanie = ctx.sysZadanies.FirstOrDefault(z => z.IdZadania == _idZadania);
                    if (zadanie == null)
                        return;
                    if ((zadanie.MaxWartosc ?? 0) <= 0)
                        zadanie.MaxWartosc = 1;
                    zadanie.Wartosc = zadanie.MaxWartosc;
                    zadanie.DataOstatniejModyfikacji = DateTime.Now;
                    ctx.SubmitChanges();
                }
            }
        }
    }
}
