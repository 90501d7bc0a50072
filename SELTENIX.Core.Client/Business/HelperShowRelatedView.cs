using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// A checked command that shows a related list under its scope's list and hides it again: the
    /// first run makes the related scope (MakeRelatedScopeFunc), runs it and follows the parent's
    /// current object (OnParentDataSetCurrentChanged); the next run closes it. The command is
    /// checked while the related list is shown.
    /// </summary>
    public partial class HelperShowRelatedView
    {
        public CommandObject Command { get; set; }
        public Func<BrowserScope> MakeRelatedScopeFunc { get; set; }
        public EventHandler OnParentDataSetCurrentChanged { get; set; }
        public BrowserScope CurrentRelatedScope { get; private set; }

        public void Execute(CommandExecutionContext cec)
        {
            if (CurrentRelatedScope != null)
            {
                CurrentRelatedScope.Commands["Close"].Execute();
                cec.Finished();
                return;
            }

            var parentDataSet = Command.Scope.DataSet;
            EventHandler currentChanged = (o, e) => { if (OnParentDataSetCurrentChanged != null) OnParentDataSetCurrentChanged(o, e); };
            CurrentRelatedScope = MakeRelatedScopeFunc();
            parentDataSet.CurrentChanged += currentChanged;
            Command.CheckedState = CheckedStateEnum.Checked;
            CurrentRelatedScope.BeginRun((o, e) =>
            {
                parentDataSet.CurrentChanged -= currentChanged;
                CurrentRelatedScope = null;
                Command.CheckedState = CheckedStateEnum.Unchecked;
            });
            cec.Finished();
        }
    }
}
