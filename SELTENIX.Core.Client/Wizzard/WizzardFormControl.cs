using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>
    /// Okno kreatora: widok bieżącego kroku, pod nim przyciski kroku.
    /// </summary>
    [FormControl(Name = "WizzardForm", Presenter = typeof(WizzardFormPresenter))]
    public partial class WizzardFormControl : UserControl, IView
    {
        internal readonly Panel StepPanel = new Panel { Dock = DockStyle.Fill };
        internal readonly FlowLayoutPanel CommandsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        private readonly WizzardFormPresenter presenter;

        public WizzardFormControl()
        {
            Controls.Add(StepPanel);
            Controls.Add(CommandsPanel);
            presenter = new WizzardFormPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return presenter; }
        }
    }

    public partial class WizzardFormPresenter : IPresenter, IWizzardUiProvider
    {
        private WizzardFormControl view;
        private StackTarget target;

        public WizzardFormPresenter(IView view)
        {
            this.view = (WizzardFormControl)view;
        }

        public IView View
        {
            get { return view; }
            set { view = (WizzardFormControl)value; }
        }

        public ViewScope Scope { get; set; }

        public void Created() { }
        public void BeforeShow() { }
        public void AfterShow() { }
        public void Dispose() { }

        public IUiTarget GetWizzardTarget()
        {
            if (target == null)
                target = new StackTarget(new StackPlace(null, view.StepPanel));
            return target;
        }

        public void BindCommands(List<WizzardCommand> commands)
        {
            view.CommandsPanel.Controls.Clear();
            for (int i = commands.Count - 1; i >= 0; i--)
            {
                var command = commands[i];
                var button = new Button { Text = Text(command.Name), AutoSize = true };
                button.Click += delegate { command.Execute(); };
                view.CommandsPanel.Controls.Add(button);
            }
        }

        private static string Text(string operationName)
        {
            switch (operationName)
            {
                case "Next": return "Dalej >";
                case "Previous": return "< Wstecz";
                case "Cancel": return "Anuluj";
                case "Finish": return "Zakończ";
                default: return operationName;
            }
        }
    }
}
