/*
 * Builds single-item purchase and sale invoices for contractor 1 and product 1, either one at a
 * time or from many threads at once. The parameterless DodajFaktureZakupu and
 * DodajFaktureSprzedazy fetch both business objects and pass them to the two-argument overloads.
 * Those overloads hand the objects to the static builders DodajFakturaZakupu and
 * DodajFakturaSprzedazy, which fill one item, recompute and save. The builders return the new
 * document and its item through ref parameters, so DodawanieModyfikowanie can edit both invoices
 * and save them a second time.
 */
using System;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using System.Threading;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System;
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using System.Threading;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;

    public partial class Commands
    {
     
        /// <summary>
        /// Starts 100 threads, two per pass over 50 passes, each saving one invoice. The threads
        /// are not joined, so Completed runs right after they start while the saving goes on in the
        /// background.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajFakturyMultithreding(CommandExecutionContext cec)
        {
            for (int i = 0; i < 50; i++)
            {
                System.Threading.Thread threadZakup = new System.Threading.Thread(new System.Threading.ThreadStart(DodajFaktureZakupu));
                threadZakup.Start();
                System.Threading.Thread threadSprzedaz = new System.Threading.Thread(new System.Threading.ThreadStart(DodajFaktureSprzedazy));
                threadSprzedaz.Start();
            }
            
            cec.Completed();
        }

        /// <summary>
        /// Loads contractor 1 and product 1 afresh on each call, so every thread works with its own
        /// copies of the objects.
        /// </summary>
        void DodajFaktureZakupu()
        {
            SELTENIX.ERP.Mag.BO.konKontrahent kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            SELTENIX.ERP.Mag.BO.towTowar art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);
            DodajFaktureZakupu(kon, art);
        }

        void DodajFaktureSprzedazy()
        {
            SELTENIX.ERP.Mag.BO.konKontrahent kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            SELTENIX.ERP.Mag.BO.towTowar art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);
            DodajFaktureSprzedazy(kon, art);

        }

        /// <summary>
        /// The two-argument overloads drop the document and item that the builder hands back
        /// through ref.
        /// </summary>
        void DodajFaktureZakupu(SELTENIX.ERP.Mag.BO.konKontrahent k, SELTENIX.ERP.Mag.BO.towTowar a)
        {
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = null;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz = null;
            
            DodajFakturaZakupu(ref fz, ref fzpoz, k, a);
        }

        void DodajFaktureSprzedazy(SELTENIX.ERP.Mag.BO.konKontrahent k, SELTENIX.ERP.Mag.BO.towTowar a)
        {
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = null;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz = null;
            DodajFakturaSprzedazy(ref fz, ref fzpoz, k, a);
        }

       
        /// <summary>
        /// Saves one purchase and one sale invoice, then sets the quantity of each one's only item
        /// from 1 to 2, recomputes and saves again. Index 0 exists because each builder adds
        /// exactly one item.
        /// </summary>
        static void DodawanieModyfikowanie()
        {
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz = null;
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fs = null;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz= null;
            SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fspoz = null;
            SELTENIX.ERP.Mag.BO.konKontrahent kon = null;
            SELTENIX.ERP.Mag.BO.towTowar art = null;

            kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(1);
            art = SELTENIX.ERP.Mag.BO.towTowar.Get(1);

            DodajFakturaZakupu(ref fz, ref fzpoz, kon, art);
            DodajFakturaSprzedazy(ref fs, ref fspoz, kon, art);

            fz.hanPozycjaDokumentuHandlowegos[0].Ilosc = 2;
            // Recomputing after the quantity change and before Save keeps the document totals in
            // step with its item.
            fz.PrzeliczPodsumowania();
            fz.Save();

            fs.hanPozycjaDokumentuHandlowegos[0].Ilosc = 2;
            fs.PrzeliczPodsumowania();
            fs.Save();           
        }       
        
        /// <summary>
        /// Fills a sale invoice with one item of quantity 1 at net price 0.82, using the product's
        /// sale unit and sale VAT rate, then recomputes before saving. Unlike the purchase builder,
        /// it does not set Numer.
        /// </summary>
        static void DodajFakturaSprzedazy(ref SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fs, ref SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fspoz, SELTENIX.ERP.Mag.BO.konKontrahent kon, SELTENIX.ERP.Mag.BO.towTowar art)
        {
            fs = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaSprzedazy, ""));
            fs.konKontrahent = kon;
            fspoz = fs.hanPozycjaDokumentuHandlowegos.AddNew();
            fspoz.towTowar = art;
            fspoz.towJednostkaMiary = art.towJednostkaMiarySprzedazy;
            fspoz.sloStawkaVat = art.sloStawkaVatSprzedazy;
            fspoz.Ilosc = 1;
            fspoz.CenaNetto = 0.82M;
            fs.PrzeliczPodsumowania();
            fs.Save();
        }

        static void DodajFakturaZakupu(ref SELTENIX.ERP.Mag.BO.hanDokumentHandlowy fz, ref SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego fzpoz, SELTENIX.ERP.Mag.BO.konKontrahent kon, SELTENIX.ERP.Mag.BO.towTowar art)
        {
            fz = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria(SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaZakupu, ""));
            // The number is built from the current time: four digits for month and day, a space,
            // then hours in 12-hour form, minutes, seconds and three digits of milliseconds.
            fz.Numer = System.DateTime.Now.ToString("MMdd hhmmssfff");
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            // Purchase invoices take the product's purchase unit and purchase VAT rate, while the
            // sale builder takes the sale ones.
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 1;
            fzpoz.CenaNetto = 0.82M;
            fz.PrzeliczPodsumowania();
            fz.Save();
        }
    }
}
