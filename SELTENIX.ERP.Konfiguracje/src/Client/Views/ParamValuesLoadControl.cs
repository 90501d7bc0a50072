/*
 * User control showing a read-only grid of parameter value entries (name, for-everyone flag,
 * select column) wired to ParamValuesLoadPresenter. A mouse-up on a cell in the select column, and
 * its hover hint, both go to the presenter scope's "Wybierz" command. The constructor builds the
 * controls first, then the presenter, and then hooks the hint handler and a single-image list for
 * the column header icon.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

#endregion

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    [ForceLayout]
    [FormControl(
        Name = "ParamValuesLoad",
        Description = "FormDescription",
        Presenter = typeof (ParamValuesLoadPresenter),
        InputElements = "InputFormElements"
        )]
    public partial class ParamValuesLoadControl : UserControl, ITransferrableView, IView
    {
        private ParamValuesLoadPresenter _presenter;

        public ParamValuesLoadControl()
        {
            // Must run first, since the presenter and the image setup below use the grid view and
            // columns it creates.
            InitializeComponent();

            _presenter = new ParamValuesLoadPresenter(this);

            pozycjeDokumentugridView.OnRequestHint += pozycjeDokumentugridView_OnRequestHint;
            // Icon size scaled from 16 pixels by UiHelper so the header image fits the current
            // display scaling.
            int size = UiHelper.ScaleImage(16);
            var imageList = new ImageList() {ImageSize = new System.Drawing.Size(size, size), ColorDepth=ColorDepth.Depth32Bit};
            var img = Cops.Ui.GetSizedImage("wybierz", size);
            if (img != null)
                imageList.Images.Add(img);
            colWybierz.ImageIndex = 0;

            pozycjeDokumentugridView.Images = imageList;
        }

        void pozycjeDokumentugridView_OnRequestHint(object sender, EventArgs<HintRequest> e)
        {
            // Hint requests can arrive after the control is disposed; returning early avoids
            // touching the presenter scope at that point.
            if (IsDisposed)
                return;
            if (e.Key.HitInfo.InRowCell && e.Key.HitInfo.Column == colWybierz)
            {
                e.Key.Hint = _presenter.Scope.Commands["Wybierz"].HintSettings;
            }
        }

        #region Implementation of ITransferrableView

        /// <summary>
        /// Returns null, so this view offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region Implementation of IView

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void ParamValuesLoadControl_Load(object sender, EventArgs e)
        {

        }

        private void pozycjeDokumentugridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test uses the current cursor position mapped into the grid control's client
            // coordinates instead of the event's coordinates; only a click inside a row cell of
            // the select column runs the command.
            GridHitInfo hi = pozycjeDokumentugridView.CalcHitInfo(this.listyWartosciControl.PointToClient(Cursor.Position));
            if (hi != null && hi.InRowCell && hi.Column == colWybierz)
            {
                _presenter.Scope.Commands["Wybierz"].Execute();
            }
        }
    }
}
