/*
 * Lets the user pick a konKontrahent record in a modal browser and writes the chosen record back
 * into the editor. Execute builds a SelectScope that excludes IdKontrahenta 1 and preselects the
 * editor's current uid. After the scope's Select command, the editor is focused and the current
 * row is accepted with its Nazwa as text.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public class KontrahentSelect : SelectInBrowser
    {
        static AsyncHandler byr;

        public override void Execute()
        {
            // This processing mark is removed only inside the BeginRun callback below, so the two
            // calls stay paired.
            ProcessingController.Global.AddProcessing();
            Editor.HideAll();
            Type type = typeof(konKontrahent);
            SelectScope selectScope = new SelectScope(ParentScope);
            selectScope.SelectMode = default(SelectModeEnum);
            selectScope.UiTarget = ModalTarget.Main;
            selectScope.ScopedType = type;
            selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where = "konKontrahent.IdKontrahenta<>1" };
            var currUid = Editor.BusinessBindingOperator.GetCurrentUid();
            // Both null and DBNull mean the editor holds no value, and then no row is preselected.
            if (currUid != null&&!DBNull.Value.Equals(currUid))
                selectScope.UidToSelect = currUid;
            selectScope.AddCommandHandler(ExecutionStage.After, "Select", delegate(object o, EventArgs e)
            {
                // The two zero-delay callbacks are nested, so the accept runs in a later callback
                // than the Focus call.
                Sync.SynchronizeDelayed(0, delegate()
                {
                    Editor.Focus();
                    Sync.SynchronizeDelayed(0, delegate()
                    {
                        Editor.AcceptObjectWithText(selectScope.DataSet.Current, selectScope.DataSet.Current.GetPropertyValue("Nazwa") as string);
                    });
                });                
            });
            // The optional hook sees the fully configured scope and can change it before the run
            // starts.
            if (CustomizeScope != null)
                CustomizeScope(selectScope);
            selectScope.BeginRun(delegate(object o, AsyncArgs e)
            {
                ProcessingController.Global.RemoveProcessing();
                e.Process();
            });
        }
    }
}
