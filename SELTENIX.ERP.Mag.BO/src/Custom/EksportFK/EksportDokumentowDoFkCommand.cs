using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Eksport podanych dokumentów do systemu FK: czyta dokumenty (wspDokument, a dla dokumentów
    /// handlowych ich nagłówek), pomija już wyeksportowane gdy PominJuzWyeksportowane, oddaje treść
    /// pliku eksportu (Xml) i ustawia wyeksportowanym znacznik wspDokument.DataEksportuDoFK.
    /// </summary>
    [Serializable]
    public partial class EksportDokumentowDoFkCommand : CommandBase
    {
        public string System { get; set; }
        public List<long> Ids { get; set; }
        public bool PominJuzWyeksportowane { get; set; }
        public DateTime? DataTransakcji { get; set; }
        public string OpisTransakcji { get; set; }

        /// <summary>Treść pliku eksportu.</summary>
        public string Xml { get; set; }
        public int LiczbaWyeksportowanych { get; set; }

        public void BeginExecute(EventHandler<DataPortalResult<EksportDokumentowDoFkCommand>> callback)
        {
            DataPortal.BeginExecute(this, callback);
        }

        protected override void DataPortal_Execute()
        {
            var ids = Ids ?? new List<long>();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var dokumenty = ctx.wspDokuments.Where(d => ids.Contains(d.IdDokumentu)).ToList();
                if (PominJuzWyeksportowane)
                    dokumenty = dokumenty.Where(d => d.DataEksportuDoFK == null).ToList();
                var idsDokumentow = dokumenty.Select(d => d.IdDokumentu).ToList();
                var handlowe = ctx.hanDokumentHandlowys.Where(h => idsDokumentow.Contains(h.IdDokumentu)).ToDictionary(h => h.IdDokumentu);

                var eksport = new XElement("Eksport", new XAttribute("System", System ?? ""));
                if (DataTransakcji.HasValue)
                    eksport.Add(new XAttribute("DataTransakcji", DataTransakcji.Value.ToString("yyyy-MM-dd")));
                if (!string.IsNullOrEmpty(OpisTransakcji))
                    eksport.Add(new XAttribute("OpisTransakcji", OpisTransakcji));
                if (!string.IsNullOrEmpty(WersjaPliku))
                    eksport.Add(new XAttribute("WersjaPliku", WersjaPliku));
                DateTime teraz = DateTime.Now;
                foreach (var d in dokumenty)
                {
                    var dokument = new XElement("Dokument",
                        new XAttribute("IdDokumentu", d.IdDokumentu),
                        new XAttribute("IdTypuDokumentu", d.IdTypuDokumentu ?? 0));
                    DAL.hanDokumentHandlowy h;
                    if (handlowe.TryGetValue(d.IdDokumentu, out h))
                    {
                        dokument.Add(new XElement("Numer", h.Numer),
                            new XElement("DataWystawienia", h.DataWystawienia.HasValue ? h.DataWystawienia.Value.ToString("yyyy-MM-dd") : ""),
                            new XElement("Kontrahent", h.NazwaKontrahenta),
                            new XElement("NipKontrahenta", h.NipKontrahenta),
                            new XElement("WartoscNetto", (h.WartoscNetto ?? 0m).ToString(CultureInfo.InvariantCulture)),
                            new XElement("WartoscBrutto", (h.WartoscBrutto ?? 0m).ToString(CultureInfo.InvariantCulture)));
                    }
                    eksport.Add(dokument);
                    d.DataEksportuDoFK = teraz;
                }
                ctx.SubmitChanges();
                Xml = new XDocument(new XDeclaration("1.0", "utf-8", null), eksport).ToString();
                LiczbaWyeksportowanych = dokumenty.Count;
            }
        }
    }
}
