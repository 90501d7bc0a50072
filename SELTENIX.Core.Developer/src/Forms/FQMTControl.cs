/*
 * User control that lists items built from XmlItem lists in a grid, lets the user pick a node kind
 * in a list box and shows the current item's EditString in a syntax-highlighting editor. Init asks
 * the presenter to turn the XmlItems into FqItems, gives each one a delegate that reads the list
 * box, and binds them. AfterShow loads the XML syntax file and starts tracking grid row changes,
 * so node names follow the row only after it has run. StartEditAttribute and EndEditAttribute are
 * used as a pair: the first selects the quoted value around the caret, the second replaces that
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer.Forms.Classes;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.Forms {
    [FormControlAttribute(Name = "FQMT", Description = "FormDescription", Presenter = typeof(FQMTPresenter), InputElements="InputFormElements")]
    public partial class FQMTControl : UserControl, ITransferrableView {
        private FQMTPresenter _presenter;
        public FQMTControl() {
            InitializeComponent();
            _presenter = new FQMTPresenter(this);
        }

        public IList<System.Windows.Forms.Control> TransferrableControls {
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter {
            get { return _presenter; }
        }

        internal void Init(List<XmlItem> xItems) {
            BindingList<FqItem> fqs = new BindingList<FqItem>();
            var fqItems = _presenter.GetFqItems(xItems);
            foreach(var fqI in fqItems) {
                // The delegate reads listBoxControl.Text each time it is invoked, not once here,
                // so every item sees later list box choices.
                fqI.Cnnf = new System.Func<string>(() => listBoxControl.Text);
                fqs.Add(fqI);
            }
            BindingSource.DataSource = fqs;
        }

        private ICurrencyProvider<FqItem> _Pozycje;
        /// <summary>
        /// Created on first access over gridView, so it is only valid once InitializeComponent has
        /// run.
        /// </summary>
        public ICurrencyProvider<FqItem> Pozycje {
            get {
                if (_Pozycje == null)
                    _Pozycje = new CurrentChildGridHelper<FqItem>(gridView);
                return _Pozycje;
            }
        }


        internal void AfterShow() {
            memoEdit.Document.SyntaxFile = @"LocalRepository\Syntax\XML.syn";
            // On each row change the new current item takes the list box text as its node name,
            // and SetEnabled with the "NoCurrent" key is called with whether any row is current.
            Pozycje.CurrentChanged += (o, e) => {
                if(Pozycje.Current != null) {
                    Pozycje.Current.CurrentNodeName = listBoxControl.Text;
                }
                _presenter.Scope.ViewForm.SetEnabled((Pozycje.Current != null), "NoCurrent");
            };
        }

        /// <summary>
        /// Keeps the current item's node name in step with the list box; with no current row the
        /// change is ignored.
        /// </summary>
        private void listBoxControl_SelectedIndexChanged(object sender, EventArgs e) {
            if (Pozycje.Current != null)
                Pozycje.Current.CurrentNodeName = listBoxControl.Text;
        }

        /// <summary>
        /// Selection captured from the editor each time StartEditAttribute runs.
        /// </summary>
        Alsing.Windows.Forms.SyntaxBox.Selection currentSelection;
        /// <summary>
        /// Widens the selection to the text between the nearest quote before the caret and
        /// the next quote from it. With text a="xy" and the caret at 4, start is 3 and end is 5,
        /// selecting xy. If either quote is missing, the selection is left as it was and its text
        /// is returned.
        /// </summary>
        internal string StartEditAttribute() {
            currentSelection = memoEdit.Selection;
            int startIndex = -1;
            int endIndex = -1;
            var txt = memoEdit.BoundString;
            var savedSelectionStart = currentSelection.SelStart;
            // Math.Min keeps the backward scan inside the text when the caret is at or past its
            // end; a caret at 0 starts at -1 and skips the loop, leaving startIndex at -1.
            for (int i = Math.Min(savedSelectionStart - 1, txt.Length - 1); i>-1; i--) {
                if (txt[i] == '\"') {
                    startIndex = i + 1;
                    break;
                }
            }
            // The forward scan starts at the caret itself, so with a="" and the caret at 3 both
            // indexes are 3 and an empty range is selected.
            for (int i = savedSelectionStart; i < txt.Length; i++) {
                if(txt[i] == '\"') {
                    endIndex = i;
                    break;
                }
            }
            if (startIndex != -1 && endIndex != -1) {
                this.memoEdit.Selection.SelStart = startIndex;
                this.memoEdit.Selection.SelEnd = endIndex;
            }
            return memoEdit.Selection.Text;
        }

        /// <summary>
        /// Replaces whatever is selected now, which is the quoted value only if the selection has
        /// not moved since StartEditAttribute.
        /// </summary>
        internal void EndEditAttribute(string textToReplace) {
            memoEdit.Selection.Text = textToReplace;
        }


    }
}
