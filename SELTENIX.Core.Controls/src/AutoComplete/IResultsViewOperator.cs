using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using System.Drawing;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// This interface represents results view operator
    /// </summary>
    /// <remarks>
    /// This interface represents interface for components used to show dynamic results
    /// </remarks>
    public interface IResultsViewOperator
    {
        /// <summary>
        /// Editor
        /// </summary>
        AutoCompleteTextEditor Editor { get; set; }

        /// <summary>
        /// AcceptResults
        /// </summary>
        /// <remarks>
        /// When this method is called results already shows and ready to be accepted if user desires so<br/>
        /// It is usually done by mouse action which supports doubleclicking on the desired item.
        /// </remarks>
        void AcceptResults();

        /// <summary>
        /// Hides results, if visible, without accepting any result item
        /// </summary>
        void HideResults();

        /// <summary>
        /// Hides the results only when the current state calls for it, unlike HideResults which
        /// always hides.
        /// </summary>
        void HideResultsWhenNeeded();

        /// <summary>
        /// Returns object currently selected in the results view
        /// </summary>
        /// <returns>object or null</returns>
        /// <remarks>
        /// Returns object currently selected in the results view<br/>
        /// If nothing is selected the method should return null<br/>
        /// If results are not shown - method should return null.
        /// </remarks>
        object GetSelected();

        /// <summary>
        /// IsAccepting - true when result is accepted
        /// </summary>
        bool IsAccepting { get; }

        /// <summary>
        /// true if results are currently shown
        /// </summary>
        bool IsShowingResults { get; }

        /// <summary>
        /// Processes navigation keys<br/>
        /// </summary>
        /// <param name="msg">see standard message structure</param>
        /// <param name="keyData">see standard keys enumeration</param>
        /// <returns>true if key is processed</returns>
        /// <remarks>
        /// This method serves for processing navigational keys allowing a user to work with the component
        /// without using mouse at all.<br/>
        /// The method should serve processing of these keys: Up arrow, Down arrow, Esc, Enter
        /// </remarks>
        bool ProcessCmdKey(Message msg, Keys keyData);

        /// <summary>
        /// Shows results
        /// </summary>
        /// <param name="scope">Scope representing XML file portion</param>
        /// <param name="queryResults">results as retrieved from the lower layers</param>
        /// <param name="allResults">optimistic/reverse</param>
        /// <remarks>
        /// Shows results, which are previously acquired from the lookup engine.<br/>
        /// The method should create results view dynamically from the underlying query results as
        /// requested;<br/>
        /// A user can pass optimisic or reversed query results<br/>
        /// In the second case, results view should be shown upwards, if possible.
        /// </remarks>
        void ShowResults(ViewScope scope, Object queryResults, bool allResults);

        /// <summary>
        /// True when the popup or one of its children has the input focus, used to keep the popup
        /// open while the user works inside it.
        /// </summary>
        bool ContainsFocus { get; }

        /// <summary>
        /// Size of the popup window holding the results.
        /// </summary>
        Size PopupSize { get; set; }

        /// <summary>
        /// Returns true when a mouse click was handled by the results view.
        /// </summary>
        bool InterpretMouseClick();

        /// <summary>
        /// Passes a window message forwarded from the editor to the results view.
        /// </summary>
        void ProcessWndMessage(Message msg);

        /// <summary>
        /// Moves the popup after the editor has moved or resized.
        /// </summary>
        void Relocate();
    }
}
