/*
 * Connects an autocomplete editor to business data through callbacks. OnGetString and OnGetUid let
 * the owner supply the text and the unique id. ApplyData(object) raises OnApplyData with the
 * editor as sender.
 */
using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class BusinessBindingOperator
    {
        public Func<string> OnGetString;

        internal string GetString()
        {
            if (OnGetString != null)
                return OnGetString();
            return null;
        }

        /// <summary>
        /// Receives the editor's FoundObject and UniqueId. When it is unset, GetCurrentUid returns
        /// Editor.UniqueId unchanged.
        /// </summary>
        public Func<object, object, object> OnGetUid;

        public event ApplyDataHandler OnApplyData;


        public Type BusinessType;

        public AutoCompleteTextEditor Editor;

        public void ApplyData()
        {

        }

        internal void ApplyData(object FoundObject)
        {
            // Editor is read only when a handler is attached, so it must be set before anyone
            // subscribes. Accepted is taken from the editor at the moment of raising.
            if (OnApplyData != null)
                OnApplyData(Editor, new ApplyDataArgs()
                {
                    FoundObject = FoundObject,
                    Accepted = Editor.Accepted
                });
        }

        public object GetCurrentUid()
        {
            if (OnGetUid != null)
                return OnGetUid(Editor.FoundObject, Editor.UniqueId);

            return Editor.UniqueId;
        }

        public IAsyncQueryEngine InitialInputTextQueryEngine;
    }
}
