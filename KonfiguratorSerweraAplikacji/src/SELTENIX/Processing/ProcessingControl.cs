/*
 * Implements a "please wait" panel for IProcessingNotifier. An inner panel holds a caption, an
 * info line, an animated HorizontalProcessing image, a progress bar and an info link. The text and
 * visibility setters switch to the UI thread through Invoke when needed, then call Refresh so the
 * change appears at once. When AllowAutoSize is on, the inner panel width follows the info label.
 * When the control is docked Fill, the panel is re-centred whenever its size or the control's size
 * changes. Progress wraps the bar, and OnInfoRequest decides whether the info link is shown and
 * what a click calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Tools;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Processing {
    public class ProcessingControl : UserControl, IProcessingNotifier {
        static public Image ProcessingImage;
        /// <summary>
        /// Null until the Progress getter first runs.
        /// </summary>
        Progress prog;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.Label InfoLabel;
        private SELTENIX.Core.Controls.Controls.HorizontalProcessing pictureBox1;
        public System.Windows.Forms.Label captionLabel;
        Panel panel1;
        public LinkLabel linkInfoLabel;
        /// <summary>
        /// Only the info text "Proszę czekać" and the image start visible; the caption, progress
        /// bar and link stay hidden until their setters run.
        /// </summary>
        private void InitializeComponent() {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new SELTENIX.Core.Controls.Controls.HorizontalProcessing();
            this.linkInfoLabel = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 72);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(285, 10);
            this.progressBar.TabIndex = 5;
            this.progressBar.Visible = false;
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.InfoLabel.Location = new System.Drawing.Point(78, 28);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(124, 19);
            this.InfoLabel.TabIndex = 4;
            this.InfoLabel.Text = "Proszę czekać";
            this.InfoLabel.SizeChanged += new System.EventHandler(this.InfoLabel_SizeChanged);

            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.captionLabel.Location = new System.Drawing.Point(3, 3);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(103, 17);
            this.captionLabel.TabIndex = 6;
            this.captionLabel.Text = "CaptionLabel";
            this.captionLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkInfoLabel);
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.InfoLabel);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.captionLabel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 88);
            this.panel1.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 22);
            this.pictureBox1.TabIndex = 3;
            // 
            // linkInfoLabel
            // 
            this.linkInfoLabel.AutoSize = true;
            this.linkInfoLabel.Location = new System.Drawing.Point(82, 53);
            this.linkInfoLabel.Name = "linkInfoLabel";
            this.linkInfoLabel.Size = new System.Drawing.Size(56, 13);
            this.linkInfoLabel.TabIndex = 7;
            this.linkInfoLabel.TabStop = true;
            this.linkInfoLabel.Text = "Informacje";
            this.linkInfoLabel.Visible = false;
            this.linkInfoLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInfoLabel_LinkClicked);
            // 
            // ProcessingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "ProcessingControl";
            this.Size = new System.Drawing.Size(294, 87);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// On by default, so the panel tracks the info label unless a host turns it off.
        /// </summary>
        bool _AllowAutoSize=true;

        public ProcessingControl() {
            InitializeComponent();
        }

        public IProgress Progress {
            get {
                // Created on first use and reused, wrapping progressBar.
                if (prog == null) {
                    prog = new Progress(progressBar);
                }
                return prog;
            }
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            // Re-centres after every resize; CalculatePanel acts only when docked Fill.
            CalculatePanel();
        }

        private void CalculatePanel() {
            if (this.Dock == DockStyle.Fill) {
                // Only when filling the parent: centred across, one third down. For 740x360 with
                // the 294x88 panel, X = 223 and Y = 90.
                this.panel1.Location = new Point {
                    X = (this.Width - panel1.Width) / 2,
                    Y = (this.Height - panel1.Height) / 3,
                };
            }
        }

        protected override void OnParentChanged(EventArgs e) {
            base.OnParentChanged(e);
            // Tells the animated image each time the control is given a new parent.
            pictureBox1.StageChange();
        }

        public void SetHeaderText(string text) {
            if (this.InvokeRequired) {
                // Calls this same method again on the control's own thread; Invoke waits until it
                // has run.
                MyDel1String svh = new MyDel1String(SetHeaderText);
                this.Invoke(svh, new object[] { text });
            } else {
                captionLabel.Text = text;
                captionLabel.Visible = true;
                // Refresh repaints at once instead of waiting for the message loop.
                this.Refresh();
            }
        }

        public void SetProcesingText(string text) {
            if (this.InvokeRequired) {
                MyDel1String svh = new MyDel1String(SetProcesingText);
                // Marshalled through the first open form rather than this control, so at least one
                // form must be open.
                Application.OpenForms[0].Invoke(svh, new object[] { text });
            } else {
                InfoLabel.Text = text;
                this.Refresh();
            }
        }
        public void SetProcessingText(LocalizationKey localizationKey) {
            // Localizes first, then takes the same thread-switching path as the string overload.
            SetProcesingText(localizationKey.Localize());
        }

        public void SetProcessingRunningVisible(bool visible) {
            // The thread check also uses the first open form, so one must be open even when called
            // on the UI thread.
            if (Application.OpenForms[0].InvokeRequired) {
                MyDel1Bool svh = new MyDel1Bool(SetProcessingRunningVisible);
                Application.OpenForms[0].Invoke(svh, new object[] { visible });
            } else {
                pictureBox1.Visible = visible;
                this.Refresh();
            }
        }

        public bool AllowAutoSize {
            get { return _AllowAutoSize; }
            set {
                _AllowAutoSize = value;
                // Without autosize the panel fills the control; setting true again leaves that
                // dock in place.
                if (!_AllowAutoSize) {
                    // Fill sizes the panel to the whole control and overrides the width set in
                    // InfoLabel_SizeChanged.
                    panel1.Dock = DockStyle.Fill;
                }
            }
        }

        private void InfoLabel_SizeChanged(object sender, EventArgs e) {
            // Panel width follows the label's right edge, e.g. left 78 plus width 124 gives 202.
            if (AllowAutoSize)     panel1.Width = InfoLabel.Width + InfoLabel.Left;
            // Any dock except None re-runs CalculatePanel, but only Fill actually moves the panel.
            if (this.Dock != DockStyle.None) {
                CalculatePanel();
            }
        }

        /// <summary>
        /// Stored and returned by Cancelled; nothing in this control reads it.
        /// </summary>
        bool cancelled = false;
        /// <summary>
        /// Always false; assigned values are ignored.
        /// </summary>
        public bool AllowCancel {
            get {
                return false;
            }
            set {
            }
        }

        public bool Cancelled {
            get { return cancelled; }
            set { cancelled = value; }
        }

        Action<object> _OnInfoRequest;
        public Action<object> OnInfoRequest {
            get {
                return _OnInfoRequest;
            }
            set {
                // The info link is shown only while a handler is set.
                linkInfoLabel.Visible =! (value==null);
                _OnInfoRequest = value;
            }
        }

        private void linkInfoLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The handler receives this control as its argument; the link is visible only while
            // the handler is set.
            if (_OnInfoRequest != null) _OnInfoRequest(this);
        }
    }
}
