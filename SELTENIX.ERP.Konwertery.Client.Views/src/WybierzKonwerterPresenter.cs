/*
 * Presenter for the converter-choice step. After the view is shown, it binds the view to
 * Registry.DataConverterFactories. Its Wizard command creates a converter from the selected
 * IDataConverterFactory, wraps it in a ConverterEngine, and stores the engine in the parent scope
 * under "Engine", where the later parameter presenters read it.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class WybierzKonwerterPresenter : IPresenter
    {
        WybierzKonwerterControl _view;

        public WybierzKonwerterPresenter(IView view) { _view = (WybierzKonwerterControl)view; }

        public IView View { get { return _view; } set { _view = (WybierzKonwerterControl)value; } }
        public ViewScope Scope { get; set; }
        public void Created() { }

        public void BeforeShow() { }

        public void AfterShow()
        {
            _view.SetDataSource(Registry.DataConverterFactories);
        }

        public void Dispose() { }

        public void BreakPlace() { }

        [GinaCommand(RootKey = "Wizard")]
        public void cmdWybierzKonwerter(CommandExecutionContext cec)
        {
            // The current item of the binding must be an IDataConverterFactory; each run of the
            // command creates a new converter from it.
            var cs = (_view.BindingSource.Current as IDataConverterFactory).Create();
            ConverterEngine engine = ConverterEngineFactory.Create(cs);
            // Later steps look up this same key, so it has to be stored before they run.
            Scope.ParentScope.Elements["Engine"] = engine;
            cec.Completed();
        }
    }
}
