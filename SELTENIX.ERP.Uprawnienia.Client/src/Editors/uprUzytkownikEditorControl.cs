/*
 * Edits a uprUzytkownik through the designer's BindingSource, which feeds the text editors and the
 * error provider. The constructor creates a uprUzytkownikEditorPresenter, and the view exposes
 * that presenter and the BindingSource through its interfaces. Created locks the password field
 * unless editing runs in insert scope, and PokazHaslo switches password masking.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
    [EditorControl(ScopedType = typeof(uprUzytkownik))]
    public partial class uprUzytkownikEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        #region Constructors...

	    public uprUzytkownikEditorControl()
	    {
		    InitializeComponent();
		    // Runs after InitializeComponent, so the bound editors already exist when the
		    // presenter receives this view.
		    _presenter = new uprUzytkownikEditorPresenter(this);
	    }

	    #endregion

	    #region ITransferrableView members...

	    public IList<Control> TransferrableControls
	    {
		    get { return null;}
	    }

	    #endregion

	    #region IView members...

	    public IPresenter IPresenter
	    {
		    get { return _presenter; }
	    }

	    #endregion

	    #region IBindingSourceContainer members...

	    /// <summary>
	    /// Explicit implementation returning the public designer field, which all bound editors
	    /// share.
	    /// </summary>
	    BindingSource IBindingSourceContainer.BindingSource
	    {
		    get { return BindingSource; }
	    }

	    #endregion

		internal void Created()
		{
			// A null Scope also fails the `is` test, which disables the field; the
			// repeated-password field stays enabled.
			if (!(_presenter.Scope is InsertScope))
				hasloTextEdit.Enabled = false;
		}

		internal void BeforeShow()
		{
		}

        private void textEditLogin_EditValueChanged(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// A PasswordChar of '\0' shows plain text and '*' masks it; both password fields always
		/// change together.
		/// </summary>
		internal void PokazHaslo(bool pokaz)
		{
			if(pokaz)
			{
				hasloTextEdit.Properties.PasswordChar = '\0';
				hasloPowtorzoneTextEdit.Properties.PasswordChar = '\0';
			}
			else
			{
				hasloTextEdit.Properties.PasswordChar = '*';
				hasloPowtorzoneTextEdit.Properties.PasswordChar = '*';
			}
		}
        
    }
}
