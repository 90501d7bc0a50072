using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.EDI.BO;

namespace SELTENIX.ERP.Mag.Client
{
    public class EcodInvoiceService
    {
        /// <summary>
        /// Numer faktury powiązanej z XML.
        /// </summary>
        public string NumerFaktury
        {
            get
            {
                if (faktura != null)
                    return faktura.Numer;
                return null;
            }
        }
        /// <summary>
        /// Faktura, której dotyczy XML.
        /// </summary>
        private hanDokumentHandlowy faktura;
        /// <summary>
        /// Kontrahent na fakturze.
        /// </summary>
        private konKontrahent kontrahent;
        /// <summary>
        /// Kontrahent płatnik na fakturze.
        /// </summary>
        private konKontrahent platnik;
        /// <summary>
        /// Dokumenty magazynowe powiązane z fakturą.
        /// </summary>
        private magDokumentMagazynowys dokumentyMagazynowe;

        /// <summary>
        /// Pobiera dane potrzebne do stworzenia XML z faktury i wypelnia nimi prywatne pola.
        /// </summary>
        /// <param name="id">ID faktury, na której podstawie tworzony jest XML.</param>
        /// <param name="ape">Blok asynchroniczy.</param>
        private IEnumerable<int> GetInvoice(long id, AsyncProcessingExecutor ape)
        {
            // The invoice must load first because the buyer and payer ids and the stock document
            // query come from it.
            hanDokumentHandlowy.BeginGet(id, delegate(object o, DataPortalResult<hanDokumentHandlowy> e)
                {
                    faktura = e.Object;
                    ape.AssignResult(e);
                });
            yield return 1;

            // If the invoice load failed, faktura is null; stop here so the error recorded by the
            // executor is reported to the caller.
            if (faktura == null)
                yield break;
            konKontrahent.BeginGet(faktura.IdKontrahenta, delegate(object o, DataPortalResult<konKontrahent> e)
                {
                    kontrahent = e.Object;
                    ape.AssignResult(e);
                });
            // Buyer and payer are loaded in parallel, so this step yields 2: one result for each
            // callback.
            konKontrahent.BeginGet(faktura.IdPlatnika, delegate(object o, DataPortalResult<konKontrahent> e)
                {
                    platnik = e.Object;
                    ape.AssignResult(e);
                });
            yield return 2;

            // Linked stock documents are loaded last, after both counterparties have arrived.
            faktura.BeginGetmagDokumentMagazynowys(delegate(object o, DataPortalResult<magDokumentMagazynowys> e)
                {
                    dokumentyMagazynowe = e.Object;
                    ape.AssignResult(e);
                });
            yield return 1;
        }

        /// <summary>
        /// Zwraca wygenerowany XML z faktury.
        /// </summary>
        /// <param name="id">ID Faktury.</param>
        /// <param name="finished">Funkcja obslugujaca zakonczenie tworzenia XMLa.</param>
        public void BeginCreateXmlInvoice(long id, AsyncHandler finished)
        {
            AsyncProcessingExecutor ape = new AsyncProcessingExecutor("EcodInvoiceController.GetInvoice");
            // The XML is built even if a load failed, so fields may be null; the first error is
            // passed back together with whatever XmlData resulted.
            ape.OnFinished += delegate
            {
                EcodInvoice invoice = new EcodInvoice();
                invoice.Faktura = faktura;
                invoice.Kontrahent = kontrahent;
                invoice.Platnik = platnik;
                invoice.PowiazaneDokumentyMagazynowe = dokumentyMagazynowe;
                invoice.Create(1);
                finished(null, new AsyncArgs { Error = ape.GetFirstError(), Argument = invoice.XmlData });
            };
            // Handlers are attached before starting so completion cannot be missed; the fields are
            // instance state, so one service object should run one request at a time.
            ape.BeginExec(this.GetInvoice(id, ape));

        }
    }
}
