/*
 * Editor maker for parameters whose operator is a BusinessElementParamOperator. The parameter
 * shows as a button edit that cannot be typed into, and a click opens a modal scope to create or
 * edit the business object. A missing value opens an InsertScope on a new object from the type's
 * factory; an existing value opens an UpdateScope on that object. Committing Save writes the
 * object back to the current wrapper, using a clone when it implements ICloneable, shows the
 * parent editor again and puts the object's LookupText into the box.
 */
using System;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    class EditBoParamEditorMaker: IParamEditorMaker
    {
        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            return wrapper.Operator is BusinessElementParamOperator;
        }

        public RepositoryItem MakeParEditor(ParEditWrapper wrap, IParentOperations parentOperations, SELTENIX.Core.Client.Interfaces.Scope parentScope)
        {
            BusinessElementParamOperator po = wrap.Operator as BusinessElementParamOperator;
            Type t = po.ValueType;
            wrap.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
            RepositoryItemButtonEdit popupEditorControl = new RepositoryItemButtonEdit();
            // Captured by the click handler: it is set when a scope starts and cleared by the
            // scope's End event, so clicks while a scope is open are ignored.
            bool isRunning = false;

            // Text cannot be typed; the value changes only through the scope.
            popupEditorControl.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            popupEditorControl.Click += (o, e) =>
                {
                    if (isRunning) return;
                    // A click on a read-only editor leaves the flag clear, so later clicks still work.
                    if (popupEditorControl.ReadOnly)
                        return;
                    isRunning = true;

                    // The wrapper is fetched at click time rather than taken from wrap, so the
                    // scope acts on the parameter that is current when the click happens.
                    ParEditWrapper wrapper = parentOperations.GetCurrentWrapper();

                    ButtonEdit be = (ButtonEdit)o;
                    System.Windows.Forms.IBindableComponent comp = be.DataBindings.BindableComponent;

                    SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope scope = null;
                    if (wrapper.Operator.Value == null)
                    {
                        scope = new Client.Business.Scopes.InsertScope(parentScope);
                        scope.ScopedType = po.ValueType;
                        scope.ObjectToEdit = Cops.Business.Factories[po.ValueType].New();
                    }
                    else
                    {
                        scope = new Client.Business.Scopes.UpdateScope(parentScope);
                        scope.ScopedType = po.ValueType;
                        scope.ObjectToEdit = wrapper.Operator.Value;
                    }
                    
                    scope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;

                    scope.AddCommandHandler(SELTENIX.Core.Client.Interfaces.ExecutionStage.Commit, "Save",
                        (o2, e2) =>
                        {
                            if (scope.ObjectToEdit is ICloneable)
                            {
                                // The clone is stored, not the instance the scope edited.
                                wrapper.Operator.Value = (scope.ObjectToEdit as ICloneable).Clone();
                            }
                            else wrapper.Operator.Value = scope.ObjectToEdit;
                            parentOperations.ShowEditor();
                            // The object is read as IBusinessElement to get the LookupText shown
                            // in the box.
                            be.EditValue = (scope.ObjectToEdit as SELTENIX.Core.Interfaces.IBusinessElement).LookupText;
                        }
                        );

                    // Clearing the flag when the scope ends, whether by saving or not, lets the
                    // next click open a new scope.
                    scope.AddHandler(SELTENIX.Core.Client.Interfaces.ViewScopeEvent.End, (oo, ee) => isRunning = false);

                    // Errors from running the scope are shown to the user through
                    // WhenErrorThenShow.
                    scope.BeginRun((o2, e2) => e2.WhenErrorThenShow());
                };

            return popupEditorControl;
        }
    }
}
