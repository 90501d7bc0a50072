using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Sys.BO
{
    public partial class sysZadanie
    {
        /// <summary>Przerywa podane zadania (CzyPrzerwane); zadanie przerywa się przy najbliższym zapisie postępu.</summary>
        [Serializable]
        public class AnulujCommand : CommandBase
        {
            private readonly Guid[] _idZadan;

            public AnulujCommand(Guid[] idZadan)
            {
                _idZadan = idZadan;
            }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    foreach (var zadanie in ctx.sysZadanies.Where(z => _idZadan.Contains(z.IdZadania)))
                        zadanie.CzyPrzerwane = true;
                    ctx.SubmitChanges();
                }
            }
        }
    }
}
