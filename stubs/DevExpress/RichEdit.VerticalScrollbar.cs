// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit: the vertical scroll bar option of the rich text editor.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    public partial class VerticalScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemRichTextEdit
    {
        private readonly DevExpress.XtraRichEdit.VerticalScrollbarOptions optionsVerticalScrollbar = new DevExpress.XtraRichEdit.VerticalScrollbarOptions();

        public DevExpress.XtraRichEdit.VerticalScrollbarOptions OptionsVerticalScrollbar
        {
            get { return optionsVerticalScrollbar; }
        }
    }
}
