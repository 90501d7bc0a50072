using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Eksport faktur sprzedaży do ECOD: dla każdej faktury (InvoiceIds) tworzy XML faktury ECOD
    /// (EcodInvoice) i ścieżkę jej pliku w folderze eksportu ECOD z konfiguracji
    /// (Handel.ECOD.SciezkaDlaFaktursprzedazy); wynik każdej faktury w EcodExportInfoList (klucz:
    /// id faktury), pliki zapisuje klient. Postęp idzie do zadania TaskId. Stoi w EDI.BO, przy
    /// fakturze ECOD, bo ta część odwołuje się do Mag.BO.
    /// </summary>
    [Serializable]
    public class EcodInvoiceXmlExportCommand : CommandBase
    {
        public const string SciezkaDlaFakturSprzedazyConfigKey = "Handel.ECOD.SciezkaDlaFaktursprzedazy";

        public long[] InvoiceIds { get; set; }
        public Guid TaskId { get; set; }

        public Dictionary<long, EcodExportInfo> EcodExportInfoList { get; set; }

        public static LocalizationKey lkWyeksportowano = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Label, Key = "EcodWyeksportowano", PL = "Wyeksportowano" };
        public static LocalizationPattern lpTrwaEksportFakturEcod = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ApplicationProgress, Pattern = "TrwaEksportFakturEcod{0}/{1}", PL = "Trwa eksport faktur do ECOD {0}/{1}" };

        private class NaglowekFaktury
        {
            public string Numer { get; set; }
            public string NazwaKontrahenta { get; set; }
        }

        protected override void DataPortal_Execute()
        {
            var ids = InvoiceIds ?? new long[0];
            var folder = Ops.Configurations[SciezkaDlaFakturSprzedazyConfigKey] as string ?? "";
            EcodExportInfoList = new Dictionary<long, EcodExportInfo>();

            SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(TaskId, 0, ids.Length, "...");
            using (var ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                int i = 0;
                foreach (var id in ids)
                {
                    i++;
                    var faktura = new EcodInvoice();
                    faktura.GenerateXmlDoc(ctx, id);
                    var naglowek = ctx.ExecuteQuery<NaglowekFaktury>("select Numer, NazwaKontrahenta from dbo.hanDokumentHandlowy where IdDokumentu = {0}", id).FirstOrDefault() ?? new NaglowekFaktury();

                    EcodExportInfoList[id] = new EcodExportInfo
                    {
                        IdDokumentu = id,
                        Numer = naglowek.Numer,
                        Kontrahent = naglowek.NazwaKontrahenta,
                        Plik = Path.Combine(folder, faktura.FileName),
                        Status = lkWyeksportowano.Localize(),
                        XmlData = faktura.XmlDoc.OuterXml
                    };

                    if (SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(TaskId, i, ids.Length, lpTrwaEksportFakturEcod.Localize(i, ids.Length)) == 1) break;
                }
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<EcodInvoiceXmlExportCommand>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
