/*
 * Presenter for the WFMagDos conversion-parameters step. It shows the ConverterFromWFMagDos
 * parameters with an instruction message chosen by CzyMagazynyNiezalezne. It also keeps the
 * Zaznaczony and CzyBazowy flags of the warehouses in MagazynyFirmy consistent as they are
 * toggled. In the independent mode a click leaves only the clicked warehouse selected; in the
 * dependent mode a click never removes the last selected warehouse. The converter is looked up
 * again on every access through the parent scope's "Engine" element. The accept command runs the
 * same IConverParamsVerifiable check as the generic parameters step before letting the step
 * complete.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.WFMagDos;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class ParametryKonwersjiWFMagDosPresenter : IPresenter
    {
        /// <summary>
        /// Static keys shared by every instance, each with a Polish default text. The first asks
        /// for a single warehouse to import into the current company. The second asks for several
        /// warehouses, one of them marked "Czy bazowy", and explains that an article found in two
        /// warehouses is taken from the base one.
        /// </summary>
        public static LocalizationKey
            lkMagazynyNiezalezne = new LocalizationKey("SELTENIX.ERP.Konwertery")
            {
                PurposeEnum = LocalizationPurposeEnum.userMessage,
                Key = "MagazynyNiezalezne",
                PL = "Wykryto konfigurację niezależnych magazynów w programie źródłowym.\r\nWybierz jeden magazyn, z którego dane mają zostać przeniesione do aktualnej firmy.\r\nPozostałe magazyny można zaimportowac pojedynczo do innych baz danych (firm)."
            }
            , lkMagazynyZalezne = new LocalizationKey("SELTENIX.ERP.Konwertery")
            {
                PurposeEnum = LocalizationPurposeEnum.userMessage,
                Key = "MagazynyZalezne",
                PL = "Wykryto konfigurację zależnych magazynów w programie źródłowym.\r\nWybierz magazyny, z których dane mają zostać przeniesione.\r\nDla jednego z magazynów należy zaznaczyć pole &quot;Czy bazowy&quot;.\r\nW przypadku wystąpienia artykułu o takim samym indeksie w dwóch różnych magazynach \r\ndane o artykule będą pobierane z magazynu bazowego."
            };

        ParametryKonwersjiWFMagDosControl _view;

        public ParametryKonwersjiWFMagDosPresenter(IView view) { _view = (ParametryKonwersjiWFMagDosControl)view; }

        public IView View { get { return _view; } set { _view = (ParametryKonwersjiWFMagDosControl)value; } }
        public ViewScope Scope { get; set; }

        public void Created()
        {
            // Forwards the Created lifecycle call to the view; no parameters are handed over yet,
            // since SetParams only runs in BeforeShow.
            _view.Created();
        }


        public void BeforeShow()
        {
            // The mode flag picks the message: true gives lkMagazynyNiezalezne, false gives
            // lkMagazynyZalezne.
            var ki = wfmagConverter.ParametryKonwersji.CzyMagazynyNiezalezne ? lkMagazynyNiezalezne : lkMagazynyZalezne;
            _view.SetParams(wfmagConverter.ParametryKonwersji, ki);
        }

        public void AfterShow() { }
        public void Dispose() { }
        public void BreakPlace() { }

        [GinaCommand(RootKey = "Wizard")]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            string retMessage = String.Empty;
            bool retValue = true;

            if (engine.Converter is IConverParamsVerifiable) retValue = (engine.Converter as IConverParamsVerifiable).VerifyConvertParams(out retMessage);
            if (retValue) cec.Completed();
            else
            {
                new MsgBox { MessageText = retMessage }.Show();
                cec.CancelIt = true;
                cec.Completed();
            }
        }

        /// <summary>
        /// Re-reads the engine on every access instead of caching it, so it follows whatever
        /// converter the parent scope holds now. The `as` cast yields null when that converter is
        /// not a ConverterFromWFMagDos.
        /// </summary>
        private ConverterFromWFMagDos wfmagConverter
        {
            get
            {
                var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
                ConverterFromWFMagDos wf = engine.Converter as ConverterFromWFMagDos;
                return wf;
            }
        }

        /// <summary>
        /// Handles a Zaznaczony toggle for ob, which must be a MagazynWFMagDos from
        /// ds.MagazynyFirmy; the mode flag decides which selection rule applies.
        /// </summary>
        internal void ChangeZaznaczony(ParametryWFMagDos ds, object ob)
        {
            if (!wfmagConverter.ParametryKonwersji.CzyMagazynyNiezalezne) ZmienZaznaczonyDlaZaleznych(ds, ob);
            else ZmienZaznaczonyDlaNiezaleznych(ds, ob);

        }

        /// <summary>
        /// Example: A is selected and base, and B is selected. Clicking A clears both flags on A,
        /// then the loop finds B selected with no base left and makes B base. Clicking an
        /// unselected warehouse only selects it and leaves the base where it was.
        /// </summary>
        private void ZmienZaznaczonyDlaZaleznych(ParametryWFMagDos ds, object ob)
        {
            var elem = ob as MagazynWFMagDos;
            // Refusing to deselect the only selected warehouse keeps the count of selected
            // warehouses from dropping to zero.
            if (elem.Zaznaczony && ilZazn(ds) == 1) return;

            if (elem.Zaznaczony)
            {
                elem.Zaznaczony = false;
                // A deselected warehouse cannot stay base; if no base is left, the first
                // still-selected one is then flagged base.
                elem.CzyBazowy = false;
                foreach (MagazynWFMagDos mg in ds.MagazynyFirmy)
                {
                    if (mg.Zaznaczony && ilZaznBazowy(ds) == 0) mg.CzyBazowy = true;
                };
            }
            else elem.Zaznaczony = true;
        }

        /// <summary>
        /// With A selected, clicking B selects B and clears A and every other warehouse. Clicking
        /// the lone selected warehouse returns early. CzyBazowy is left untouched in this mode.
        /// </summary>
        private void ZmienZaznaczonyDlaNiezaleznych(ParametryWFMagDos ds, object ob)
        {
            var elem = ob as MagazynWFMagDos;
            if (elem.Zaznaczony && ilZazn(ds) == 1) return;

            foreach (MagazynWFMagDos mg in ds.MagazynyFirmy)
            {
                if (mg == elem) mg.Zaznaczony = true;
                else mg.Zaznaczony = false;
            };
        }

        /// <summary>
        /// Moves the base flag to ob. A warehouse that is neither selected nor base is ignored.
        /// Clicking the only base warehouse returns without clearing it, so the click cannot leave
        /// no base. In every other case, ob ends up as the only warehouse with CzyBazowy set.
        /// </summary>
        internal void ChangeBazowy(ParametryWFMagDos ds, object ob)
        {
            var elem = ob as MagazynWFMagDos;
            if (!elem.CzyBazowy && !elem.Zaznaczony) return;
            if (elem.CzyBazowy && ilZaznBazowy(ds) == 1) return;

            foreach (MagazynWFMagDos mg in ds.MagazynyFirmy)
            {
                if (mg != elem) mg.CzyBazowy = false;
                else mg.CzyBazowy = true;
            };
        }

        /// <summary>
        /// Recounted on every pass of the loop in ZmienZaznaczonyDlaZaleznych, which is what limits
        /// the new base flag to the first selected warehouse.
        /// </summary>
        private int ilZaznBazowy(ParametryWFMagDos ds)
        {
            int ret = 0;
            foreach (MagazynWFMagDos mg in ds.MagazynyFirmy) if (mg.CzyBazowy) ret++;
            return ret;
        }

        /// <summary>
        /// Counts selected warehouses; both toggle rules use it to refuse to clear the last one.
        /// </summary>
        private int ilZazn(ParametryWFMagDos ds)
        {
            int ret = 0;
            foreach (MagazynWFMagDos mg in ds.MagazynyFirmy) if (mg.Zaznaczony) ret++;
            return ret;
        }

    }
}
