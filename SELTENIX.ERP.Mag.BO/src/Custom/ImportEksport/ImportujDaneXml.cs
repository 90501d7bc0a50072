using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Import kartotek z pliku XML (zob. RekordyXml): rekordy typu <see cref="TypDanych"/> (bez
    /// typu - wszystkie znane rekordy pliku) zapisane w bazie, postęp w zadaniu
    /// <see cref="GuidZadania"/>, wynik w dzienniku <see cref="Log"/>.
    /// </summary>
    [Serializable]
    public class ImportujDaneXml : CommandBase
    {
        public string InputXmlString { get; set; }
        public Guid GuidZadania { get; set; }
        public Type TypDanych { get; set; }
        public LogImport Log { get; private set; }

        protected override void DataPortal_Execute()
        {
            Log = new LogImport();
            var rekordy = XDocument.Parse(InputXmlString).Descendants()
                .Select(e => new { Element = e, Rodzaj = RekordyXml.RodzajRekordu(e.Name.LocalName) })
                .Where(r => r.Rodzaj != null && (TypDanych == null || r.Rodzaj.Typ == TypDanych))
                .ToList();
            if (rekordy.Count == 0)
            {
                Log.Dodaj(LogLevelEnum.Warn, 0, "Plik nie zawiera rekordów do importu");
                return;
            }
            foreach (var grupa in rekordy.GroupBy(r => r.Rodzaj))
                RekordyXml.Importuj(grupa.Key, grupa.Select(r => RekordyXml.Pola(r.Element)).ToList(),
                    w => RekordyXml.DoDziennika(Log, w), Postep);
        }

        private void Postep(int wartosc, int maxWartosc)
        {
            if (GuidZadania != Guid.Empty)
                SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, wartosc, maxWartosc, "Import");
        }
    }
}
