/*
 * Developer-only debug commands that try out the asynchronous command machinery, a parameter edit
 * view, a raw SQL query and bulk test data generation. Asynchronous steps are written as
 * iterators: each step starts loads whose callbacks report through the executor's AssignResult,
 * then yields so the executor can resume once they finish. Results are gathered in locals captured
 * by callbacks and shown as text. The provider applies only to the main scope and registers
 * nothing through its explicit registration members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using System.Data;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Init;
using SELTENIX.Core.Client.Modules;
using static SELTENIX.ERP.Mag.Client.Cops;
using Csla;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
    [DebugTimeCommands]
    class InneProby : IRegisteredCommandsProvider
    {
        public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            // The commands are offered only when the scope is the main one; every other scope gets
            // none.
            return (scope.IsMainScope);
        }

        #region DoSomeAsync UiTest2
        IEnumerator<int> DoSthAsync(AsyncProcessingExecutor ape)
        {
            // Defers the result assignment with a zero delay, so it runs after the iterator has
            // yielded rather than during BeginExec.
            Sync.SynchronizeDelayed(0, delegate
            {
                ape.AssignResult(EventArgs.Empty);
            });
            // One pending result, matching the single AssignResult scheduled above.
            yield return 1;
        }

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdAsyncCommandWithAsyncEnumeratorUsage(CommandExecutionContext cec)
        {
            AsyncProcessingExecutor ape = new AsyncProcessingExecutor("InneProby.AsyncCommand");
            ape.BeginExec(DoSthAsync(ape));

            ape.OnFinished += delegate
            {
                cec.Finished(ape.GetFirstErrorArgs());
            };
        }

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true)]
        public IEnumerable<int> cmdAsyncEnumeratorCommand(CommandExecutionContext cec)
        {
            // Both lists stay null until their load callback runs; the iterator reads them only
            // after resuming past each yield.
            konKontrahents kks = null;
            towTowars tts = null;

            konKontrahents.BeginGet(delegate(object o, DataPortalResult<konKontrahents> e)
            {
                kks = e.Object;
                cec.AsyncProcessingExecutor.AssignResult(e);

            });
            // Waits for the contractor list before starting the goods load, so the two loads run
            // one after the other.
            yield return 1;

            towTowars.BeginGet(delegate(object o, DataPortalResult<towTowars> e)
            {
                tts = e.Object;
                cec.AsyncProcessingExecutor.AssignResult(e);
            });
            yield return 1;

            // A null result means neither load reported an error, so both lists can be iterated.
            EventArgs ea = cec.AsyncProcessingExecutor.GetFirstErrorArgs();

            if (ea == null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (konKontrahent kk in kks)
                    sb.Append("K:").AppendLine(kk.Nazwa);

                foreach (towTowar tt in tts)
                    sb.Append("T:").AppendLine(tt.Nazwa);

                sb.ToString().ShowIt();
            }

            // Called on both paths, so the command ends whether or not a load failed.
            cec.Finished(ea);
        }
        IEnumerable<int> UiTest22enum()
        {
            ViewScope currentScope = null;
            Cops.Core.ScopeBeginsRunningOnce += delegate(object o, EventArgs e)
            {
                // Keeps the sender of the first scope that begins running, cast to ViewScope.
                currentScope = (ViewScope)o;
            };
            yield return 1;

        }
        #endregion
                                  
        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Quateno")]
        public void cmdParamsTry(CommandExecutionContext cec)
        {
            MultipleIdWithNameFromListParamOperator param0 = new MultipleIdWithNameFromListParamOperator();
            // Five key/name pairs offered for multiple selection in the edit view.
            param0.PotentialValues = new List<IdWithName>
                {
                    new IdWithName { Key = 1, Value = "Jeden" },
                    new IdWithName { Key = 2, Value = "Dwa" },
                    new IdWithName { Key = 3, Value = "Trzy" },
                    new IdWithName { Key = 4, Value = "Cztery" },
                    new IdWithName { Key = 5, Value = "Pięć" }
                };

            // Relies on the Scope property having been set on this provider.
            var editView = ScopeMaker.MakeParamEditView(Scope, param0);

            editView.AfterClose += delegate
            {
                StringBuilder sb = new StringBuilder();
                // Shows the selected keys in their serialized form once the view closes.
                sb.AppendLine(param0.SerializeValue());
                sb.ShowIt();
            };

            // The command ends through the context's handler when the view run completes.
            editView.BeginRun(cec.FinishedAsyncHandler);

        }

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Quateno")]
        public void cmdGetXmlTest(CommandExecutionContext cec)
        {
            var xml = Business.GetBusinessObjectFactory(typeof(konKontrahent)) as IFreeQueryProvider;
            // FOR XML AUTO returns the rows as XML; the callback reads the first cell of the first
            // row from the returned table.
            xml.BeginExecuteSqlQuery("select * from konkontrahent for xml auto", (o, e) =>
                {
                    var table0 = e.Key as DataTable;
                    var c0 = table0.Rows[0][0];
                    var type = c0.GetType();
                    
                    cec.Finished();
                });
        }

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Quateno")]
        public void cmdDodajFaktureZ1000PozycjiQuateno(CommandExecutionContext cec)
        {
            // Test data is built from the word list in the Resources folder next to the
            // executable.
            InitData id = new InitData(Application.StartupPath+"\\Resources\\slowa.txt");
            id.kontrahenciRand(1000);
            id.artykulyRand(1000);
            id.fakturaZakupuRand(1000);
            // Generation above is synchronous, so the command completes right away.
            cec.Completed();
        }

        public void AfterCommandsRegistered()
        {
            
        }

        public ICollection<string> CommandNamesToRegister()
        {
            // Returns null, listing no command names through this member.
            return (null);
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
        }

        /// <summary>
        /// Assigned from outside; cmdParamsTry builds its edit view in this scope.
        /// </summary>
        public Scope Scope { get; set; }
    }
}
