/*
 * User control for editing text: a memo editor bound to EditedText through BindingSource, and a
 * read-only rich-edit preview. An EdytorElementowHtmlPresenter is created in the constructor.
 * PokazPodglad renders a string as HTML in the preview, and Wstaw inserts text into the editor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControlAttribute(Name = "EdytorElementowHtml", Description = "FormDescription",
     Presenter = typeof(EdytorElementowHtmlPresenter),
     InputElements = "EditedText - string, inout")]
    public partial class EdytorElementowHtmlControl : UserControl, ITransferrableView
    {
        private EdytorElementowHtmlPresenter _presenter;
        public EdytorElementowHtmlControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the child controls already exist when the
            // presenter is given this view.
            _presenter = new EdytorElementowHtmlPresenter(this);
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        internal void PokazPodglad(string text)
        {
            podgladControl.HtmlText = text;
        }
        /// <summary>
        /// Pastes through the memo's inner TextBox, so p replaces any selected text at the caret
        /// rather than the whole value.
        /// </summary>
        internal void Wstaw(string p)
        {
            ((TextBox)editedTextControl.MaskBox).Paste(p);
        }
    }
}
