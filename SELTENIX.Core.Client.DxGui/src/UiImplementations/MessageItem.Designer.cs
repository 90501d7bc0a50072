#pragma warning disable 0105
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting.Links;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraTreeList;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Client.DxGui.UiImplementations {
    partial class MessageItem {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lab;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // MessageItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MessageItem";
            this.Size = new System.Drawing.Size(468, 17);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
