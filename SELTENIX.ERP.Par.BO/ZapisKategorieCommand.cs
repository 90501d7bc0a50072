using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Zapisuje zaimportowane drzewo kategorii pod kategorią główną tabeli: kategoria główna importu
    /// odpowiada kategorii IdKategoriiGlownej, pozostałe powstają jako nowe, z nazwą, poziomem i
    /// kolejnością wg importu.
    /// </summary>
    [Serializable]
    public partial class ZapisKategorieCommand : CommandBase
    {
        private readonly parKategorias _kategorie;

        public ZapisKategorieCommand(parKategorias kategorie, long idKategoriiGlownej)
        {
            _kategorie = kategorie;
            IdKategoriiGlownej = idKategoriiGlownej;
        }

        public long IdKategoriiGlownej { get; private set; }

        protected override void DataPortal_Execute()
        {
            if (_kategorie.Count == 0)
                return;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var glowna = ctx.parKategorias.Single(k => k.IdKategorii == IdKategoriiGlownej);
                var noweId = new Dictionary<long, long> { { _kategorie[0].IdKategorii, glowna.IdKategorii } };
                var sciezki = new Dictionary<long, string> { { glowna.IdKategorii, glowna.Sciezka + "\\" + glowna.IdKategorii } };
                var poziomy = new Dictionary<long, int> { { glowna.IdKategorii, glowna.Poziom } };
                foreach (parKategoria k in _kategorie.Skip(1).OrderBy(k => k.Poziom).ThenBy(k => k.Kolejnosc))
                {
                    long idNad;
                    if (!k.IdNadKategorii.HasValue || !noweId.TryGetValue(k.IdNadKategorii.Value, out idNad))
                        idNad = glowna.IdKategorii;
                    long? id = null;
                    ctx.addparKategoria(ref id, glowna.IdTabeli, k.Nazwa, idNad, sciezki[idNad], poziomy[idNad] + 1, k.Kolejnosc, Ops.CurrentSession.UserIdInt);
                    noweId[k.IdKategorii] = id.Value;
                    sciezki[id.Value] = sciezki[idNad] + "\\" + id.Value;
                    poziomy[id.Value] = poziomy[idNad] + 1;
                }
            }
        }
    }
}
