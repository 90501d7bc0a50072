/*
 * Adds a correction to the document selected in a sales list by passing the data set's current id
 * to the base class's DodajKorekteDoDokumentu. FitsScope admits the command only where the base
 * check passes and the scope has no distinct name or is one of three sales lists. After
 * registration, the command gets a permissions handler and a handler that runs on every change of
 * the current row. That handler shows or hides the command from the selected document's type and
 * its CzyBezDokumentuMagazynowego flag, so visibility follows the selection.
 */
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.Utils.Menu;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.PDC.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class KorektaFakturySprzedazyDoZaznaczonegoDokumentu : DokumentHandlowyCommandBase
    {
        /// <summary>
        /// Status key passed to every SetStatus call below, whether the command is being hidden or
        /// shown.
        /// </summary>
        public static LocalizationKey lkDostepneTylkoDlaFakturSprzedazy
            = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.TechSymbol, Key = "DostepneTylkoDlaFakturSprzedazy", PL = "Dostępne tylko dla faktur sprzedaży" };
        public override bool FitsScope(Scope scope)
        {
            // A null DistinctName also fits, so a scope with no distinct name gets the command
            // whenever the base check passes.
            return BaseFitsScope(scope) && 
                (scope.DistinctName == null || scope.DistinctName == "FakturySprzedazy" ||
                scope.DistinctName == "KorektySprzedazy" || scope.DistinctName == "FakturaNierejestrowanaSprzedazy");
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true, IsDsCurrent = true, Frequency = -0.98f)]
        [AppVars(SettingsLine = "off:False")]
        public void cmdDodajKorekteDoZaznaczonegoDokumentuSprzedazy(CommandExecutionContext cec)
        {
            // CurrentId must hold a boxed long here: a null or an int-typed id would make the
            // unboxing cast throw.
            this.DodajKorekteDoDokumentu(cec, (long)Scope.DataSet.CurrentId);
        }

        public override void AfterCommandsRegistered()
        {
            // Hooked per registered command instance, before any permissions are read for it.
            this.Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuSprzedazy].OnBeforeReadPermissions += this.KorektaDoZaznaczonegoDokumentu_OnBeforeReadPermissions;
            this.Scope.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.OnCurrentChanged, (o, e) =>
                {
                    // The type is taken from the row that just became current, so every selection
                    // change re-evaluates visibility.
                    var typDok = this.GetTypDokumentu(Scope.DataSet.Current);

                    // The five invoice types are hidden when CzyBezDokumentuMagazynowego is true;
                    // the unboxing cast needs that value to be a non-null bool. For example, a
                    // FakturaSprzedazy with the flag true is hidden, while the same invoice with
                    // the flag false falls through to the next branch and is shown.
                    if ((typDok == TypDokumentuEnum.FakturaSprzedazy ||
                        typDok == TypDokumentuEnum.FakturaSprzedazyDetalicznej ||
                        typDok == TypDokumentuEnum.FakturaVATmarza ||
                        typDok == TypDokumentuEnum.FakturaVATmarzaZbiorcza ||
                        typDok == TypDokumentuEnum.FakturaNierejestrowanaSprzedazy)
                        && ((bool)Scope.DataSet.Current.GetPropertyValueAccessor()["CzyBezDokumentuMagazynowego"]))
                    {
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuSprzedazy].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Hidden);
                    }
                    else if (typDok == TypDokumentuEnum.FakturaSprzedazy ||
                            typDok == TypDokumentuEnum.FakturaSprzedazyDetalicznej ||
                            typDok == TypDokumentuEnum.FakturaVATmarza ||
                            typDok == TypDokumentuEnum.FakturaVATmarzaZbiorcza ||
                            typDok == TypDokumentuEnum.FakturaNierejestrowanaSprzedazy ||
                            typDok == TypDokumentuEnum.KorektaFakturySprzedazy ||
                            typDok == TypDokumentuEnum.KorektaFakturySprzedazyDetalicznej ||
                            typDok == TypDokumentuEnum.KorektaFakturyVATmarza ||
                            typDok == TypDokumentuEnum.KorektaFakturyVATmarzaZbiorczej ||
                            typDok == TypDokumentuEnum.KorektaFakturyNierejestrowanejSprzedazy ||
                            typDok == TypDokumentuEnum.FakturaZaliczkowaSprzedazy)
                    {
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuSprzedazy].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Normal);
                    } 
                    else
                    {
                        // Any other type, such as Paragon, leaves the command hidden.
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuSprzedazy].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Hidden);
                    }
                });
        }

    }
}
