/*
 * Declares the operations of an editor-bound view operator: showing, hiding and relocating the
 * view, key handling, acceptance and visibility state, and an event raised after the view is made.
 */
using System;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public interface IEmptyResultsViewOperator
    {
        AutoCompleteTextEditor Editor { get; set; }

        void Hide();

        void HideResultsWhenNeeded();

        bool IsAccepting { get; }

        bool IsShowing { get; }

        bool ProcessCmdKey(Message msg, Keys keyData);

        void Show();

        void Relocate();

        event EventHandler OnAfterMakeView;
    }
}
