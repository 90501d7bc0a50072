/*
 * Presents an editor for the KonfiguracjaRaksSql object that is the current item of the view's
 * scope. On each change of the current item it fetches the last number asynchronously under a UI
 * freeze. On the first change only, it first initialises the scope's controller. The renumbering
 * command opens a form seeded with NastepnyNumerFk. On confirmation it runs PrzenumerujKontaRaks
 * under a freeze, writes the returned counter back and closes the form.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class KonfiguracjaRaksSqlEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        public KonfiguracjaRaksSqlEditorPresenter(IView view)
        {
            // Accepts only a KonfiguracjaRaksSqlEditorControl; any other view makes the cast
            // throw.
            _view = (KonfiguracjaRaksSqlEditorControl)view;
        }

        public static LocalizationKey lkTrwaPobieranieOstatniegoNumeru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.SmallHint, Key = "TrwaPobieranieOstatniegoNumeru", PL = @"Trwa pobieranie ostatniego numeru." };

        private KonfiguracjaRaksSqlEditorControl _view;

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (KonfiguracjaRaksSqlEditorControl)value;
            }
        }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        #endregion

        private KonfiguracjaRaksSql KonfiguracjaRaksSql
        {
            get
            {
                // Requires Scope to be set and its current item to be a KonfiguracjaRaksSql,
                // otherwise the cast throws.
                return (KonfiguracjaRaksSql)Scope.DataSet.Current;
            }
        }

        public void Dispose()
        {
        }
                
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Scope is expected to be a SingleBusinessViewScope; when no controller is
                // registered for its type, initialisation is skipped.
                var scope = this.Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            };
            PobierzOstatniNumer();
        }

        private void PobierzOstatniNumer()
        {
            // The request is started first and the freeze applied after it; the callback lifts the
            // freeze and shows any error.
            KonfiguracjaRaksSql.PobierzOstatniNumer((o1, e1) =>
            {
                Cops.Ui.UnFreeze();
                e1.WhenErrorThenShow();
            });
            Cops.Ui.Freeze(lkTrwaPobieranieOstatniegoNumeru);
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        #region Mechanizm komend

        [SELTENIX.Core.Interfaces.GinaCommand]
        public void cmdPrzenumerujKonta(CommandExecutionContext cec)
        {            
            // Renumbering starts by default from the configuration's next account number.
            var form = new PrzenumerujKontaBindable() { LicznikPoczatkowy = this.KonfiguracjaRaksSql.NastepnyNumerFk };
            form.BeginShowEx("PrzenumerujKontaRaksa", AsyncArgs.EmptyHandler, (vs) =>
            {
                vs.AddInputCommands(form);                
                // Renumbering is hooked to the PreExecution stage of the form's Zatwierdz command,
                // so it runs when the user confirms.
                vs.AddCommandHandler(ExecutionStage.PreExecution, "Zatwierdz", delegate(object o, EventArgs e)
                {
                    var cmd = new PrzenumerujKontaRaks()
                    {
                        LicznikPoczatkowy = form.LicznikPoczatkowy,
                        CzyPomijacJuzWypelnione = form.PomicJesliKontoWypelnione
                    };
                    cmd.BeginExecute((o1, e1) =>
                    {
                        Cops.Ui.UnFreeze();
                        // On error, the method returns before updating the counter, and the form
                        // stays open.
                        if (e1.WhenErrorThenShow()) return;
                        // The counter returned by the command becomes the new next number.
                        this.KonfiguracjaRaksSql.NastepnyNumerFk = e1.Object.LicznikPoczatkowy;
                        vs.Commands["Close"].Execute();
                    });
                    Cops.Ui.Freeze(lkTrwaOperacjaPrzenumerowaniaKont);
                });
                // Signals completion once the form is set up, not when renumbering ends.
                cec.Finished();
            });
        }

        public static LocalizationKey lkTrwaOperacjaPrzenumerowaniaKont = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum= LocalizationPurposeEnum.ErrorMessages, Key= "TrwaOperacjaPrzenumerowaniaKont", PL= "Trwa operacja przenumerowania kont ..." };
        
        /// <summary>
        /// Binding model for the renumbering form; cmdZatwierdz is empty because the handler
        /// attached above does the work.
        /// </summary>
        public class PrzenumerujKontaBindable
        {
            [Bind]
            public bool PomicJesliKontoWypelnione { get; set; }
            [Bind]
            public long LicznikPoczatkowy { get; set; }

            [GinaCommand]
            public void cmdZatwierdz()
            {

            }
        }

        #endregion
    }
}
