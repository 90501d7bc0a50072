/*
 * Adapts the inherited correction-document presenter to receipt returns by changing only what the
 * user sees. Before the view is shown, it swaps the scope's UI info so the header shows the
 * lkZwrotyParagonu text. After the view is shown, it renames three commands that come from the
 * base presenter. All behaviour of those commands stays in KorektyDokumentuHandlowegoPresenter.
 */
using System;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    /// <summary>
    /// Presenter zwrotów
    /// </summary>
    class ZwrotyDoParagonuPresenter : KorektyDokumentuHandlowegoPresenter
    {
        #region Localization

        /// <summary>
        /// Klucz  Fiskalny.View.ZwrotyParagonu
        /// </summary>
        public static LocalizationKey lkZwrotyParagonu = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "ZwrotyParagonu", PL = "Zwroty paragonu", PurposeEnum = LocalizationPurposeEnum.UserInterface };

        /// <summary>
        /// Klucz  CommandSource.DodajKolejnyZwrotDoParagonu
        /// </summary>        
        public static LocalizationKey lkDodajKolejnyZwrotDoParagonu = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "DodajKolejnyZwrotDoParagonu", PL = "Dodaj kolejny zwrot", PurposeEnum = LocalizationPurposeEnum.Button };

        /// <summary>
        /// Klucz  CommandSource.PokazParagonPierwotny
        /// </summary>        
        public static LocalizationKey lkPokazParagonPierwotny = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "PokazParagonPierwotny", PL = "Pokaż paragon pierwotny", PurposeEnum = LocalizationPurposeEnum.Button };

        /// <summary>
        /// Klucz  CommandSource.PokazZaznaczonyParagon
        /// </summary>        
        public static LocalizationKey lkPokazZaznaczonyParagon = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "PokazZaznaczonyParagon", PL = "Pokaż zaznaczony paragon", PurposeEnum = LocalizationPurposeEnum.Button };

        #endregion

        /// <summary>
        /// Konstruktor Presenter-a korekt
        /// </summary>
        /// <param name="view">View do którego Presenter należy</param>
        public ZwrotyDoParagonuPresenter(IView view)
            : base(view)
        {

        }

        public override void BeforeShow()
        {
             // The base setup runs first, and the scope's CustomUiInfo is replaced right after it,
             // so any custom UI info the base assigned to the scope does not survive here.
             base.BeforeShow();

            // Zmiana scope.
            Scope.CustomUiInfo = new CustomScopeInfo(Scope)
            {
                HeaderTextFunc = () => lkZwrotyParagonu.Localize(),
            };
        }

        /// <summary>
        /// Only command texts change here, and the command handlers themselves are untouched.
        /// </summary>
        public override void AfterShow()
        {
            // The base call comes first, so the texts set below are applied after whatever the
            // base presenter does when the view is shown.
            base.AfterShow();

            // Two commands are found by a delegate built from the inherited handler methods, and
            // the third by its string name, so renaming DodajKorekte, PokazDokumentPierwotny or
            // that string would break these lookups.
            Scope.Commands[new Action<CommandExecutionContext>(DodajKorekte)].Text = lkDodajKolejnyZwrotDoParagonu.Localize();
            Scope.Commands[new Action<CommandExecutionContext>(PokazDokumentPierwotny)].Text = lkPokazParagonPierwotny.Localize();
            // This command is looked up by the literal name "PokazZaznaczonaKorekte", so the
            // string must match the name the command is registered under.
            Scope.Commands["PokazZaznaczonaKorekte"].Text = lkPokazZaznaczonyParagon.Localize();
        }
    }
}
