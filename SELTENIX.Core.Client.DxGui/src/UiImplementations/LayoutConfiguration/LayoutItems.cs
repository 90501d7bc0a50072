using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration
{
    /// <summary>Etykieta układu z tekstem tłumaczonym (element stały, bez kontrolki).</summary>
    public class LocalizableLabelItem : LayoutControlItem, IFixedLayoutControlItem
    {
        public override string TypeName { get { return "LocalizableLabelItem"; } }

        void IFixedLayoutControlItem.OnInitialize() { TextVisible = true; }
        Control IFixedLayoutControlItem.OnCreateControl() { return null; }
        void IFixedLayoutControlItem.OnDestroy() { }
        string IFixedLayoutControlItem.CustomizationName { get { return "LocalizableLabelItem"; } }
        Image IFixedLayoutControlItem.CustomizationImage { get { return null; } }
        bool IFixedLayoutControlItem.AllowChangeTextLocation { get { return true; } }
        bool IFixedLayoutControlItem.AllowChangeTextVisibility { get { return false; } }
        bool IFixedLayoutControlItem.AllowClipText { get { return true; } }
    }

    /// <summary>Obrazek w układzie (element stały z PictureBox).</summary>
    public class PictureItem : LayoutControlItem, IFixedLayoutControlItem
    {
        private PictureBox pictureBox;

        public override string TypeName { get { return "PictureItem"; } }

        void IFixedLayoutControlItem.OnInitialize() { TextVisible = false; }
        Control IFixedLayoutControlItem.OnCreateControl()
        {
            if (pictureBox == null) pictureBox = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            return pictureBox;
        }
        void IFixedLayoutControlItem.OnDestroy()
        {
            if (pictureBox != null) pictureBox.Dispose();
            pictureBox = null;
        }
        string IFixedLayoutControlItem.CustomizationName { get { return "PictureItem"; } }
        Image IFixedLayoutControlItem.CustomizationImage { get { return null; } }
        bool IFixedLayoutControlItem.AllowChangeTextLocation { get { return false; } }
        bool IFixedLayoutControlItem.AllowChangeTextVisibility { get { return false; } }
        bool IFixedLayoutControlItem.AllowClipText { get { return false; } }
    }

    /// <summary>Element układu z kontrolką rdzenia (własności w siatce dostosowania).</summary>
    public class CoreControlItem : LayoutControlItem
    {
        public override string TypeName { get { return "CoreControlItem"; } }
    }

    /// <summary>Widok etykiety tłumaczonej w siatce właściwości dostosowania.</summary>
    public class LLItemWrapper : LayoutControlItemWrapper
    {
        public override DevExpress.XtraVerticalGrid.BasePropertyGridObjectWrapper Clone() { return new LLItemWrapper(); }
    }

    /// <summary>Widok obrazka w siatce właściwości dostosowania.</summary>
    public class PictureItemWrapper : LayoutControlItemWrapper
    {
        public override DevExpress.XtraVerticalGrid.BasePropertyGridObjectWrapper Clone() { return new PictureItemWrapper(); }
    }

    /// <summary>Widok elementu z kontrolką rdzenia w siatce właściwości dostosowania.</summary>
    public class CCItemWrapper : LayoutControlItemWrapper
    {
        public override DevExpress.XtraVerticalGrid.BasePropertyGridObjectWrapper Clone() { return new CCItemWrapper(); }
    }

    /// <summary>Okno dostosowania układu okna zakresu.</summary>
    public class DxLayoutControlCustomizationForm : DevExpress.XtraLayout.Customization.CustomizationForm
    {
    }
}
