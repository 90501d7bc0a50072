/*
 * Defines a WinForms editor for hanDokumentHandlowy, registered under the key "FsDetal", together
 * with its presenter. The control creates its presenter in the constructor. On the first change of
 * the current item, the presenter gives focus to the initial control. TransferrableControls hands
 * over the control's direct children except labels, and in the "FsDetal" scope it also leaves out
 * the contractor chooser, the foreign number and the receipt date.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;
using System.Linq;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class hanDokumentHandlowyFsDetalEditorPresenter : hanDokumentHandlowyEditorPresenter
    {
        private hanDokumentHandlowyFsDetalEditorControl _view
        {
            get
            {
                // The as-cast yields null when the view is of another type.
                return View as hanDokumentHandlowyFsDetalEditorControl;
            }
        }

        public hanDokumentHandlowyFsDetalEditorPresenter(IView view) : base(view)
        {

        }

        protected override void BeforeShowSlot()
        {
        }

        public override void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                _view.SetInitialFocus();
            }

            // UstawKomendyKontrahenta dereferences dok, so the binding source needs a current
            // hanDokumentHandlowy.
            hanDokumentHandlowy dok = _view.BindingSource.Current as hanDokumentHandlowy;
            UstawKomendyKontrahenta(dok);

        }

        private void UstawKomendyKontrahenta(hanDokumentHandlowy dok)
        {
            // A document without a contractor makes this return at once.
            if (dok.konKontrahent == null)
                return;
        }


    }

    /// <summary>
    /// Registers this control as the "FsDetal" editor for hanDokumentHandlowy.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType =typeof(hanDokumentHandlowy),Key = "FsDetal")]
    public class hanDokumentHandlowyFsDetalEditorControl : hanDokumentHandlowyEditorControl
    {

        private hanDokumentHandlowyFsDetalEditorPresenter _presenter
        {
            get
            {
                // A direct cast, so it throws if a different presenter type was set.
                return (hanDokumentHandlowyFsDetalEditorPresenter)this.IPresenter;
            }
        }

        private IContainer components = null;

        public hanDokumentHandlowyFsDetalEditorControl()
        {
            InitializeComponent();
            // The presenter is created only after the designer layout is built.
            this.SetPresenter(new hanDokumentHandlowyFsDetalEditorPresenter(this));
        }

        protected override void OnCreate()
        {
            
        }


        /// <summary>
        /// Lista ustawien transferu kontrolek do kontrolek danego dokumentu.
        /// </summary>
        public override IList<Control> TransferrableControls
        {
            get
            {
                var list = new List<Control>();

                // Controls are matched by their Name.
                string[] hideinfspanel = new string[] { chooseKontrahent.Name , NumerObcyControl.Name , dataOtrzymaniaDateEdit.Name };
                // Only direct children are examined, and controls nested inside containers are not
                // reached.
                foreach (var item in this.Controls)
                {
                    if (item is Label)
                        continue;
                    // The three controls are left out only when the presenter's scope key is
                    // "FsDetal". The as-cast assumes a SingleBusinessViewScope.
                    if (hideinfspanel.Contains((item as Control).Name) && ((_presenter.Scope as SingleBusinessViewScope).Key == "FsDetal"))
                    {
                        continue;
                    }
                    list.Add((Control)item);
                }
                return list;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on explicit disposal, before the base
            // class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "hanDokumentHandlowyFsDetalEditorControl";
            this.Size = new Size(1205, 1007);
            this.ResumeLayout(false);
        }
        
    }
}
