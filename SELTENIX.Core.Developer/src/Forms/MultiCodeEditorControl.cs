/*
 * Shows CodeModule objects as tabs, each holding a syntax-highlighting editor bound to the
 * module's code. ShowModule creates the tab the first time a module is shown and records its
 * editor in codeEditors. GetCodeFor then uses that record to return the edited text. The presenter
 * is created after InitializeComponent, so the designer's controls already exist when it receives
 * the view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.Forms
{
    [FormControl(
      Name = "MultiCodeEditor",
      Description = "FormDescription",
      Presenter = typeof(MultiCodeEditorPresenter),
      InputElements = "InputFormElements"
    )]
    public partial class MultiCodeEditorControl : UserControl, ITransferrableView
    {
        /// <summary>
        /// Holds one editor per shown module; ClearPages removes only the tabs, so entries stay
        /// here and GetCodeFor keeps returning those editors' text.
        /// </summary>
        Dictionary<CodeModule, GinaHighlightSyntaxControl> codeEditors = new Dictionary<CodeModule, GinaHighlightSyntaxControl>();

        public MultiCodeEditorControl()
        {
            InitializeComponent();
            _presenter = new MultiCodeEditorPresenter(this);
        }
        private Controls.Helpers.ICurrencyProvider<CodeModule> _Moduly;
        public Controls.Helpers.ICurrencyProvider<CodeModule> Moduly
        {
            get
            {
                // Created on first access and reused afterwards, wrapping the grid view.
                if (_Moduly == null) _Moduly = new Controls.Helpers.CurrentChildGridHelper<CodeModule>(this.gridView);
                return _Moduly;
            }
        }

        private MultiCodeEditorPresenter _presenter;

        internal void ClearPages()
        {
            this.codePages.TabPages.Clear();
        }
        #region ITransferrableView implementation

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        #endregion

        internal void ShowModule(CodeModule cm)
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in this.codePages.TabPages)
            {
                // Tag is typed object, so == compares references, and only the same module
                // instance reuses its tab.
                if (page.Tag == cm)
                {
                    this.codePages.SelectedTabPage = page;
                    return;
                }
            }
            var parent = cm;
            var page1 = this.codePages.TabPages.Add();
            page1.Text = cm.Name;
            var ctrl = new GinaHighlightSyntaxControl();
            // This relative path is resolved against the process's current directory.
            ctrl.Document.SyntaxFile = @"LocalRepository\Syntax\SQLServer2K_SQL.syn";
            page1.Tag = cm;
            ctrl.BoundString = cm.Code;
            ctrl.Dock = DockStyle.Fill;
            ctrl.Parent = page1;
            // Any property change on the module resets the tab title to its current Name; the
            // handler is never removed.
            cm.PropertyChanged += (o, e) =>
            {
                page1.Text = parent.Name;
            };
            this.codePages.SelectedTabPage = page1;
            codeEditors[cm] = ctrl;
        }

        /// <summary>
        /// A module that was never passed to ShowModule has no editor, so its loaded code is
        /// returned as it is.
        /// </summary>
        internal string GetCodeFor(CodeModule prep)
        {
            GinaHighlightSyntaxControl editor;
            return codeEditors.TryGetValue(prep, out editor) ? editor.BoundString : prep.Code;
        }
    }
}
