/*
 * Adds a command that creates a correction for the selected purchase document by passing its id to
 * the inherited DodajKorekteDoDokumentu. It attaches to base-matching scopes whose DistinctName is
 * null or one of three purchase-related names. After registration it hooks the command's
 * permission-read event. It also recomputes the command's status on every selection from the
 * selected document's type and, for some types, from its CzyBezDokumentuMagazynowego flag.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    internal class KorektaFakturyZakupuDoZaznaczonegoDokumentu : DokumentHandlowyCommandBase
    {
        /// <summary>
        /// Status key used to enable or disable the correction command according to the selected
        /// document type.
        /// </summary>
        public static LocalizationKey lkDostepneTylkoDlaFakturZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ui_caption, Key = "DostepneTylkoDlaFakturZakupu", PL = "Dostępne tylko dla faktur zakupu" };

        /// <summary>
        /// A scope with no DistinctName matches as long as BaseFitsScope passes.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return BaseFitsScope(scope)
                && (
                    scope.DistinctName == null ||
                    scope.DistinctName == "FakturyZakupu" ||
                    scope.DistinctName == "KorektyZakupu" ||
                    scope.DistinctName == "FakturaNierejestrowanaZakupu"
                    );
        }

        [GinaCommand(CategoryKey = "Add",
            MakesProcessing = true,
            RootKey = "CRUD",
            IsDsCurrent = true,
            Frequency = -0.98f)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add)]
        public void cmdDodajKorekteDoZaznaczonegoDokumentuZakupu(CommandExecutionContext cec)
        {
            // The current id must be a boxed long; the command is marked IsDsCurrent and needs a
            // selected row.
            DodajKorekteDoDokumentu(cec, (long)Scope.DataSet.CurrentId);
        }

        public override void AfterCommandsRegistered()
        {
            Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuZakupu].OnBeforeReadPermissions += KorektaDoZaznaczonegoDokumentu_OnBeforeReadPermissions;
            Scope.AddHandler(ScopeEvent.BoSelected, (o, e) =>
            {
                // The selected row's document type picks one of three outcomes: a flag check,
                // always enabled, or disabled.
                TypDokumentuEnum td = GetTypDokumentu(Scope.DataSet.Current);
                switch (td)
                {
                    case TypDokumentuEnum.DokumentKosztowyZakupu:
                    case TypDokumentuEnum.FakturaNierejestrowanaSprzedazy:
                    case TypDokumentuEnum.FakturaNierejestrowanaZakupu:
                    case TypDokumentuEnum.KonpensataZakupu:
                    case TypDokumentuEnum.NotaKredytowaZakupu:
                    case TypDokumentuEnum.NotaKredytowaZakupuImportowa:
                    case TypDokumentuEnum.ZakupWewnetrzny:
                        {
                            // For these seven types the command is enabled only when the document
                            // has a warehouse document, meaning the flag is false; the flag must
                            // be a boxed bool.
                            if (!(bool)Scope.DataSet.Current.GetPropertyValueAccessor()["CzyBezDokumentuMagazynowego"])
                                Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuZakupu].SetStatus(lkDostepneTylkoDlaFakturZakupu.Key, GinaCommandStatus.None);
                            else
                                Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuZakupu].SetStatus(lkDostepneTylkoDlaFakturZakupu.Key, GinaCommandStatus.Disabled);
                        }
                        break;
                    // Notes of these four types always enable the command, whatever the flag says.
                    case TypDokumentuEnum.NotaKsiegowaSprzedazy:
                    case TypDokumentuEnum.NotaKsiegowaZakupu:
                    case TypDokumentuEnum.NotaObciazeniowaZakupu:
                    case TypDokumentuEnum.NotaObciazeniowaSprzedazy:
                        {
                            Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuZakupu].SetStatus(lkDostepneTylkoDlaFakturZakupu.Key, GinaCommandStatus.None);
                        }
                        break;
                    // Every type not listed above, including ordinary purchase invoices, disables
                    // the command under this key.
                    default:
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoDokumentuZakupu].SetStatus(lkDostepneTylkoDlaFakturZakupu.Key, GinaCommandStatus.Disabled);
                        break;
                }
            });
        }
    }
}
