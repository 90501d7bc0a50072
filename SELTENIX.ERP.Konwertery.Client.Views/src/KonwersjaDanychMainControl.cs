/*
 * Runs a four-step data conversion wizard. The control holds a stack panel for the steps and a
 * link bar for their commands, and its presenter moves through the step names on the Next and Prev
 * commands. Each step starts as a FormScope under the presenter's scope and is shown through the
 * stack target built in BeforeShow, so BeforeShow must run before the first command. When a step
 * starts without error, its commands rooted at "Wizard" replace the ones on the link bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;


namespace SELTENIX.ERP.Konwertery.Client.Views
{
	[FormControl(Name = "KonwersjaDanychMain",
		Description="FormDescription", 
		Presenter=typeof(KonwersjaDanychMainPresenter), 
		InputElements="InputFormElements",
		StandaloneCommandName="StartKonwertery",
		StandaloneCommandRootKey="Developer",
		StandaloneCommandFit=ScopeFitEnum.ApplyToParam)]
	public partial class KonwersjaDanychMainControl : UserControl, ITransferrableView, IView
	{
		KonwersjaDanychMainPresenter _presenter;

		public KonwersjaDanychMainControl()
		{
			InitializeComponent();
			// The presenter keeps this control and later reads stackPanel from it in BeforeShow,
			// so InitializeComponent has to run first.
			_presenter = new KonwersjaDanychMainPresenter(this);
		}

		#region ITransferrableView Members

		public IList<Control> TransferrableControls
		{
			// Returns null, so no controls are offered for transfer.
			get { return null; }
		}

		#endregion

		#region IView Members

		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		#endregion

		internal void ApplyWizardCommands(Scope commandsScope, List<ToolbarElement> list)
		{
			// Clearing first leaves only the new step's commands on the bar and none from the step
			// before.
			wizardLinkBar.RemoveAllToolbarElements();
			wizardLinkBar.ApplyToolbarElements(commandsScope, list);
		}
	}

    class KonwersjaDanychMainPresenter : IPresenter, IBreakPlaceContainer
    {
        private KonwersjaDanychMainControl _view;
        private StackPlace stack;
        IUiTarget myStackTarget;
        ViewScope currentWizardScope;
        /// <summary>
        /// index is the position in wizardScopes of the step on screen, and -1 means none yet, so
        /// the first Next opens step 0.
        /// </summary>
        List<string> wizardScopes = new List<string>(); int index = -1;
        public KonwersjaDanychMainPresenter(IView view)
        {
            _view = (KonwersjaDanychMainControl)view;

            // These names set the step order, but RunScope swaps the second one for a view chosen
            // by data source type.
            wizardScopes.Add("WybierzKonwerter");
            wizardScopes.Add("WybierzZrodloDanych");
            wizardScopes.Add("ParametryZakresuDanych");
            wizardScopes.Add("ParametryKonwersji");
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            set { _view = (KonwersjaDanychMainControl)value; }
        }

        ViewScope s;
        public ViewScope Scope { get => s; set => s = value; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // The place and target are rebuilt on each show, and every step RunScope starts is
            // shown through them.
            stack = new StackPlace(
                   null,
                   _view.stackPanel);

            myStackTarget = new StackTarget(
                stack
                );
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }
        #endregion

        #region IBreakPlaceContainer Members
        public void BreakPlace()
        {
        }
        #endregion

        [GinaCommand]
        public void cmdKonwersjaNext(CommandExecutionContext cec)
        {
            // With four steps, index 3 is the last, so Next there only completes the command,
            // while from -1 it moves to 0.
            if (index < wizardScopes.Count - 1)
            {   index++;            RunScope(index, cec);           }
            else
                cec.Completed();
        }

        [GinaCommand]
        public void cmdKonwersjaPrev(CommandExecutionContext cec)
        {
            // Prev stops at step 0, and from there it only completes the command.
            if (index > 0)
            { index--; RunScope(index, cec); }
            else
                cec.Completed();
        }

        private void RunScope(int index, CommandExecutionContext cec)
        {
            var scopename = wizardScopes[index];

            // For the source step, the view name comes from Cops.DataSourceParamsViews, keyed by
            // the runtime type of the converter's data source, so the scope element Engine must be
            // a ConverterEngine.
            if (scopename == "WybierzZrodloDanych")
            {   // w takim wypadku wymuszone jest uruchomienie innego ekranu
                var engine = Scope.Elements["Engine"] as ConverterEngine;
                scopename = Cops.DataSourceParamsViews[engine.Converter.DataSource.GetType()];
            }

            var scope = new FormScope(Scope, scopename);
            scope.UiTarget = myStackTarget;

            scope.BeginRun(delegate(object o, AsyncArgs e)
                {
                    // On error the link bar and currentWizardScope keep the previous step, but cec
                    // is still completed with the error.
                    if (e.Error == null)
                    {
                        TransferWizardCommands(scope);
                        this.currentWizardScope = scope;
                    }
                    cec.Completed(e);
                });
        }

        private void TransferWizardCommands(FormScope scope)
        {
            List<ToolbarElement> list = new List<ToolbarElement>();
            foreach (var item in scope.Commands)
            {
                // Only commands whose RootKey is Wizard are passed on, each as an element carrying
                // the command name.
                if (item.Value.RootKey == "Wizard")
                {
                    list.Add(new CommandElement { Name = item.Value.Name });
                }
            }
            _view.ApplyWizardCommands(scope, list);
        }
    }
}
