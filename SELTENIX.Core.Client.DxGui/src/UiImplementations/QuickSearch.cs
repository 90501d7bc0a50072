/*
 * A small topmost window finds a phrase in a MemoEdit's text. Search opens it only for a MemoEdit.
 * Each search, started by the button or by Return, looks for the phrase after the current
 * selection, then selects it and scrolls to it. If the phrase is not found, a localized message is
 * shown instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations {
    public partial class QuickSearch : DevExpress.XtraEditors.XtraForm {
        public static LocalizationKey lkNieZnalezionoFrazy = new LocalizationKey ("SELTENIX.Core.Client") {
            PurposeEnum = LocalizationPurposeEnum.UiNameForDxCommandOrForm,
            Key = @"NieZnalezionoWyszukiwanejFrazy",
            PL = @"Nie znaleziono wyszukiwanej frazy"
        };

        MemoEdit _memo;

        public QuickSearch () {
            InitializeComponent ();
        }

        private void buttonSearch_Click (object sender, EventArgs e) {
            DoSearch (this.searchBox.Text, this.checkBoxWielkoscLiter.Checked);
        }

        /// <summary>
        /// Other control types are ignored, and each call opens a new non-modal window.
        /// </summary>
        internal static void Search (Control control) {
            MemoEdit memo = control as MemoEdit;
            if (memo != null) {
                new QuickSearch () { Memo = memo }.Show ();
            }
        }

        public MemoEdit Memo { get { return _memo; } set { _memo = value; } }

        /// <summary>
        /// The first search starts at index 0 and ignores any existing selection. Later searches
        /// continue after the selection: a selection at 10 with length 4 gives a start of 14.
        /// </summary>
        bool firstSearch = true;
        private void DoSearch (string p, bool wielkoscLiter) {
            int start = 0;
            if (firstSearch == false) {
                start = Memo.SelectionStart + Memo.SelectionLength;
            } else {
                firstSearch = false;
            }
            string text = Memo.Text;
            // With the box unchecked, both text and phrase are lowercased, so "Abc" matches "aBC".
            if (wielkoscLiter == false) {
                text = text.ToLower ();
                p = p.ToLower ();
            }
            start = text.IndexOf (p, start);
            // Turning HideSelection off keeps the highlight visible while focus stays in this
            // window.
            Memo.Properties.HideSelection = false;
            if (start > -1) {
                Memo.Select (start, p.Length);
                Memo.ScrollToCaret ();
            } else {
                // The selection is left unchanged, so the next search starts from the same point;
                // the search never wraps back to the start.
                lkNieZnalezionoFrazy.ShowIt ();
            }
        }

        private void searchBox_KeyUp (object sender, KeyEventArgs e) {
            // KeyData includes modifiers, so only Return pressed on its own triggers a search. The
            // designer attaches this handler to KeyDown.
            if (e.KeyData == Keys.Return) {
                DoSearch (this.searchBox.Text, this.checkBoxWielkoscLiter.Checked);
            }
        }
    }
}
