/*
 * Presenter for a conversion-parameters step of the wizard. It casts its view to
 * ParametryKonwersjiControl and runs MakeParametry before the view is shown. On the Wizard-scoped
 * accept command, it asks the engine's converter to verify its parameters. The ConverterEngine is
 * read from the parent scope's Elements under "Engine", so WybierzKonwerterPresenter must have
 * stored it there first.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class ParametryKonwersjiPresenter : IPresenter
    {
        ParametryKonwersjiControl _view;

        public ParametryKonwersjiPresenter(IView view) { _view = (ParametryKonwersjiControl)view; }

        public IView View { get { return _view; } set { _view = (ParametryKonwersjiControl)value; } }
        public ViewScope Scope { get; set; }
        public void Created() { }

        public void BeforeShow()
        {
            MakeParametry();
        }

        private void MakeParametry()
        {

        }
        /// <summary>
        /// Builds two parameter groups and passes both to the view. PG1 holds an int and a string
        /// parameter, each seeded from text through DeserializeValue. PG2 holds two unseeded
        /// parameters plus a business-object picker for konKontrahent with a long value. It also
        /// registers a Close handler on Scope that shows the current values of par1 and par2, so
        /// Scope must already be set when this runs.
        /// </summary>
        private void MakeParametryUCHO()
        {
            var par1 = new DefaultParamOperator { Name = "Liczba", ValueType = typeof(int) };
            var par2 = new DefaultParamOperator { Name = "String", ValueType = typeof(string) };
            par1.DeserializeValue("123");
            par2.DeserializeValue("Parametry konwersji string");

            var pg1 = new ParamGroupElement { Name = "PG1", Children = new System.Collections.Generic.List<IParamElement> { par1, par2 } };
            var pg2 = new ParamGroupElement
            {
                Name = "PG2",
                Children = new System.Collections.Generic.List<IParamElement>
                {
                    new DefaultParamOperator { Name = "Liczba2", ValueType = typeof(int) },
                    new DefaultParamOperator { Name = "String2", ValueType = typeof(string) },
                    new SingleBoParamOperator { Name = "Kontrahent", ValueType = typeof(long), BoType = typeof(SELTENIX.ERP.Mag.BO.konKontrahent) }
                }
            };
            _view.SetParams(new System.Collections.Generic.List<IParamElement> { pg1, pg2 });
            this.Scope.AddCommandHandler(ExecutionStage.Close, "Close", (o, e) => { new MsgBox { MessageText = String.Format("Par1: {0}\r\nPar2: {1}", par1.Value, par2.Value) }.Show(); });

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

            // retValue starts true, so a converter that does not implement IConverParamsVerifiable
            // always passes. retMessage is only filled in by the verifier.
            if (engine.Converter is IConverParamsVerifiable) retValue = (engine.Converter as IConverParamsVerifiable).VerifyConvertParams(out retMessage);
            if (retValue) cec.Completed();
            else
            {
                new MsgBox { MessageText = retMessage }.Show();
                // Completed is called in both branches, so the command always finishes; CancelIt
                // is what marks the failed case.
                cec.CancelIt = true;
                cec.Completed();
            }
        }
    }
}
