/*
 * Hosts a popup container edit and fills it with a parameter editor for a date range when
 * ApplyParam is called. Pops is a minimal parent for that editor that only hands back the wrapper
 * it was given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Developer.Forms
{
    [FormControl(
      Name = "Trial",
      Description = "FormDescription",
      Presenter = typeof(TrialPresenter),
      InputElements = "InputFormElements", 
      StandaloneCommandRootKey="Developer",
      StandaloneCommandFit=ScopeFitEnum.FitsMainScope,
      StandaloneCommandName="ShowTrialView"

    )]
    public partial class TrialControl : UserControl, ITransferrableView
    {
        public TrialControl()
        {
            InitializeComponent();
            _presenter = new TrialPresenter(this);

        }

        private TrialPresenter _presenter;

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
        /// <summary>
        /// ShowEditor, CloseEditor and RefreshData are empty, so requests from the editor to open,
        /// close or refresh have no effect.
        /// </summary>
        class Pops : SELTENIX.Core.Controls.Params.IParentOperations
        {


            #region IParentOperations Members

            public SELTENIX.Core.Controls.Params.ParEditWrapper Wrapper { get; set; }

            public SELTENIX.Core.Controls.Params.ParEditWrapper GetCurrentWrapper()
            {
                return Wrapper;
            }

            public void ShowEditor()
            {
            }

            public void CloseEditor()
            {
            }

            public void RefreshData()
            {
            }

            #endregion
        }
        /// <summary>
        /// Chains a DefaultParamOperator typed for DateRange into a ParEditWrapper, lets
        /// ParamEditorsMaker build editor properties in the presenter's scope, and copies them onto
        /// the popup edit with Assign.
        /// </summary>
        internal void ApplyParam()
        {
            var po = new Interfaces.Params.DefaultParamOperator { ValueType = typeof(Interfaces.Params.DateRange) };
            var ep = new SELTENIX.Core.Controls.Params.ParEditWrapper();
            ep.Operator = po;
            var edw = new Pops {Wrapper = ep };
            var env = SELTENIX.Core.Controls.Params.ParamEditorsMaker.Make(ep, edw, this._presenter.Scope);
            this.be.Properties.Assign(env);
        }
    }
}
