/*
 * Converts stored EDI orders into new customer-order documents as a CSLA command run through the
 * data portal. The caller fills ListaIdZamowien and calls BeginExecute, and DataPortal_Execute
 * then handles each EDI order in turn. For each one it reads the import settings from the order's
 * variant and skips orders that SprawdzMozliwoscRealizacji rejects, counting them in
 * LiczbaNiePrzeniesionych. Otherwise it builds and saves an order with its lines, may reserve
 * goods for it, and links the EDI record to the new order. The new order ids are collected in
 * ListaIdZaimportowanychZamowien, which the caller reads from the command returned by the data
 * portal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using System.Xml.Serialization;
using SmartAssembly.Attributes; 
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable()]
    public class GenerujZamowienia : CommandBase
    {

        #region Fields

        /// <summary>
        /// Ids of the EDI orders to convert; these must be set before execution, since the loop
        /// enumerates this list directly.
        /// </summary>
        List<long> listaIdZamowien;
        /// <summary>
        /// Execution only increments this, once per skipped order, so the count starts from
        /// whatever value the object already carries.
        /// </summary>
        int liczbaNiePrzeniesionych;
        /// <summary>
        /// Ids of the orders saved during execution, in the same order as the input ids. Only
        /// execution assigns this list, which is why the setter is private.
        /// </summary>
        List<long> listaIdZaimportowanychZamowien;

        #endregion

        #region Properties

        public List<long> ListaIdZamowien
        {
            get
            {
                return listaIdZamowien;
            }
            set
            {
                listaIdZamowien = value;
            }
        }

        public int LiczbaNiePrzeniesionych
        {
            get
            {
                return liczbaNiePrzeniesionych;
            }
            set
            {
                liczbaNiePrzeniesionych = value;
            }
        }

        public List<long> ListaIdZaimportowanychZamowien
        {
            get
            {
                return listaIdZaimportowanychZamowien;
            }
            private set
            {
                listaIdZaimportowanychZamowien = value;
            }
        }
        #endregion


        #region Pomocnicze

        /// <summary>
        /// Runs on the data-portal side. All orders share one data context, which serves the
        /// currency lookup, the price queries and the reservation command.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Execute()
        {
            ListaIdZaimportowanychZamowien = new List<long>();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var item in ListaIdZamowien)
                {
                    var edi = ediZamowienie.Get(item);
                    // The variant supplies the import parameters. IdWariantu.Value throws if the
                    // EDI order has no variant.
                    var wariant = ediWariant.Get(edi.IdWariantu.Value);
                    var ediParams = new EdiParamOperatorsDefinition(wariant.Typ);
                    ediParams.AssignParamValues(wariant);
                    // Only the value "CenyZAkualnegoCennika" makes the lines use price-list
                    // prices. Any other value keeps the prices sent in the EDI order.
                    var jakieCeny = (string)ediParams.GetParamValues("EDI.Order.Import.JakieCenyWstawiac");
                    var rezerwowac = (bool)ediParams.GetParamValues("EDI.Order.Import.CzyRezerwowacTowary");
                    
                    // The check runs before any document is created, so nothing is saved for a
                    // skipped order.
                    if (!SprawdzMozliwoscRealizacji(edi))
                    {
                        LiczbaNiePrzeniesionych++;
                        continue;
                    }
                    var hanmn = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdbiorcy));
                    hanmn.NumerZamowieniaKlienta = edi.Numer;
                    hanmn.DataWystawienia = DateTime.Now;
                    hanmn.DataZamowieniaKlienta = edi.DataDokumentu;
                    // A missing currency defaults to PLN. This value is written back to the EDI
                    // record and is saved with it at the end.
                    if (string.IsNullOrEmpty(edi.Waluta))
                        edi.Waluta = "PLN";
                    if (edi.Waluta != "PLN")
                    {
                        // SingleOrDefault yields 0 when no currency has this symbol. In that case
                        // the order keeps its default currency and exchange rate.
                        int idWaluty = ctx.ExecuteQuery<int>("select IdWaluty from dbo.finWaluta where Symbol={0}", edi.Waluta).SingleOrDefault();
                        if (idWaluty != 0)
                        {
                            hanmn.IdWaluty = idWaluty;
                            // The exchange rate is taken as of DataWystawienia, which was set to
                            // the current time above.
                            hanmn.KursWaluty = finWaluta.Get(new finWaluta.AktualnyKursCriteria(idWaluty, Konfig.IdBankuNBP, hanmn.DataWystawienia.Value, null)).AktualnyKurs;
                        }
                    }
                    var kontr = konKontrahent.GetChild(edi.IdKontrahenta.Value);
                    hanmn.IdKontrahenta = edi.IdKontrahenta.Value;
                    hanmn.konKontrahent = kontr;
                    // If the EDI order does not specify a calculation mode, the document falls
                    // back to net calculation.
                    hanmn.SposobWyliczaniaDokumentu = edi.SposobWyliczaniaDokumentu ?? (byte)TypWyliczaniaDokumentu.Netto;
                    // An order without a requested delivery date gets today as its completion
                    // date.
                    if (edi.ZadanaDataDostawy == null)
                        hanmn.TerminRealizacji = DateTime.Today;
                    else
                        hanmn.TerminRealizacji = edi.ZadanaDataDostawy;
                    hanmn.Uwagi = edi.Uwagi;
                    foreach (var inItem in edi.ediZamowieniePozycjas)
                    {
                        hanPozycjaZamowienia pozycja = hanmn.hanPozycjaZamowienias.AddNew();
                        pozycja.IdTowaru = inItem.IdTowaru.Value;
                        pozycja.towTowar=towTowar.GetChild(pozycja.IdTowaru);
                        pozycja.Ilosc = inItem.IloscZamawiana;
                        // Only the price that matches the calculation mode is copied. For example,
                        // a Brutto document takes CenaBrutto and leaves the net price to the
                        // document's own logic.
                        if (hanmn.SposobWyliczaniaDokumentu == (int)TypWyliczaniaDokumentu.Brutto)
                            pozycja.CenaBrutto = inItem.CenaBrutto;
                        else
                            pozycja.CenaNetto = inItem.CenaNetto;
                        if (jakieCeny == "CenyZAkualnegoCennika")
                        {
                            // Looks up the price for this product and contractor over the shared
                            // context's connection.
                            var indCal = new PobierzCeneIndywidualnaDlaKontrahenta()
                            {
                                IdTowaru = pozycja.IdTowaru,
                                IdKontrahenta = kontr.IdKontrahenta
                            };
                            indCal.Oblicz(ctx.Connection);
                            if (indCal.CenaIndywidualna.CzyZnalezionoCene)
                            {
                                if (hanmn.SposobWyliczaniaDokumentu == (int)TypWyliczaniaDokumentu.Brutto)
                                    pozycja.CenaBrutto = indCal.CenaIndywidualna.CenaBrutto;
                                else
                                    pozycja.CenaNetto = indCal.CenaIndywidualna.CenaNetto;
                                pozycja.Rabat = indCal.CenaIndywidualna.Rabat;
                            }
                            else
                            {
                                // If no individual price exists, the contractor's price is fetched
                                // instead. Its values are applied without checking whether one was
                                // found.
                                indCal.PobierzCeneZKontrahenta(ctx.Connection);
                                if (hanmn.SposobWyliczaniaDokumentu == (int)TypWyliczaniaDokumentu.Brutto)
                                    pozycja.CenaBrutto = indCal.CenaIndywidualna.CenaBrutto;
                                else
                                    pozycja.CenaNetto = indCal.CenaIndywidualna.CenaNetto;
                                pozycja.Rabat = indCal.CenaIndywidualna.Rabat;
                            }
                        }
                    }
                    // Totals are recomputed only after all lines have been added and before the
                    // save.
                    hanmn.PrzeliczPodsumowania();
                    hanmn.Save();
                    ListaIdZaimportowanychZamowien.Add(hanmn.IdZamowienia);
                    if (rezerwowac)
                    {
                        // The reservation procedure needs the id of the saved order, so this call
                        // must come after Save.
                        ctx.ExecuteCommand("exec dbo.hanRezerwujZamowienia {0}", hanmn.IdZamowienia);
                    }
                    // Saving the status and the new order id links the EDI record to the document
                    // created from it.
                    edi.Status = 2;
                    edi.IdDokumentuZaimportowanego = hanmn.IdZamowienia;
                    edi.Save();
                }
                
                    
            }
        }

        /// <summary>
        /// Returns true only if the contractor is set and every line has a product. An order with
        /// no lines passes.
        /// </summary>
        private bool SprawdzMozliwoscRealizacji(ediZamowienie edi)
        {
            if (edi.IdKontrahenta == null)
                return false;
            foreach (var item in edi.ediZamowieniePozycjas)
	        {
                if (item.IdTowaru == null)
                    return false;
	        }
            return true;
        }

        #endregion

        #region Static Csla methods

        /// <summary>
        /// Executes the command asynchronously. The callback receives the executed command, with
        /// its id list and skip count filled in.
        /// </summary>
        public void BeginExecute(System.EventHandler<DataPortalResult<GenerujZamowienia>> finished)
        {
            DataPortal.BeginExecute<GenerujZamowienia>(this, finished);
        }

        #endregion
    }
    
}
