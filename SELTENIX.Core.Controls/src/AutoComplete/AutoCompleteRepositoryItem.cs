/*
 * Holds the settings of an autocomplete button editor: query timing, the operators that query,
 * bind, show results and run extra actions, and how the editor looks when read-only or shown as a
 * link. Register, run from the static constructor, maps EditorName to this item and
 * AutoCompleteTextEditor so that CreateEditor can build the matching editor. ReadOnly follows two
 * flags: CustomReadOnly, which the user requests, and ActLikePopupLink, which forces read-only and
 * a link style while it is set. Assign copies every setting onto editor copies, and the copies
 * share the operator objects. The accepted event is raised through IInternalCooperation, with the
 * owning editor as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// The static constructor registers this item with the DevExpress editor registry under
    /// EditorName.
    /// </summary>
    [UserRepositoryItem("Register")]
    public partial class AutoCompleteRepositoryItem : RepositoryItemButtonEdit, IInternalCooperation
    {
        #region Fileds
        /// <summary>
        /// EditorTypeName and Register both use this name, so the registry entry and the editor
        /// type name always agree.
        /// </summary>
        internal const string EditorName = "AutoCompleteTextEditor";

        /// <summary>
        /// Keeps the requested read-only state apart from ReadOnly, so turning ActLikePopupLink off
        /// can tell whether ReadOnly must stay true.
        /// </summary>
        private bool _CustomReadOnly; // fro design

        public Func<Control, bool> TryShowAgain;

        public bool Disabled;

        public string CancelCause;

        /// <summary>
        /// Buttons are always added in the order Down, Edit, Lookup, Cancel, Menu, GetData,
        /// whatever the flag order. With clear false they are added after the existing buttons, so
        /// a second call adds the same buttons again.
        /// </summary>
        public void MakeActionButtons(ExtraActionButtons buttons, bool clear)
        {
            if (clear)
                Buttons.Clear();

            TryAdd(buttons, ExtraActionButtons.Down);
            TryAdd(buttons, ExtraActionButtons.Edit);
            TryAdd(buttons, ExtraActionButtons.Lookup);
            TryAdd(buttons, ExtraActionButtons.Cancel);
            TryAdd(buttons, ExtraActionButtons.Menu);
            TryAdd(buttons, ExtraActionButtons.GetData);
        }

        public bool CustomReadOnly
        {
            get
            {
                return _CustomReadOnly;
            }
            set
            {
                // While acting as a popup link, ReadOnly is held by ActLikePopupLink, so only the
                // stored flag changes.
                if(!ActLikePopupLink)
                    ReadOnly = value;

                _CustomReadOnly = value;
            }
        }

        private void TryAdd(ExtraActionButtons buttons, ExtraActionButtons button)
        {
            // The flag test needs every bit of button to be set: for buttons = Down | Menu, the
            // Menu test passes and the Edit test fails.
            if ((buttons & button) == button)
            {
                var eButton = AutoCompleteTextEditor.ExtraActionButtonToButton(button);
                // Button width grows with the image scale factor, e.g. 12 at factor 1 and 24 at
                // factor 2.
                eButton.Width = 12 * SELTENIX.Core.Client.Helpers.UiHelper.GetImagesScaleFactor();
                Buttons.Add(eButton);
            }
        }

        bool actLikePopupLink;
        public bool ActLikePopupLink
        {
            get
            {
                return actLikePopupLink;
            }
            set
            {
                // When link mode is turned off, ReadOnly becomes false only if CustomReadOnly is
                // false, so a user read-only setting is kept.
                if (!value)
                {
                    if(!CustomReadOnly)
                        ReadOnly = false;

                    BorderStyle = BorderStyles.Default;
                    // Dropping UseForeColor stops the HotTrack colour set by link mode from
                    // applying, without clearing the stored colour.
                    Appearance.Options.UseForeColor = false;

                }
                else
                {
                    // Link mode forces ReadOnly to true whatever CustomReadOnly says, while
                    // _CustomReadOnly keeps the value to return to.
                    ReadOnly = true;
                    BorderStyle = BorderStyles.NoBorder;
                    Appearance.ForeColor = SystemColors.HotTrack;
                    Appearance.Options.UseForeColor = true;
                    
                    // Link mode removes every button; switching back does not restore them.
                    Buttons.Clear();
                }

                actLikePopupLink = value;
            }
        }

        #endregion

        #region Properties
        public int QueryDelay = 0; // ms delay
        public int MinimumQueryTextLength = 1;

        bool acceptLookupText;
        public bool AcceptLookupText
        {
            get { return acceptLookupText; }
            set { acceptLookupText = value; }
        }

        #endregion



        #region AutocompleteEventsHandling

        public bool HideResultsOnLeave = true;
        public bool AcceptResultsWithTab = true;

        #endregion

        bool customValidationFirst;
        public bool CustomValidationFirst { get => customValidationFirst; set => customValidationFirst = value; }


        QueryOperator _queryOperator;
        public QueryOperator QueryOperator
        {
            get
            {
                return _queryOperator;
            }
            set
            {
                _queryOperator = value;
            }
        }

        public IResultsViewOperator ResultsViewOperator;



        #region BusinessOperator

        BusinessBindingOperator businessBindingOperator;
        public BusinessBindingOperator BusinessBindingOperator
        {
            // At design time this stays null, so designer code must handle a null operator.
            get
            {
                // Outside design time the operator is created lazily on first read, so callers get
                // a default operator without assigning one.
                if (businessBindingOperator == null)
                {
                    // just for designer:
                    if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                        businessBindingOperator = new BusinessBindingOperator();
                }

                return businessBindingOperator;
            }
            set
            {
                businessBindingOperator = value;
            }
        }

        #endregion

        #region DesignTime and registrator
        /// <summary>
        /// The static constructor runs once, before the type is first used, so the editor name is
        /// registered before any item is created or deserialized.
        /// </summary>
        static AutoCompleteRepositoryItem()
        {
            Register();
        }
        #endregion

        private bool hintsAplied = false;

        public AutoCompleteRepositoryItem()
        {
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        public static void Register()
        {
            // The entry pairs the name with a ButtonEdit view info, painter and accessibility
            // object, so this editor is drawn and exposed like a standard button edit.
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
                new DevExpress.XtraEditors.Registrator.EditorClassInfo(EditorName, typeof(AutoCompleteTextEditor), typeof(AutoCompleteRepositoryItem),
                typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                true,
                null, typeof(DevExpress.Accessibility.ButtonEditAccessible)));
        }
        /// <summary>
        /// Copies share the operator instances instead of cloning them, so all editors made from
        /// this item use the same query and results state. Assumes item is an
        /// AutoCompleteRepositoryItem.
        /// </summary>
        public override void Assign(RepositoryItem item) 
        {
            base.Assign(item);
            // A non-AutoCompleteRepositoryItem argument makes assertItem null, and the next line
            // then throws.
            AutoCompleteRepositoryItem assertItem = item as AutoCompleteRepositoryItem;
            QueryOperator = assertItem.QueryOperator;
            BusinessBindingOperator = assertItem.BusinessBindingOperator;
            ResultsViewOperator = assertItem.ResultsViewOperator; // very important shared objects!
            EmptyResultsOperator = assertItem.EmptyResultsOperator;
            
            ExtraActionsOperator = assertItem.ExtraActionsOperator;

            QueryDelay = assertItem.QueryDelay;
            MinimumQueryTextLength = assertItem.MinimumQueryTextLength;
            AcceptLookupText = assertItem.AcceptLookupText;
            TryShowAgain = assertItem.TryShowAgain;
            CustomValidationFirst = assertItem.CustomValidationFirst;
            CustomReadOnly = assertItem.CustomReadOnly;
            // Assigned after CustomReadOnly so the link setting decides the final ReadOnly value.
            ActLikePopupLink = assertItem.ActLikePopupLink;
            Disabled = assertItem.Disabled;
            // Copies the current handler list. Delegates are immutable, so later additions to or
            // removals from either item's OnAccepted do not change the other item's list.
            onAccepted = assertItem.onAccepted;
        }
        
        public override DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            // The base class builds the editor from the registry entry, and the cast returns null
            // if that editor is not an AutoCompleteTextEditor.
            AutoCompleteTextEditor repositoryItemControl = base.CreateEditor() as AutoCompleteTextEditor;
            return repositoryItemControl;
        }

        #region Event OnAccepted

        EventHandler onAccepted;

        /// <summary>
        /// Lock-free add and remove: retries Combine or Remove until CompareExchange confirms no
        /// concurrent change.
        /// </summary>
        public event EventHandler OnAccepted
        {
            add
            {
                EventHandler originalValue;
                EventHandler newValue;

                do
                {
                    originalValue = onAccepted;
                    // Combining with a null list returns the new handler on its own, so the first
                    // subscription needs no special case.
                    newValue = (EventHandler)Delegate.Combine(originalValue, value);
                }
                while(originalValue != Interlocked.CompareExchange<EventHandler>(ref onAccepted, newValue, originalValue));
            }
            remove
            {
                EventHandler originalValue;
                EventHandler newValue;

                do
                {
                    originalValue = onAccepted;
                    // Removing a handler that is not in the list returns the list unchanged, so
                    // the exchange succeeds and nothing else happens.
                    newValue = (EventHandler)Delegate.Remove(originalValue, value);
                }
                while (originalValue != Interlocked.CompareExchange<EventHandler>(ref onAccepted, newValue, originalValue));
            }
        }

        void IInternalCooperation.TriggerAccepted()
        {
            // The sender is OwnerEdit, the editor using this item, not the item itself, so
            // handlers can cast it to the editor.
            if (onAccepted != null)
                onAccepted(OwnerEdit, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Like the other operators, Assign copies this by reference, so all editors made from one
        /// item share it.
        /// </summary>
        public IEmptyResultsViewOperator EmptyResultsOperator;

        ExtraActionsOperator extraActionsOperator;
        /// <summary>
        /// This is shared by reference in the same way through Assign. Setting it here does not
        /// touch the buttons; MakeActionButtons controls those.
        /// </summary>
        public ExtraActionsOperator ExtraActionsOperator
        {
            get
            {
                return extraActionsOperator;
            }
            set
            {
                extraActionsOperator = value;
            }
        }
    }
}
