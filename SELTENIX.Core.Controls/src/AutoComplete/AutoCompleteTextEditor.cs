using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// The lookup editor: what the user types runs the query of its <see cref="QueryOperator"/>,
    /// the results view shows what was found, and accepting one result shows its text and hands
    /// the object to the <see cref="BusinessBindingOperator"/>. EditValue is the id of the object
    /// the editor stands for; setting it from outside looks the object's text up again.
    /// The operators live in <see cref="Properties"/> (shared by every editor made from one item)
    /// and are bound to the editor that uses them.
    /// </summary>
    public class AutoCompleteTextEditor : ButtonEdit
    {
        string acceptedText;
        bool settingText;
        bool forceAcceptPending;

        static AutoCompleteTextEditor()
        {
            AutoCompleteRepositoryItem.Register();
        }

        public AutoCompleteTextEditor()
        {
            ButtonClick += (o, e) => OnExtraActionButton(e.Button);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new AutoCompleteRepositoryItem();
        }

        public new AutoCompleteRepositoryItem Properties
        {
            get { return (AutoCompleteRepositoryItem)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return AutoCompleteRepositoryItem.EditorName; }
        }

        #region Operators

        public QueryOperator QueryOperator
        {
            get { var o = Properties.QueryOperator; if (o != null) o.Editor = this; return o; }
            set { Properties.QueryOperator = value; }
        }

        public IResultsViewOperator ResultsViewOperator
        {
            get { var o = Properties.ResultsViewOperator; if (o != null) o.Editor = this; return o; }
            set { Properties.ResultsViewOperator = value; }
        }

        public IEmptyResultsViewOperator EmptyResultsOperator
        {
            get { var o = Properties.EmptyResultsOperator; if (o != null) o.Editor = this; return o; }
            set { Properties.EmptyResultsOperator = value; }
        }

        public ExtraActionsOperator ExtraActionsOperator
        {
            get { var o = Properties.ExtraActionsOperator; if (o != null) o.Editor = this; return o; }
            set { Properties.ExtraActionsOperator = value; }
        }

        public BusinessBindingOperator BusinessBindingOperator
        {
            get { var o = Properties.BusinessBindingOperator; if (o != null) o.Editor = this; return o; }
            set { Properties.BusinessBindingOperator = value; }
        }

        #endregion

        /// <summary>The object accepted last (null after a value set from outside).</summary>
        public object FoundObject { get; private set; }

        /// <summary>The id of the object the editor stands for (its EditValue).</summary>
        public object UniqueId
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        /// <summary>Read-only set by the program (kept apart from the read-only of a popup link); see the item's CustomReadOnly.</summary>
        public bool CustomReadOnly
        {
            get { return Properties.CustomReadOnly; }
            set { Properties.CustomReadOnly = value; }
        }

        /// <summary>Set while an object is being accepted (<see cref="AcceptObjectWithText"/>).</summary>
        public bool IsAccepting { get; set; }

        /// <summary>Set while the editor is being validated.</summary>
        public bool IsValidating { get; set; }

        /// <summary>What is done when the editor's validation is cancelled (the focus stays in it).</summary>
        public ValidationCancelledOperator ValidationCancelledOperator { get; set; }

        /// <summary>Whether the text shown is that of an accepted object (not text being typed).</summary>
        public bool Accepted { get; set; }

        /// <summary>Whether the text shown was typed by the user and not yet accepted or restored.</summary>
        public bool UserModifiedText { get; set; }

        /// <summary>
        /// Whether the next cancelled validation runs the <see cref="ValidationCancelledOperator"/>; false
        /// skips it once (the caller has already put the old value back).
        /// </summary>
        public bool ShowFollowingValidationCancelledInfo { get; set; } = true;

        /// <summary>Set while the editor filters a list (e.g. in a grid's filter row): extra actions do not run.</summary>
        public bool IsFilterMode { get; set; }

        /// <summary>The button of an extra action (its Tag is the ExtraActionButtons value).</summary>
        public static EditorButton ExtraActionButtonToButton(ExtraActionButtons button)
        {
            ButtonPredefines kind;
            switch (button)
            {
                case ExtraActionButtons.Down: kind = ButtonPredefines.Combo; break;
                case ExtraActionButtons.Edit: kind = ButtonPredefines.Ellipsis; break;
                case ExtraActionButtons.Lookup: kind = ButtonPredefines.Search; break;
                case ExtraActionButtons.Cancel: kind = ButtonPredefines.Delete; break;
                case ExtraActionButtons.GetData: kind = ButtonPredefines.Redo; break;
                default: kind = ButtonPredefines.Glyph; break;
            }
            return new EditorButton(kind) { Tag = button };
        }

        void OnExtraActionButton(EditorButton button)
        {
            if (!(button.Tag is ExtraActionButtons) || ExtraActionsOperator == null) return;
            var b = (ExtraActionButtons)button.Tag;
            if (b == ExtraActionButtons.Menu) ExtraActionsOperator.ShowMenu();
            else ExtraActionsOperator.ExecuteByButton(b);
        }

        /// <summary>The form of the scope the control stands in, or null.</summary>
        public IScopeForm GetScopeForm(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                var sf = c as IScopeForm;
                if (sf != null) return sf;
            }
            return null;
        }

        /// <summary>Shows the text without running a query.</summary>
        public void SetText(string text)
        {
            acceptedText = text;
            settingText = true;
            try { if (MaskBox != null) MaskBox.Text = text ?? ""; }
            finally { settingText = false; }
        }

        /// <summary>Starts the query for the text (now, or after the item's QueryDelay).</summary>
        public void RunQuery(string text, bool now)
        {
            if (QueryOperator != null) QueryOperator.RunQuery(text ?? "", now);
        }

        /// <summary>Hides the results and the empty-results view.</summary>
        public void HideAll()
        {
            if (ResultsViewOperator != null) ResultsViewOperator.HideResults();
            if (EmptyResultsOperator != null) EmptyResultsOperator.Hide();
        }

        /// <summary>
        /// Takes the object with its text: shows the text, hands the object on (OnApplyData) and
        /// raises the item's OnAccepted.
        /// </summary>
        public void AcceptObjectWithText(object foundObject, string text)
        {
            IsAccepting = true;
            try
            {
                forceAcceptPending = false;
                HideAll();
                FoundObject = foundObject;
                Accepted = true;
                UserModifiedText = false;
                SetText(text);
                BusinessBindingOperator.ApplyData(foundObject);
                ((IInternalCooperation)Properties).TriggerAccepted();
            }
            finally
            {
                IsAccepting = false;
            }
        }

        /// <summary>
        /// Ends typing: the results shown are accepted; emptied text clears the value; other text
        /// waits for the running query and is accepted when it finds exactly one object, else the
        /// accepted text comes back (or stays as typed with AcceptLookupText).
        /// </summary>
        public void TryForceAccept()
        {
            if (Accepted) return;
            if (ResultsViewOperator != null && ResultsViewOperator.IsShowingResults)
            {
                ResultsViewOperator.AcceptResults();
                return;
            }
            if (string.IsNullOrEmpty(Text))
            {
                AcceptObjectWithText(null, null);
                return;
            }
            if (QueryOperator != null && (QueryOperator.IsQuerying || QueryOperator.IsWaitingForQueryStart))
            {
                forceAcceptPending = true;
                return;
            }
            RestoreText();
        }

        internal void RestoreText()
        {
            if (Properties.AcceptLookupText) return;
            SetText(acceptedText);
            Accepted = true;
            UserModifiedText = false;
        }

        /// <summary>Called by the query operator when a query has ended with the count of its results.</summary>
        public void QueryFinished(int resultsCount)
        {
            if (!forceAcceptPending) return;
            forceAcceptPending = false;
            if (resultsCount == 1 && ResultsViewOperator != null && ResultsViewOperator.IsShowingResults)
                ResultsViewOperator.AcceptResults();
            else
            {
                HideAll();
                RestoreText();
            }
        }

        /// <summary>Typed text queries (from MinimumQueryTextLength characters on); the value stays until a result is accepted.</summary>
        protected override object ParseText(string text)
        {
            if (!settingText && !IsUpdatingInner && !Properties.Disabled)
            {
                Accepted = false;
                UserModifiedText = true;
                if (text.Length >= Properties.MinimumQueryTextLength) RunQuery(text, false);
                else HideAll();
            }
            return EditValue;
        }

        protected override string GetEditText()
        {
            return UserModifiedText ? Text : acceptedText ?? "";
        }

        /// <summary>A value set from outside (data binding) shows its text, then its object's text once located.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (!Accepted || !Equals(EditValue, BusinessBindingOperator == null ? null : BusinessBindingOperator.GetCurrentUid()))
            {
                FoundObject = null;
                Accepted = true;
                SetText(EditValue == null || EditValue is DBNull ? null : Convert.ToString(EditValue));
                if (QueryOperator != null) QueryOperator.Locate(EditValue);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var rvo = ResultsViewOperator;
            if (rvo != null && rvo.IsShowingResults)
            {
                if (rvo.ProcessCmdKey(msg, keyData)) return true;
                if (keyData == Keys.Enter || (keyData == Keys.Tab && Properties.AcceptResultsWithTab))
                {
                    rvo.AcceptResults();
                    return keyData == Keys.Enter;
                }
                if (keyData == Keys.Escape)
                {
                    HideAll();
                    RestoreText();
                    return true;
                }
            }
            var ero = EmptyResultsOperator;
            if (ero != null && ero.IsShowing && ero.ProcessCmdKey(msg, keyData)) return true;
            if (keyData == (Keys.Down | Keys.Alt) || keyData == Keys.F4)
            {
                RunQuery(Accepted ? "" : Text, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            IsValidating = true;
            try
            {
                base.OnValidating(e);
                if (e.Cancel && ValidationCancelledOperator != null)
                {
                    if (ShowFollowingValidationCancelledInfo) ValidationCancelledOperator.ValidationCancelled();
                    else ShowFollowingValidationCancelledInfo = true;
                }
            }
            finally
            {
                IsValidating = false;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Properties.HideResultsOnLeave && (ResultsViewOperator == null || !ResultsViewOperator.ContainsFocus))
            {
                HideAll();
                if (!Accepted) RestoreText();
            }
        }
    }
}
