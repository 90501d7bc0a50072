using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Sys.BO
{
    public partial class sysZadanie
    {
        /// <summary>Czy zadanie przerwano (jego CzyPrzerwane; zadania, którego brak, nie przerwano).</summary>
        public static bool CzyPrzerwane(Guid idZadania)
        {
            return DataPortal.Execute(new CzyPrzerwaneCommand(idZadania)).Przerwane;
        }

        /// <summary>Odczytuje, czy zadanie przerwano.</summary>
        [Serializable]
        public class CzyPrzerwaneCommand : CommandBase
        {
            private readonly Guid _idZadania;

            public CzyPrzerwaneCommand(Guid idZadania)
            {
                _idZadania = idZadania;
            }

            public bool Przerwane { get; private set; }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    Przerwane = ctx.sysZadanies.Where(z => z.IdZadania == _idZadania).Select(z => z.CzyPrzerwane).FirstOrDefault();
                }
            }
        }
    }
}
