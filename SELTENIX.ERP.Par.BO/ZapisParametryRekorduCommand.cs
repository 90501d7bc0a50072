using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Zapisuje rekordom tabeli kategorię i wartości parametrów; przy operacji grupowej tylko
    /// parametry ustawione albo do wyczyszczenia, pozostałe wartości rekordów zostają.
    /// </summary>
    [Serializable]
    public partial class ZapisParametryRekorduCommand : CommandBase
    {
        private readonly List<long> _rekordy;
        private readonly parParametrs _parametry;

        public ZapisParametryRekorduCommand(List<long> rekordy, long idKategorii, parParametrs parametry, int idTabeli, parKategoria kategoria)
        {
            _rekordy = rekordy;
            _parametry = parametry;
            IdKategorii = idKategorii;
            IdTabeli = idTabeli;
        }

        public long IdKategorii { get; private set; }
        public int IdTabeli { get; private set; }
        public bool OperacjaGrupowa { get; set; }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                foreach (long idRekordu in _rekordy)
                    parKategoria.ZapiszWartosciRekordu(ctx, IdTabeli, idRekordu, IdKategorii, _parametry.ToList(), OperacjaGrupowa);
        }
    }
}
