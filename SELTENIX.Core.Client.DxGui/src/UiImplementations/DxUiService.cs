using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Client.DxGui.InvokerOperations;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>
    /// Interfejs DevExpress: każdy widok (także zakres główny) staje w oknie z
    /// <see cref="DxLayoutScopeForm"/> - jego paskami i menu poleceń (CommandsPlacesController)
    /// i układem kontrolek widoku; widoki "obok" (EqualsTarget) trafiają do miejsca okna głównego.
    /// </summary>
    public class DxUiService : UiService
    {
        public DxUiService()
        {
            CommandObject.InvokerOperations[typeof(BarButtonItem)] = new BarButtonItemInvokerOperations();
            CommandObject.InvokerOperations[typeof(BarCheckItem)] = new BarCheckItemInvokerOperations();
            CommandObject.InvokerOperations[typeof(NavBarItem)] = new NavBarItemInvokerOperations();
            CommandObject.InvokerOperations[typeof(BaseLayoutItem)] = new LayoutItemInvokerOperations();
            CommandObject.InvokerOperations[typeof(LinkLabel)] = CommandObject.InvokerOperations[typeof(SELTENIX.Core.Controls.Controls.GinaLinkLabel)] = new LinkLabelInvokerOperations();
            // Złamane reguły i drzewa klucz - wartość pokazywane (ShowObjects) w kontrolkach prezentacji.
            ExactPresentationControllers[typeof(BrokenRulesInfo)] = new SimpleObjectPresentationController
            {
                MakePresentationControlFunc = (o, en) => PresentationControls.BrokenRulesInfoPresentationControl.Make((BrokenRulesInfo)o, (IObjectPresentationEnvironment)en)
            };
            ExactPresentationControllers[typeof(KeyValuesWithHierarchy)] = new SimpleObjectPresentationController
            {
                MakePresentationControlFunc = (o, en) => PresentationControls.KeyValuesWithHierarchyPresentationControl.Make((KeyValuesWithHierarchy)o)
            };
        }

        /// <summary>Okno układu zakresu (raz), nim prezenter dostanie Created; PlaceView je umieszcza.</summary>
        public override void MakeViewForm(ViewScope scope)
        {
            if (scope.ViewForm is DxLayoutScopeForm) return;
            var scopeForm = new DxLayoutScopeForm();
            scopeForm.Init(scope);
            scopeForm.Make();
            scope.ViewForm = scopeForm;
            // The layout form's own commands (SeltenixCommander, ...) stand in the scope before its
            // commands are registered and the modules see it initiated.
            RegisterInputCommands(scope);
        }

        private static void RegisterInputCommands(ViewScope scope)
        {
            foreach (var command in scope.InputCommands.Values)
            {
                if (scope.Commands[command.Name] != null) continue;
                var attr = (GinaCommandAttribute)System.Attribute.GetCustomAttribute(command.InvokedAction.Method, typeof(GinaCommandAttribute));
                CommandRegistrar.Register(scope, command.Name, attr ?? command.Attribute, command.InvokedAction, null).CheckedState = command.CheckedState;
            }
        }

        public override void PlaceView(ViewScope scope)
        {
            // The scope keeps the place it stands in (the layout form reads its UiTarget): without
            // one given, its default, else a window of its own.
            if (scope.UiTarget == null) scope.UiTarget = scope.DefaultUiTarget ?? UiTargets.FloatingTarget.Main;
            var stackTarget = (scope.UiTarget ?? scope.DefaultUiTarget) as UiTargets.StackTarget;
            if (stackTarget != null && stackTarget.PlaceFor(scope) != null)
            {
                stackTarget.PlaceFor(scope).Show(scope);
                return;
            }
            // Widok "obok" (EqualsTarget.Main) staje w karcie okna głównego, widok wewnątrz rodzica
            // (InsideParentBelow / InsideParentOnRight) - w miejscu okna rodzica; oba jak widok w oknie.
            var parentForm = scope.IsSubScope && scope.ParentScope is ViewScope ? ((ViewScope)scope.ParentScope).ViewForm as DxLayoutScopeForm : null;
            var place = parentForm != null ? (EqualsPlace)parentForm.GetInsideParentPlace(scope.UiTarget.ToString())
                : scope.UiTarget is UiTargets.EqualsTarget ? GinaCoreService.Instance.Elements["MainEqualsPlace"] as EqualsPlace : null;

            var form = place != null ? null : new DevExpress.XtraEditors.XtraForm
            {
                Width = 1000,
                Height = 700,
                StartPosition = FormStartPosition.CenterScreen,
                Text = scope.UiInfo.HeaderText
            };
            MakeViewForm(scope);
            var scopeForm = (DxLayoutScopeForm)scope.ViewForm;
            if (place == null)
            {
                new StackPlace(form) { ContainerPlace = new FormPlace(form, scope.RootConfigurationName) }.Add(scope);
                form.Controls.Add(scopeForm);
            }

            // The view's input commands (its own and the layout form's cmdXxx) join the scope's
            // commands, with the [GinaCommand] of their method when it has one.
            RegisterInputCommands(scope);

            scopeForm.AddControl((Control)scope.View, scope);
            scopeForm.MakeCommandsControls(scope);
            scopeForm.EndInit();
            // W karcie (miejscu) widok staje gotowy, jak w oknie, które pokazuje się po EndInit.
            if (place != null) place.Add(scope);
            // Kontrolki dodatkowe widoku (panel boczny) stają po lewej stronie okna (karty).
            foreach (var extension in scope.ViewExtensions)
            {
                extension.Control.Dock = DockStyle.Left;
                scopeForm.Parent.Controls.Add(extension.Control);
            }

            GinaCoreService.Instance.AddActiveScope(scope);
            if (place != null)
            {
                // Tytuł karty jak tytuł okna; zamknięcie widoku (Close) zamyka zakres, a ten - kartę.
                scope.TriggerUiInfoChanged();
                scopeForm.WhenShown(scopeForm.Parent);
                return;
            }
            form.Shown += delegate { scopeForm.WhenShown(form); };
            form.FormClosed += delegate { scope.Dispose(); };
            if (scope.IsMainScope)
            {
                // Zamknięcie okna głównego czeka, aż moduły skończą BeforeCloseApplication.
                bool closing = false;
                form.FormClosing += (o, e) =>
                {
                    if (closing) return;
                    e.Cancel = closing = true;
                    GinaCoreService.Instance.RaiseBeforeCloseApplication(() => form.BeginInvoke((System.Action)form.Close));
                };
                MainForm = form;
            }
            else
                form.Show(MainForm);
        }
    }
}
