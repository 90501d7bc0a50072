/*
 * Hosts the code generator form as a user control. Its designer-bound editors edit a
 * CustomCodeGenerator through BindingSource, and a CodeGenerationFormPresenter created in the
 * constructor is exposed as IPresenter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Developer.Forms;

namespace SELTENIX.Core.Developer.Forms
{
    [FormControl(Name = "CodeGenerator", Description = "GeneratesSomeCode", Presenter = typeof (CodeGenerationFormPresenter), InputElements = "NothingSpectacular")]
    public partial class CodeGenerationFormControl : UserControl, ITransferrableView
    {
        private readonly CodeGenerationFormPresenter _presenter;

        public CodeGenerationFormControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the namespace editor already
            // exists when InitLookups hands its Properties to the presenter.
            _presenter = new CodeGenerationFormPresenter(this);

            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitNamespaceLookup(chooseNamespace.Properties);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void classNameTextEdit_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void panelFormControl_Resize(object sender, System.EventArgs e)
        {
        }
    }
}
