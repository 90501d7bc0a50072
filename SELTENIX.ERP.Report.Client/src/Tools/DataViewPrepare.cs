/*
 * Opens a modal parameter editor for a data view and reports the outcome through the finished
 * callback: true when the user runs Execute, and false when the form closes any other way.
 */
using System;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Report.Client.Tools
{
    public static class DataViewPrepare
    {
        public static void BeginPrepare(rapWidokDanych wd, EventHandler<EventArgs<bool>> finished)
        {
            // Builds the parameter operators whose values the editor shows.
            wd.MakeParamOperators();

            FormScope frs = new FormScope(null, "ParameterSetEditor");
            frs.DistinctName = "WidokDanych" + wd.Nazwa;
            frs.DefaultUiTarget = ModalTarget.Main;
            frs.Elements["ParamElements"] = wd.ParamOperators.Values;

            // Set by Execute so that the Close handler does not also report false after Execute
            // has closed the form.
            bool isFinished = false;

            frs.AddInputCommand("Execute", c =>
            {
                isFinished = true;
                finished(null, new EventArgs<bool>(true));

                c.FinishAndCloseScope();
            });

            frs.AddCommandHandler(ExecutionStage.PostPerform, "Close", (o, e) =>
            {
                if (!isFinished)
                    finished(null, new EventArgs<bool>(false));
            });

            frs.BeginRun();
        }
    }
}
