/*
 * Factories for the scope objects that describe client views of a business type. The browser
 * targets EqualsTarget.Main. The selector, update, insert and parameter-editor scopes target
 * ModalTarget.Main. Every factory attaches the new scope to the given parent scope. The generic
 * factories record the generic argument as ScopedType.
 */
using System.Linq;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations
{
    class ScopeMaker
    {
        public BrowserScope MakeBrowserView<TBo>(Scope parentScope)
        {
            return new BrowserScope(parentScope)
            {
                ScopedType = typeof(TBo),
                DefaultUiTarget = EqualsTarget.Main
            };
        }


        public SelectScope MakeSelectorView<TBo>(object uidToSelect, Scope parentScope)
        {
            // The uid is typed object, so any key type is stored unchanged for the selector to
            // locate.
            var result = new SelectScope(parentScope)
            {
                ScopedType = typeof(TBo),
                DefaultUiTarget = ModalTarget.Main,
                UidToSelect=uidToSelect,
            };

            return result;
        }

        public UpdateScope MakeUpdateView<TBo>(TBo objectToEdit, Scope parentScope)
        {
            // Update and insert scopes are built the same way; only the scope class differs, and
            // that class tells the view whether ObjectToEdit is existing or new.
            var result = new UpdateScope(parentScope)
            {
                ScopedType = typeof(TBo),
                DefaultUiTarget = ModalTarget.Main,
                ObjectToEdit = objectToEdit
            };

            return result;
        }

        public InsertScope MakeInsertView<TBo>(TBo newObject, Scope parentScope)
        {
            var result = new InsertScope(parentScope)
            {
                ScopedType = typeof(TBo),
                DefaultUiTarget = ModalTarget.Main,
                ObjectToEdit = newObject
            };

            return result;
        }

        public SELTENIX.Core.Client.Interfaces.FormScope MakeParamEditView(System.Collections.Generic.ICollection<SELTENIX.Core.Interfaces.IParamElement> paramsStructure, Scope parentScope)
        {
            // Both parameter overloads open the form named ParameterSetEditor and pass the
            // parameters under the key ParamElements. Neither sets ScopedType.
            var result = new SELTENIX.Core.Client.Interfaces.FormScope(parentScope, "ParameterSetEditor")
            {
                DefaultUiTarget = ModalTarget.Main
            };
            
                result.Elements["ParamElements"] = paramsStructure;
            return result;
        }

        public SELTENIX.Core.Client.Interfaces.FormScope MakeParamEditView(Scope parentScope,params SELTENIX.Core.Interfaces.IParamElement[] param)
        {
            var result = new SELTENIX.Core.Client.Interfaces.FormScope(parentScope, "ParameterSetEditor")
            {
                DefaultUiTarget = ModalTarget.Main
            };
            // A call with no parameters gets an empty params array, so an empty list is stored
            // here.
            result.Elements["ParamElements"] = param.ToList() ;
            return result;
        }
    }
}
