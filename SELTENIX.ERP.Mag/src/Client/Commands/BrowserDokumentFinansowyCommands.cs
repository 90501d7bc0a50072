/*
 * Supplies the commands for browsers of hanDokumentFinansowy: FitsScope admits only such a
 * BrowserScope, and CommandMethodsToRegister chooses the command set from the scope's
 * DistinctName. Cash document browsers get the KP and KW add commands and a cash report browser;
 * bank document browsers get the PP, PW, BP and BW add commands. Each add command passes its
 * document type to DodajDokument. DodajDokument creates a new document asynchronously and hands it
 * to the scope's own Add command.
 */
#region

using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

#endregion

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class BrowserDokumentFinansowyCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Each cmdDodaj* carries a Create permission keyed to IdTypuDokumentu with its own enum
        /// value, so rights are checked per document type. The body only forwards that same type to
        /// DodajDokument.
        /// </summary>
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.KP)]
        public void cmdDodajKP(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.KP, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.KW)]
        public void cmdDodajKW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.KW, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.PP)]
        public void cmdDodajPP(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PP, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.PW)]
        public void cmdDodajPW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PW, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.BP)]
        public void cmdDodajBP(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.BP, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.BW)]
        public void cmdDodajBW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.BW, cec);
        }


        [GinaCommand(RootKey = "RaportKasowy")]
        [PermissionsBusiness(BoType = typeof(finRaportKasowy), ActionEnum = PermissionBusinessActionEnum.Read)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsefinRaportKasowys(CommandExecutionContext cec)
        {
            // Opens a nested browser for finRaportKasowy under the current scope, targeted at the
            // main UI area. The command's completion is left to cec.FinishedAsyncHandler, which is
            // passed as the callback of BeginRun.
            new BrowserScope(Scope) { ScopedType = typeof(finRaportKasowy), ParentScope = Scope, DistinctName = "", DefaultUiTarget = EqualsTarget.Main }.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Asks hanDokumentFinansowy to create a new document of the given type, with an empty
        /// string as the second criteria argument. The callback then either reports the error
        /// through cec or runs the scope's Add command with the new object.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(idTypuDokumentu, ""), (o, e) =>
                                                                                                           {
                                                                                                               if (e.Error != null)
                                                                                                               {
                                                                                                                   // On failure the context is completed with the event
                                                                                                                   // args, and the Add command is never reached.
                                                                                                                   cec.Completed(e);
                                                                                                                   return;
                                                                                                               }
                                                                                                               // The Add command is looked up only when the
                                                                                                               // callback runs, so the scope must have a command
                                                                                                               // under that key by then.
                                                                                                               var cocas = Scope.Commands["Add"];
                                                                                                               // Add runs as a child of cec, and the freshly
                                                                                                               // created document travels to it as the child's
                                                                                                               // Parameter.
                                                                                                               var cecc = cec.MakeChildContext(cocas);
                                                                                                               cecc.Parameter = e.Object;
                                                                                                               cecc.Execute();
                                                                                                           }
                );
        }

        /// <summary>
        /// Returns an empty list when there is no scope. DokumentyKasowe gets two add commands plus
        /// the cash report browser, DokumentyBankowe gets four add commands, PlatnosciKarta gets an
        /// empty list, and any other DistinctName gets null.
        /// </summary>
        public override System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            if (Scope == null)
            {
                return new System.Collections.Generic.List<Action<CommandExecutionContext>>();
            }

            if (Scope.DistinctName == "DokumentyKasowe")
            {
                return new System.Collections.Generic.List<Action<CommandExecutionContext>>
                       {
                           cmdDodajKP,
                           cmdDodajKW,
                           cmdBrowsefinRaportKasowys,
                       };
            }
            else if (Scope.DistinctName == "DokumentyBankowe")
            {
                return new System.Collections.Generic.List<Action<CommandExecutionContext>>
                       {
                           cmdDodajPP,
                           cmdDodajPW,
                           cmdDodajBP,
                           cmdDodajBW,
                       };
            }
            else if (Scope.DistinctName == "PlatnosciKarta")
            {
                return new System.Collections.Generic.List<Action<CommandExecutionContext>>();
            }
            return null;
        }

        public override bool FitsScope(Scope scope)
        {
            // Matches only a BrowserScope whose ScopedType is exactly hanDokumentFinansowy; a
            // derived type or another scope kind does not match.
            return scope is BrowserScope && (scope as BrowserScope).ScopedType == typeof(hanDokumentFinansowy);
        }
    }
}
