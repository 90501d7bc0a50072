/*
 * Adds two commands to browsers of pdcBuforPozycja, for linking a buffer position to a product and
 * for removing that link. Linking opens a modal single-product picker and, once a product is
 * selected, runs the SkojarzWybranaPozycjeBufora business object with the position id, product id
 * and barcode. If that object reports the barcode already assigned, the user can rerun automatic
 * linking of all positions on the parent scope; otherwise the list is refreshed. Unlinking clears
 * IdTowaru and IdJednostki through SQL and refreshes. The link command is enabled only while the
 * current row has no product.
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
    internal class SkojarzWybranaPozycjeBuforaCommand : IRegisteredCommandsProvider
    {
        /// <summary>
        /// The {0} placeholder is filled with the position's barcode through Localize(kk) when the
        /// question is shown.
        /// </summary>
        public static LocalizationPattern lpKodKreskowyJestJuzPrzypisanyDoInnegoTowaru = new LocalizationPattern("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Pattern = "KodKreskowy{0}JestJuzPrzypisanyDoInnegoTowaru",
            PL = "Nie można przypisać kodu kreskowego {0} do wybranego towaru, gdyż kod jest już przypisany. Czy wykonać ponownie operację kojarzenia pozycji bufora."
        };

        public static LocalizationKey lkPozycjaBuforaJestJuzSkojarzonaZTowarem = new LocalizationKey("SELTENIX.ERP.PDC")
        {
         PurposeEnum = LocalizationPurposeEnum.MessageBox,
         Key="PozycjaBuforaJestJuzSkojarzonaZTowarem",
         PL="Pozycja bufora jest już skojarzona z towarem"
        };

        [GinaCommand]
        public void cmdSkojarzWybranaPozycjeBufora(CommandExecutionContext cec)
        {
            // With no current row the command is cancelled and finished without opening the
            // picker.
            if (Scope.DataSet.Current == null)
            {
                cec.CancelIt = true; cec.Finished(); return;
            }

            // Values are copied into locals here, so the callbacks below use the row that was
            // current when the command started, even if the selection changes while the picker is
            // open.
            var p = Scope.DataSet.Current.GetPropertyValueAccessor();
            long idpoz = (long)p["IdPozycji"];
            string kk = (string)p["KodKreskowy"];

            // Child select scope over towTowar, opened modally and limited to one object.
            var selectScope = new SelectScope(Scope) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.towTowar) };
            selectScope.SelectMode = SelectModeEnum.SingleObject;
            selectScope.DefaultUiTarget = ModalTarget.Main;
            // Runs after the picker's Select command, when its current id is the product the user
            // chose.
            selectScope.AddCommandHandler(ExecutionStage.After, "Select",
                (o, e) =>
                {
                    long idTow = (long)selectScope.DataSet.CurrentId;
                    SkojarzWybranaPozycjeBufora skojarz = new SkojarzWybranaPozycjeBufora()
                    {
                       IdPozycji = idpoz,
                       IdTowaru = idTow,
                       KodKreskowy = kk
                    };
                    skojarz.BeginExecute((o1, e1) =>
                    {
                       // Errors from the business object are shown to the user and the list is not
                       // refreshed.
                       if (e1.Error != null)
                       {
                          Cops.Ui.MsgException(e1.Error);
                          return;
                       }
                       if (skojarz.JuzJestSkojarzony)
                       {
                          // Yes reruns automatic linking on the parent scope and skips the refresh
                          // here. No falls through to the refresh below.
                          if (new MsgBox()
                          {
                             BoxType = MsgBoxType.Question, 
                             MessageText=lpKodKreskowyJestJuzPrzypisanyDoInnegoTowaru.Localize(kk),
                             Buttons=MsgBoxButtons.YesNo
                          }.Show() == MsgBoxResult.Yes)
                          {
                             Scope.ParentScope.Commands["SkojarzAutoWszystkiePozycjeBufora"].Execute();
                             return;
                          }
                       }
                       // Refresh runs only if this scope defines it.
                       if (Scope.Commands.ContainsKey("Refresh")) Scope.Commands["Refresh"].Execute();

                    });

                  
                });
            // The command finishes when the picker run ends. The linking result is reported only
            // through the message boxes above, not through cec.
            selectScope.BeginRun((o, e) => { cec.Finished(e); });
        }

        [GinaCommand(IsService= true)]
        public void cmdUsunSkojarzeniePozycjiBufora(CommandExecutionContext cec)
        {
           long idPoz = (long)Scope.DataSet.CurrentId;
           // Removes both the product and its unit from the position, so the link command is
           // enabled again after the refresh.
           string query = String.Format("update pdcBuforPozycja set IdTowaru=null, IdJednostki=null where IdPozycji={0}", idPoz);
           StoredProcedures.BeginExecuteSqlQuery(query, (o, e) =>
              {
                 // On failure the error goes to Finished and no refresh happens.
                 if (e.Error != null)
                 { 
                    cec.Finished(e.Error); 
                    return; 
                 }
                 Scope.Commands["Refresh"].Execute();
                 cec.Finished();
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
            // Only browser scopes whose scoped type is pdcBuforPozycja get these commands.
            return scope is BrowserScope && ((BrowserScope)scope).ScopedType == typeof(pdcBuforPozycja);
        }

        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void AfterCommandsRegistered()
        {
            // Disabled until the first CurrentChanged event, with
            // lkPozycjaBuforaJestJuzSkojarzonaZTowarem's key given as the reason.
            this.Scope.Commands[cmdSkojarzWybranaPozycjeBufora].SetStatus(lkPozycjaBuforaJestJuzSkojarzonaZTowarem.Key, GinaCommandStatus.Disabled);
            this.Scope.DataSet.CurrentChanged += new EventHandler((o, e) =>
               {
                  GinaCommandStatus stat = GinaCommandStatus.Disabled;
                  if (this.Scope.DataSet.Current != null)
                  {
                     var x = this.Scope.DataSet.Current.GetPropertyValueAccessor();
                     // A null IdTowaru becomes 0 and enables the command; a row linked to product
                     // 15 keeps it disabled.
                     if (((long?)x["IdTowaru"] ?? 0L) == 0L) 
                        stat = GinaCommandStatus.Normal; 
                  }
                  this.Scope.Commands[cmdSkojarzWybranaPozycjeBufora].SetStatus(lkPozycjaBuforaJestJuzSkojarzonaZTowarem.Key, stat);
               });
        }



        public void Evaluate(CommandObject command)
        {
           
        }

        public SkojarzWybranaPozycjeBuforaCommand()
        {
        }
    }
}
