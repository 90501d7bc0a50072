/*
 * Adds two browser commands for collection documents, each creating a new document of one fixed
 * type and handing it to the scope's own "Add" command. Both public commands pass their type to
 * DodajDokument, which builds the object asynchronously and then runs a child context of "Add"
 * with the new object as its parameter. CommandMethodsToRegister picks the command from the
 * scope's DistinctName. FitsScope attaches this provider only to browser scopes whose scoped type
 * is finDokumentWindykacyjny.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using Csla;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserDokumentuWindykacyjnegoCommands:RegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", Frequency = 1.99F)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.WezwanieDoZaplaty)]
        public void cmdDodajWezwanieDoZaplaty(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.WezwanieDoZaplaty, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", Frequency= 1.99F)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.NotaOdsetkowa)]
        public void cmdDodajNoteOdsetkowa(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.NotaOdsetkowa, cec);
        }

        /// <summary>
        /// The result arrives in the callback, not as a return value: on error the original context
        /// is completed with the event args, otherwise control moves on to the "Add" command.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            finDokumentWindykacyjny.BeginNew(new finDokumentWindykacyjny.TypDokumentuCriteria(idTypuDokumentu, ""), (o, e) => 
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {
                    // A child context of the existing "Add" command gets the fresh object as
                    // Parameter, so the scope's normal add flow handles it instead of this class.
                    Core.Client.Interfaces.CommandObject co = Scope.Commands["Add"];
                    CommandExecutionContext newCec = cec.MakeChildContext(co);
                    newCec.Parameter = e.Object;
                    newCec.Execute();
                }
            });
        }

        /// <summary>
        /// "WezwaniaDoZaplaty" registers only the payment-demand command and "NotyOdsetkowe" only
        /// the interest-note command. A missing scope yields an empty list, and any other name
        /// yields null.
        /// </summary>
        public override ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            if (Scope == null)
                return new List<Action<CommandExecutionContext>>();

            if (Scope.DistinctName == "WezwaniaDoZaplaty")
            {
                return new List<Action<CommandExecutionContext>>(){ cmdDodajWezwanieDoZaplaty};
            }
            else if (Scope.DistinctName == "NotyOdsetkowe")
            {
                return new List<Action<CommandExecutionContext>>() { cmdDodajNoteOdsetkowa };
            }
            return null;
        }

        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(finDokumentWindykacyjny);
        }
    }
}
