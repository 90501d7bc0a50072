/*
 * Turns each EDI trade document listed in ListaIdDokumentow into a new hanDokumentHandlowy of type
 * FZ, then marks the EDI document as realized and links it to the new document. DataPortal_Execute
 * loads each ediDokumentHandlowy and checks it with SprawdzMozliwoscRealizacji, which adds to
 * Errors. It then copies the header and the lines that have a product, recalculates totals, saves
 * the new document and writes its id back to the EDI record. Callers set ListaIdDokumentow first
 * and run the command through the data portal, for example with BeginExecute. Afterwards they read
 * Errors, LiczbaNiePrzeniesionych and ListaIdDokumentowZaimportowanych.
 */
namespace SELTENIX.ERP.EDI.BO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Csla;
    using System.Transactions;
    using SmartAssembly.Attributes;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.EDI.BO.DAL;
    using System.Data.Linq;
	using Csla.Core;
	using Csla.Reflection;
	using Csla.Security;

    /// <summary>
    /// Stores object error detected in GenerujFakturyZakupu operation
    /// </summary>
    [Serializable]
	public class GenerationErrorInfo
    {
        /// <summary>
        /// id of EDI document, which could nor be generated.
        /// </summary>
        public long IdDokumentu;
        /// <summary>
        /// Some information, what goes wrong
        /// </summary>
		public String Info;
        /// <summary>
        /// For debug mode
        /// </summary>
		public String Stack;
    }

    /// <summary>
    /// Command object used to generate invoices from EDI documents.
    /// </summary>
    [Serializable]
    public class GenerujFakturyZakupu : CommandBase
    {
        /// <summary>
        /// List of id's of EDI documents
        /// </summary>
        public List<long> ListaIdDokumentow{ get; set;}
        /// <summary>
        /// Number of objects, that could not be generated
        /// </summary>
        public int LiczbaNiePrzeniesionych { get; set; }
        /// <summary>
        /// Errors detected during generation
        /// </summary>
        public List<GenerationErrorInfo> Errors { get; set; }
        /// <summary>
        /// List of ids of invoices generated without error
        /// </summary>
        public List<long> ListaIdDokumentowZaimportowanych { get; private set; }

        /// <summary>
        /// Override of method <see cref="Csla.CommandBase.DataPortal_Execute">DataPortal_Execute</see>
        /// </summary>
#pragma warning disable 612,618
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // Both result lists are rebuilt on every run, so a reused command reports only its
            // latest run; LiczbaNiePrzeniesionych is not reset and keeps adding to its previous
            // value.
            ListaIdDokumentowZaimportowanych = new List<long>();
            Errors = new List<GenerationErrorInfo>();

            // The context serves only the currency lookup below; loading and saving go through the
            // business objects' own Get and Save.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {

                // ListaIdDokumentow must be set before execution, because foreach over a null list
                // throws.
                foreach (long idDoc in ListaIdDokumentow)
                {
                    ediDokumentHandlowy edi = ediDokumentHandlowy.Get(idDoc);

                    // A document that fails the check is skipped as a whole; the validator has
                    // already written the reason into Errors, so only the counter changes here.
                    if (!SprawdzMozliwoscRealizacji(edi))
                    {
                        LiczbaNiePrzeniesionych += 1;
                        continue;
                    }

                    hanDokumentHandlowy mag = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FZ, ""));
                    
                    #region ----- Dodanie nag³ówka --------------

                    mag.NumerObcy = edi.Numer;

                    // The cast cannot meet null here, because the validator returns false for a
                    // null IdKontrahenta.
                    konKontrahent kon = konKontrahent.GetChild((long)edi.IdKontrahenta);
                    mag.IdKontrahenta = (long)edi.IdKontrahenta;
                    mag.konKontrahent = kon;

                    // An unset calculation method becomes 1, and the value 1 also decides below
                    // whether net prices are copied.
                    mag.SposobWyliczaniaDokumentu = edi.SposobWyliczaniaDokumentu ?? 1;

                    // The issue and receipt dates are the session's local time (UTC plus the
                    // session offset), not dates from the EDI document; the issue date also
                    // selects the exchange rate below.
                    mag.DataWystawienia = DateTime.UtcNow.Add(Ops.CurrentSession.UtcOffset);
                    mag.DataOtrzymania = DateTime.UtcNow.Add(Ops.CurrentSession.UtcOffset);
                    mag.DataSprzedazy = edi.DataSprzedazy;
		    		mag.TerminPlatnosci = edi.DataPlatnosci;
                    mag.Uwagi = edi.Uwagi;

                    // An empty currency is written back to the EDI record as PLN, and that record
                    // is saved at the end, so the default is stored.
                    if (String.IsNullOrEmpty(edi.Waluta))
                        edi.Waluta = "PLN";
                    if (edi.Waluta != "PLN")
                    {
                        // SingleOrDefault gives 0 when no currency has this symbol, and in that
                        // case the invoice keeps its default currency and no rate is set.
                        int idWaluty = ctx.ExecuteQuery<int>("select IdWaluty from dbo.finWaluta where Symbol={0}", edi.Waluta).SingleOrDefault();

                        if (idWaluty != 0)
                        {
                            mag.IdWaluty = idWaluty;
                            // One rate, from bank Konfig.IdBankuNBP on the issue date, is used for
                            // both the income rate and the VAT rate.
                            finWaluta waluta = finWaluta.Get(new finWaluta.AktualnyKursCriteria(idWaluty, Konfig.IdBankuNBP, mag.DataWystawienia.Value, null));
                            mag.KursDoDochodowego = waluta.AktualnyKurs;
                            mag.KursDoVAT = waluta.AktualnyKurs;
                        }
                    }
                    #endregion

                    #region ----- Dodanie pozycji dokumentu ------
					foreach (ediDokumentHandlowyPozycja edip in edi.ediDokumentHandlowyPozycjas)
					{
                        // Documents that reach this loop have passed the validator, which rejects
                        // any line without a product, so this skip only guards the cast below.
                        if (edip.IdTowaru == null)
                            continue;

                        hanPozycjaDokumentuHandlowego mags = mag.hanPozycjaDokumentuHandlowegos.AddNew();
                        mags.IdTowaru = (long)edip.IdTowaru;
                        towTowar tow = towTowar.GetChild((long)mags.IdTowaru);
                        mags.towTowar = tow;
                        mags.Ilosc = edip.Ilosc;
                        // A gross price of zero or less is not copied, which leaves the line's own
                        // gross price untouched.
                        if (edip.CenaBrutto > 0)
							mags.CenaBrutto = edip.CenaBrutto;
                        // Net prices are copied only when the calculation method is 1; otherwise
                        // only gross values come from EDI.
                        if(mag.SposobWyliczaniaDokumentu == 1)
                            mags.CenaNetto = edip.CenaNetto;
                        mags.Rabat = edip.Rabat;
                        mags.RabatDokumentu = edip.RabatDokumentu;
                        // The discounted prices follow the same rules: gross only when positive,
                        // net only in method 1.
                        if (edip.CenaBruttoPoRabacie > 0 || edip.CenaNettoPoRabacie > 0)
                        {
                            if (edip.CenaBruttoPoRabacie > 0)
                                mags.CenaBruttoPoRabacie = edip.CenaBruttoPoRabacie;
                            if (mag.SposobWyliczaniaDokumentu == 1)
                                mags.CenaNettoPoRabacie = edip.CenaNettoPoRabacie;
                        }
					}

					// Totals are recalculated after every line is added, so that the payment
					// fields cleared below are not overwritten afterwards.
					mag.PrzeliczPodsumowania();

                    //Rozlicz
                    if (edi.Zaplacono == 0 && edi.Zaplacono!=null)
                    {
                        mag.Gotowka = 0;
                        mag.Inny = 0;
                    }
                    #endregion

                    // The invoice is saved first so that its IdDokumentu exists before the EDI
                    // record refers to it; nothing in this method undoes documents already
                    // processed if a later save throws.
                    mag.Save();

                    #region W EDI_Dokuemnt wpisuje id magowego importu

                    ListaIdDokumentowZaimportowanych.Add(mag.IdDokumentu);
                    edi.Status = (byte)EdiWorkflowEnum.Realized;
                    edi.IdDokumentuZaimportowanego = mag.IdDokumentu;
                    // Saving the EDI record also stores the PLN default set above, if one was
                    // applied.
                    edi.Save();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Sprawdza czy dokument EDI ma wszystkie dane wymagane do zaimportowania go.
        /// </summary>
        /// <param name="edi"></param>
        /// <returns></returns>
        private bool SprawdzMozliwoscRealizacji(ediDokumentHandlowy edi)
        {
            // Only the first problem in each document is reported, with IdDokumentu left at 0 and
            // the document named by its Numer in the message.
            if (edi.IdKontrahenta == null)
            {
                Errors.Add(new GenerationErrorInfo() { IdDokumentu = 0, Info = "Doc "+ edi.Numer + ": Assign customer !" });
                return false;
            }

            // A single line without a product rejects the whole document, and the message names
            // that line's product.
            foreach (ediDokumentHandlowyPozycja edip in edi.ediDokumentHandlowyPozycjas)
            {
                if (edip.IdTowaru == null)
                {
                    Errors.Add(new GenerationErrorInfo() { IdDokumentu = 0, Info = "Doc " + edi.Numer + ", Pos:" + edip.NazwaProduktu + ": Assign assortment !" });
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Starts asynchronous operation to execute command.
        /// </summary>
        /// <param name="finished">Method that is called when 
        /// operation is finished. This is a standard
        /// EventHandler delegate</param>
		public void BeginExecute(System.EventHandler<DataPortalResult<GenerujFakturyZakupu>> finished)
		{
			// Runs the command asynchronously through the data portal; finished receives the
			// executed command, which carries Errors and the counters.
			DataPortal.BeginExecute<GenerujFakturyZakupu>(this, finished);
		}
#pragma warning restore 612,618
    }

}
