using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.Forms
{
    /// <summary>
    /// Prezenter ekranu powitalnego (<see cref="WelcomeControlControl"/>): po pokazaniu widok bierze
    /// polecenia zakresu, w którym go otwarto (zakres główny) - ostatnie, najczęstsze i użytkownika.
    /// </summary>
    class WelcomeControlPresenter : IPresenter
    {
        private WelcomeControlControl _view;

        public WelcomeControlPresenter(IView view)
        {
            _view = (WelcomeControlControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (WelcomeControlControl)value; }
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
            _view.AfterShow(Scope.ParentScope as ViewScope ?? Scope);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Polecenie zakresu głównego otwierające ekran powitalny w miejscu okna głównego; po pokazaniu
    /// okna głównego ekran otwiera się sam.
    /// </summary>
    class WelcomeCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        public override void AfterCommandsRegistered()
        {
            var mainScope = Scope;
            Action show = null;
            show = delegate
            {
                GinaCoreService.Instance.AppShown -= show;
                if (!mainScope.IsDisposing)
                    mainScope.Commands["ShowWelcomeView"].Execute((o, e) => e.WhenErrorThenShow());
            };
            GinaCoreService.Instance.AppShown += show;
        }

        [GinaCommand(RootKey = "AppOperations", ReportUsage = false)]
        public void cmdShowWelcomeView(CommandExecutionContext cec)
        {
            new FormScope(Scope, "WelcomeControl") { UiTarget = EqualsTarget.Main }.BeginRun(cec.FinishedAsyncHandler);
        }
    }
}
