/*
 * Adds a command to browsers of pdcBuforNaglowek that resets the current buffer header and its
 * positions to Status 0, copying Ilosc back into IloscDoRealizacji, and then refreshes the list.
 * AfterCommandsRegistered starts the command disabled. It then re-evaluates the command on every
 * change of the current row, enabling it only when that row's Status is nonzero.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.PDC.Client
{
    internal class PrzywrocBuforCommand : IRegisteredCommandsProvider
    {
        public static LocalizationKey lkNieDostepna = new LocalizationKey("SELTENIX.ERP.PDC")
        {
         PurposeEnum = LocalizationPurposeEnum.MessageBox,
         Key="NieDostepna",
         PL="Nie dostępna"
        };

        [GinaCommand(RootKey="SELTENIX.ERP.PDC")]
        public void cmdPrzywrocBufor(CommandExecutionContext cec)
        {
            // With no current row there is nothing to reset, so the command is cancelled and
            // finished at once.
            if (Scope.DataSet.Current == null)
            {
                cec.CancelIt = true; cec.Finished(); return;
            }
            // The id is a long, so only its digits are formatted into the two UPDATE statements
            // that follow.
            long idNagl = (long)Scope.DataSet.CurrentId;
            string query = String.Format(@"
update pdcBuforPozycja set Status=0, IloscDoRealizacji=Ilosc where IdNaglowka={0}
update pdcBuforNaglowek set Status=0 where IdNaglowka={0}", idNagl);
            // The list is refreshed whether or not the query failed, and the outcome e is passed
            // on to Finished.
            StoredProcedures.BeginExecuteSqlQuery(query, (o, e) =>
               {
                  Scope.Commands["Refresh"].Execute();
                  cec.Finished(e);
               });
        }


        private Scope _scope;

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public bool FitsScope(Scope scope)
        {
            // Only browser scopes whose scoped type is pdcBuforNaglowek get this command.
            return scope is BrowserScope && ((BrowserScope)scope).ScopedType == typeof(pdcBuforNaglowek);
        }

        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void AfterCommandsRegistered()
        {
            // Disabled until the first CurrentChanged event, with lkNieDostepna's key given as the
            // status reason.
            this.Scope.Commands[cmdPrzywrocBufor].SetStatus(lkNieDostepna.Key, GinaCommandStatus.Disabled);
            this.Scope.DataSet.CurrentChanged += new EventHandler((o, e) =>
               {
                  GinaCommandStatus stat = GinaCommandStatus.Disabled;
                  if (this.Scope.DataSet.Current != null)
                  {
                     var x = this.Scope.DataSet.Current.GetPropertyValueAccessor();
                     // Status 0 keeps the command disabled. Because the command itself sets Status
                     // to 0, a header just reset becomes disabled again after the refresh.
                     if ((int)x["Status"] != 0)
                        stat = GinaCommandStatus.Normal;
                  }
                  this.Scope.Commands[cmdPrzywrocBufor].SetStatus(lkNieDostepna.Key, stat);
               });
        }



        public void Evaluate(CommandObject command)
        {
           
        }

        public PrzywrocBuforCommand()
        {
        }
    }
}
