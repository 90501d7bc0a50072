/*
 * Server-side command that turns a list of orders and invoices into EDI XML, producing one
 * EdiExportResult per processed document. For each item it finds the customer's EDI variant by SQL
 * and caches the loaded ediWariant by id. It then builds an EcodOrder or EcodInvoice configured
 * from that variant and lets it generate its XML from a read-only context shared by the run. A
 * failure for one document is stored in its result and does not stop the run, and progress is
 * written to the task identified by TaskId after every document. Callers set DocsToExport and
 * TaskId, run the command through BeginExecute and read ExportResult from the returned command.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.Sys.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.EDI.BO.Custom;
using Csla;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class GenerateEdiDocumentCommand : CommandBase
    {
        /// <summary>
        /// Must be set before execution; a null list makes DataPortal_Execute throw when it reads
        /// Count.
        /// </summary>
        public List<EdiDocumentToExportInfo> DocsToExport { get; set; }
        public Guid TaskId { get; set; }

        /// <summary>
        /// Rebuilt on each execution; holds results in DocsToExport order, up to the point where a
        /// progress update stops the run.
        /// </summary>
        public List<EdiExportResult> ExportResult { get; set; }

        public static LocalizationPattern lkBrakPrzypisanegoWariantuDoKontrahenta = new LocalizationPattern("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.DataTip,
            Pattern = "BrakPrzypisanegoWariantuDoKontrahenta_{0}",
            PL = "Brak przypisanego wariantu EDI do kontrahenta {0}. "
        };

        public static LocalizationPattern lpTrwaGenerowanieDokumentowECOD = new LocalizationPattern("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.ApplicationProgress,
            Pattern = "TrwaGenerowanieDokumentowEcod{0}/{1}",
            PL = "Trwa generowanie dokumentów w formacie ECOD {0}/{1}"
        };

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            this.ExportResult = new List<EdiExportResult>();

            // Reports 0 of N done before any work starts.
            SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(this.TaskId, 0, this.DocsToExport.Count, "...");

            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Variants are loaded once per run, so documents whose customers share a variant
                // reuse the same ediWariant.
                var slownikWariantow = new Dictionary<int, ediWariant>();

                int i = 0;

                foreach (var item in DocsToExport)
                {
                    i++;

                    //Wygenerowanie dokumentu
                    IEcodDoc obj = null;
                    EdiExportResult result = new EdiExportResult();

                    try
                    {
                        var idWariantu = PobierzIdWariantuZDokumentu(ctx, item);

                        // Zero is what FirstOrDefault returns when the customer has no row in
                        // ediWariantKontrahenta.
                        if (idWariantu == 0)
                            throw new Exception(lkBrakPrzypisanegoWariantuDoKontrahenta.Localize(item.CustomerName));

                        if (!slownikWariantow.Keys.Contains(idWariantu))
                        {
                            slownikWariantow.Add(idWariantu, ediWariant.Get(idWariantu));
                        }

                        var wariant = slownikWariantow[idWariantu];


                        //Switch, w zależności od rodzaju dokumentu 
                        obj = CreateEdiDoc(item, wariant);

                        obj.GenerateXmlDoc(ctx, item.Id);

                        result.DocumentContents = obj.XmlDoc.InnerXml;
                        result.FileName = obj.FileName;
                    }
                    catch (Exception ex)
                    {
                        // The error goes into the result instead of propagating, so the remaining
                        // documents are still generated.
                        result.Error = ex;
                    }

                    // Set outside the try so that failed results still identify their document.
                    result.DocumentNumber = item.Number;
                    result.DocumentCustomer = item.CustomerName;

                    ExportResult.Add(result);

                    // The progress text shows documents done out of the total, for example 3/10
                    // after the third of ten.
                    var info = lpTrwaGenerowanieDokumentowECOD.Localize(i, DocsToExport.Count);

                    //raportowanie postępu prac do bazy danych
                    if (SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(this.TaskId, i, this.DocsToExport.Count, info) == 1) break;


                }
            }
        }


        /// <summary>
        /// na podstawie zamównienia lub faktury znajduje Id Wariantu Biznesowego
        /// </summary>
        private static int PobierzIdWariantuZDokumentu(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx, EdiDocumentToExportInfo item)
        {
            var sql = "";

            // Only a DocType equal to "order" after lowercasing reads the order table; any other
            // value is looked up in hanDokumentHandlowy, and a null DocType throws here.
            if (item.DocType.ToLower() == "order")
                sql = @"select w.IdWariantu 
from dbo.ediWariantKontrahenta w, hanZamowienie z
where w.IdKontrahenta = z.IdKontrahenta
and z.IdZamowienia = {0}";
            else
                sql = @"select w.IdWariantu 
from dbo.ediWariantKontrahenta w, hanDokumentHandlowy d
where w.IdKontrahenta = d.IdKontrahenta
and d.IdDokumentu = {0}";

            // There is no ORDER BY, so a customer with several variants gets whichever row comes
            // first; no row gives 0.
            var idWariantu = ctx.ExecuteQuery<int>(sql, item.Id).FirstOrDefault();

            return idWariantu;
        }


        private IEcodDoc CreateEdiDoc(EdiDocumentToExportInfo item, ediWariant wariant)
        {
            IEcodDoc doc = null;

            // Uses the same type test as PobierzIdWariantuZDokumentu, so the variant lookup and
            // the document class always agree.
            if (item.DocType.ToLower() == "order")
                doc = new EcodOrder();
            else
                doc = new EcodInvoice();

            doc.Wariant = wariant;
            
            // Operator definitions are chosen by the variant type and then take their values from
            // the variant itself.
            var paramsOpers = new EdiParamOperatorsDefinition(wariant.Typ);
            paramsOpers.AssignParamValues(wariant);

            doc.ParamsOperators = paramsOpers;

            return doc;
        }



        /// <summary>
        /// Runs DataPortal_Execute through the Csla data portal; finished receives the executed
        /// command, whose ExportResult holds the outcome.
        /// </summary>
        public void BeginExecute(System.EventHandler<DataPortalResult<GenerateEdiDocumentCommand>> finished)
        {
            Csla.DataPortal.BeginExecute<GenerateEdiDocumentCommand>(this, finished);
        }

    }
}
