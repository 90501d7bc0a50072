/*
 * A layout item that reserves a narrow strip with no text. Through IFixedLayoutControlItem,
 * OnInitialize hides the text and sets custom size limits, OnCreateControl hands out controlCore,
 * and OnDestroy disposes controlCore when it is set.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraLayout;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration
{
    public class VerticalAligner : LayoutControlItem, IFixedLayoutControlItem
    {
        private Control controlCore = null;

        public override string TypeName { get { return "VerticalAligner"; } }

        #region IFixedLayoutControlItem Members

        void IFixedLayoutControlItem.OnInitialize() {
            TextVisible = false;
            SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // Min and max sizes are both this one value, so the width stays at 5.
            Size size = new Size(5, 0);
            MaxSize = size;
            MinSize = size;
        }

        /// <summary>
        /// controlCore starts as null and is not assigned in this class.
        /// </summary>
        Control IFixedLayoutControlItem.OnCreateControl() { return controlCore; }

        void IFixedLayoutControlItem.OnDestroy() {
            if(controlCore != null) {
                // Clearing the field after disposing means a second call finds null and does
                // nothing.
                controlCore.Dispose();
                controlCore = null;
            }
        }

        string IFixedLayoutControlItem.CustomizationName { get { return "VerticalAligner"; } }

        Image IFixedLayoutControlItem.CustomizationImage { get { return null; } }

        bool IFixedLayoutControlItem.AllowChangeTextLocation { get { return false; } }

        bool IFixedLayoutControlItem.AllowChangeTextVisibility { get { return false; } }

        bool IFixedLayoutControlItem.AllowClipText { get { return false; } }

        /// <summary>
        /// Both accessors go straight to the base item's Owner.
        /// </summary>
        DevExpress.XtraLayout.ILayoutControl IFixedLayoutControlItem.Owner { get { return base.Owner; } set { base.Owner = value; } }

        #endregion
    }
}
