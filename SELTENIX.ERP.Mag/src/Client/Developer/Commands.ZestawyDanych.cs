/*
 * Developer commands that put fixed sets of invoices into the database for manual tests, plus thin
 * wrappers around the bulk generators. Zestaw1, cmdDodajZestaw2 and cmdDodajZestaw3 start from
 * contractor 1 and product 1 and build each document the same way: create it by type, set the
 * contractor, add one item with product, unit, VAT rate, quantity and net price, recompute, then
 * save. cmdDodajZestaw1 runs its set on a thread-pool thread with ZakonczBledem reporting errors.
 * cmdDodajZestaw2 and cmdDodajZestaw3 run on the calling thread. The remaining commands reuse
 * DodawanieModyfikowanie, Dodaj500KontranetowTowarow, Dodaj500Towarow, cmdDodaj100Faktur and the
 * shared InitData.
 */
using System;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System;
    using System.Windows.Forms;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;
    using SELTENIX.ERP.Mag.BO.Test;

    
    public partial class Commands
    {

        /// <summary>
        /// Queues 50 actions in an AsynchronousBundle. Each action saves and then edits one
        /// purchase and one sale invoice through DodawanieModyfikowanie, so a full run produces 100
        /// invoices.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdTestDodawanieModyfikowanieMultiThreading(CommandExecutionContext cec)
        {
            AsynchronousBundle bundle;
            bundle = new AsynchronousBundle();
            for (int i = 0; i < 50; i++)
                bundle.Actions.Add((AsyncCompletedArgs a) =>
                {
                    // If DodawanieModyfikowanie throws, the Finished call on the next line is
                    // skipped for that action.
                    DodawanieModyfikowanie();
                    // Each action must report Finished, since the bundle's Completed event is how
                    // this command learns that its work is over.
                    a.Finished();
                });
            // The handler is attached before Execute, so it is in place however soon the bundle
            // finishes. It prints the finish time with milliseconds for timing runs and then ends
            // the command.
            bundle.Completed += (object o, EventArgs e) =>
                {
                    Console.Out.WriteLine(System.DateTime.Now.ToString("hh:mm:ss:fff"));
                    cec.Finished();
                };
            bundle.Execute();
        }


        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajZestaw1(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                Zestaw1();
                c.Completed();
            };
            // Zestaw1 runs on a thread-pool thread; its own delegate completes the context, and
            // ZakonczBledem reports an exception.
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
             
        }

        /// <summary>
        /// Saves two purchases of product 1 with quantities 10 and 20 and one sale of 15, each at
        /// net price 1. It then creates and saves a new product and buys 55 of it. The item
        /// quantities for product 1 net to 10 + 20 − 15 = 15.
        /// </summary>
        static void Zestaw1()
        {
            SELTENIX.ERP.Mag.BO.konKontrahent kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            SELTENIX.ERP.Mag.BO.towTowar art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);

            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            // Here the timestamp goes into NumerObcy rather than Numer, using the same layout as
            // in DodajFakturaZakupu.
            fz.NumerObcy = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 10;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();


            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            fz.NumerObcy = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 20;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();


            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fs = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fs.konKontrahent = kon;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fspoz = fs.hanPozycjaDokumentuHandlowegos.AddNew();
            fspoz.towTowar = art;
            // This sale item takes the product's purchase unit and purchase VAT rate, not the sale
            // ones.
            fspoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fspoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fspoz.Ilosc = 15;
            fspoz.CenaNetto = 1;
            fs.PrzeliczPodsumowania();
            fs.Save();



            // The new product is saved before the invoice refers to it, and the test configuration
            // supplies the VAT rate and unit ids.
            art = SELTENIX.ERP.Mag.BO.Test.Utils.NowyArtykul(SELTENIX.ERP.Mag.BO.Test.Configuration.ID_VAT_22, SELTENIX.ERP.Mag.BO.Test.Configuration.ID_MIARA_SZT);
            art.Save();
            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            fz.NumerObcy = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 55;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();

            
             
        }

        /// <summary>
        /// Runs on the calling thread. It saves purchases of 10 and 20 of product 1, then sales of
        /// 2, 4 and 5 to contractors 2, 3 and 4, creating a contractor when one is missing. Finally
        /// it saves a correction of the first purchase with its item quantity set to 1. Purchased
        /// item quantities total 30 and sold quantities total 11.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajZestaw2(CommandExecutionContext cec)
        {
            SELTENIX.ERP.Mag.BO.konKontrahent kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            SELTENIX.ERP.Mag.BO.towTowar art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);

            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            fz.Numer = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 10;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();

            // The key of the first purchase is kept because the correction at the end is created
            // from it.
            long idFZ = fz.IdDokumentu;

            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            fz.Numer = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 20;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();


            // A missing contractor is replaced by a new one named NOWY, with an address street,
            // which gets whatever key the save assigns.
            if (SELTENIX.ERP.Mag.BO.konKontrahent.Exists(2))
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(2);
            else
            {
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.New();
                kon.Nazwa = "NOWY";
                kon.NazwaKrotka = "NOWY";
                kon.wspAdres.UlicaLokal = "Ulica lokal";
                kon.Save();
            }

            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 2;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();

            if (SELTENIX.ERP.Mag.BO.konKontrahent.Exists(3))
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(3);
            else
            {
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.New();
                kon.Nazwa = "NOWY";
                kon.NazwaKrotka = "NOWY";
                kon.wspAdres.UlicaLokal = "Ulica lokal";
                kon.Save();
            }

            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 4;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();

            if (SELTENIX.ERP.Mag.BO.konKontrahent.Exists(4))
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(4);
            else
            {
                kon = SELTENIX.ERP.Mag.BO.konKontrahent.New();
                kon.Nazwa = "NOWY";
                kon.NazwaKrotka = "NOWY";
                kon.wspAdres.UlicaLokal = "Ulica lokal";
                kon.Save();
            }

            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 5;
            fzpoz.CenaNetto = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();


            // KorektaCriteria builds the new document from the saved purchase identified by idFZ.
            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.KorektaCriteria(idFZ));
            // OnObjectCreated runs before the item is edited and before PrzeliczPodsumowania and
            // Save.
            fz.OnObjectCreated();
            // Index 0 is the corrected document's first item; its quantity becomes 1.
            fz.hanPozycjaDokumentuHandlowegos[0].Ilosc = 1;
            fz.PrzeliczPodsumowania();
            fz.Save();

            cec.Completed();
        }


        /// <summary>
        /// Saves one sale of 15 units of product 1 at net price 10 to contractor 1. Karta is set to
        /// 100 before the totals are recomputed, so the recalculation sees it.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajZestaw3(CommandExecutionContext cec)
        {
            SELTENIX.ERP.Mag.BO.konKontrahent kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            SELTENIX.ERP.Mag.BO.towTowar art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);

            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fz.konKontrahent = kon;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 15;
            fzpoz.CenaNetto = 10;
            fz.Karta = 100;
            fz.PrzeliczPodsumowania();
            fz.Save();

            cec.Completed();
        }


        /// <summary>
        /// Runs both steps on one worker thread. It first adds 500 contractors and 500 goods
        /// through a private InitData, then calls cmdDodaj100Faktur with the same context.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama", MakesProcessing = true)]
        public void cmdDodajPrzykladoweDane(CommandExecutionContext cec)
        {
            Action<CommandExecutionContext> act = delegate(CommandExecutionContext p)
            {
                Dodaj500KontranetowTowarow();
                // cmdDodaj100Faktur starts its own background run and completes the context
                // itself. This delegate therefore does not call Completed, and only an exception
                // in the first step reaches ZakonczBledem.
                this.cmdDodaj100Faktur(p);
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }

        /// <summary>
        /// Runs on the calling thread and completes only after all 500 contractors and 500 goods
        /// are generated.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj500Kontrahentow500Artykulow(CommandExecutionContext cec)
        {
            Dodaj500KontranetowTowarow();
            cec.Completed();
        }


        /// <summary>
        /// Generates 500 goods on the calling thread before completing.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj500Artykulow(CommandExecutionContext cec)
        {
            Dodaj500Towarow();
            cec.Completed();

        }
        /// <summary>
        /// Generates 2000 contractors on a worker thread, through the shared InitData.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj2000Kontrahentow(CommandExecutionContext cec)
        {
            Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                InitData.kontrahenciRand(2000);
                c.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);

        }
        /// <summary>
        /// Generates 50000 contractors and then 50000 goods on one worker thread, through the
        /// shared InitData.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj50000Kontrahentow50000Artykulow(CommandExecutionContext cec)
        {
            Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                InitData.kontrahenciRand(50000);
                InitData.artykulyRand(50000);
                c.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }
    }

}
