/*
 * Holds the single edited HTML text that the presenter binds to the view's BindingSource and reads
 * back for preview and save.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public class EdytorElementowHtmlDataClass
    {
        private string _editedText;
        public string EditedText { get { return _editedText; } set { _editedText = value; } }
    }
}
