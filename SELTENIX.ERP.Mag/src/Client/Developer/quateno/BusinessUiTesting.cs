/*
 * Runs an end-to-end UI test that creates a konKontrahent. It opens the browse scope, then its Add
 * insert scope, and types values into named business editors using simulated keystrokes and mouse
 * moves. It then saves and closes, and checks that the browser's current row carries the typed
 * Nazwa. The command is an iterator: each yield hands a step result back to its caller, and the
 * handlers hooked onto scope events call te.Step when an awaited window transition happens.
 */
using System;
using System.Collections.Generic;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;



namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
	class BusinessUiTesting : RegisteredCommandsProvider
	{
       
        [GinaCommand(IsDeveloper = true)]
        public IEnumerable<int> cmdKontrahentUiTest(CommandExecutionContext cec)
        {
            TestProcessor te = new TestProcessor() { APE = cec.AsyncProcessingExecutor };
            ViewScope browserScope = null;
            // The one-shot handler is attached before the command runs so that it catches the
            // scope the command starts. browserScope is set only by this callback.
            Cops.Core.ScopeBeginsRunningOnce += delegate (object o, EventArgs e)
            {
                browserScope = (ViewScope)o;
                browserScope.AddHandlerOnce(ScopeEvent.ScopeClosed, (object o2, EventArgs e2) => { te.Step(e2, 1000); });
            };
		            Scope.Commands["BrowsekonKontrahents"].Execute();
            yield return 1;

            InsertScope insertScope = null;
            // The same pattern applies to the insert scope opened by Add. insertScope stays null
            // until this callback fires, and the cast to val below depends on it having run.
            Cops.Core.ScopeBeginsRunningOnce += delegate (object o, EventArgs e)
            {
                insertScope = (InsertScope)o;
                insertScope.AddHandlerOnce(ViewScopeEvent.INSERT_DoCloseScope, (object o4, EventArgs e4) => { te.Step(e4, 1000); });
            };
                            browserScope.Commands["Add"].Execute();
            yield return 1;

            // The cast goes through object, so the insert form must implement
            // IBusinessEditorsManager at run time. It is used to focus and look up editors by
            // property path.
            var val = (IBusinessEditorsManager)(object)insertScope.ViewForm;

            // Keystrokes go to whichever control has focus, so the order of the ShowBusinessEditor
            // calls and sends decides which field receives each value.
            SendKeys.Send("Abrakadabra");

            yield return te.SendTabAndStep();
			
			yield return te.SendKeysSeparatedAndStep("o", "{Tab}", 1000, 100, 100);
			yield return te.SendTabAndStep();

            val.ShowBusinessEditor("Nazwa");
            string nn = "Abrakadabra bimsalabim tralalala";
            yield return te.SendKeysSeparatedAndStep(nn);
            yield return te.MoveMouseTo(new System.Drawing.Point(0, 0));

			yield return te.SendTabAndStep();
			yield return te.SendTabAndStep();

            var ctrl = val.GetBusinessEditor("NIP");
            yield return te.MoveMouseToControl(ctrl);
            val.ShowBusinessEditor("NIP");			
			yield return te.SendKeysSeparatedAndStep("774-234-25-09", "{Tab}", 100, 100, 100);

            yield return te.MoveMouseTo(new System.Drawing.Point(500, 500));

            val.ShowBusinessEditor("AdresDoFaktury.KodKraju");
			yield return te.SendKeysSeparatedAndStep("PL", "{Tab}", 1000, 100, 100);		
			
			{
				val.ShowBusinessEditor("AdresDoFaktury.KodPocztowy");
				yield return te.SendKeysSeparatedAndStep("02-320", null, 100, 100, 100);

				yield return te.SelectControlAndStep("konKontrahentEditorControl..KontaktyControl");
				yield return te.MoveMouseToFocused();
				yield return te.SendKeysSeparatedAndStep(
					"Jan{Tab}Kowalski{Tab}Kierownik{Tab}Personalny{Tab}");

				yield return te.SendKeysSeparatedAndStep(
					"Tomasz{Tab}Zielinski{Tab}Kierownik{Tab}Konserwatorium powierzchni płaskich{Tab}");
			}
			val.ShowBusinessEditor("AdresDoFaktury.Miejscowosc");
			yield return te.MoveMouseToFocused();			
			yield return te.SendKeysSeparatedAndStep("Warszawa", null, 100, 100, 100);

			val.ShowBusinessEditor("AdresDoFaktury.UlicaLokal");
			yield return te.SendKeysSeparatedAndStep("Grójecka", null, 100, 100, 100);

            val.ShowBusinessEditor("Regon");
            yield return te.SendKeysSeparatedAndStep("32332342423");

            val.ShowBusinessEditor("AdresDoFaktury.Wojewodztwo");
            yield return te.SendKeysSeparatedAndStep("maz", "{Enter}", 500, 100, 100);

            // This handler is hooked before SaveAndClose runs so that the close event is not
            // missed; its te.Step marks the save step as done.
            browserScope.AddHandlerOnce(ScopeEvent.ScopeClosed, delegate { te.Step(); });
            insertScope.Commands["SaveAndClose"].Execute();
            yield return 1;

            // The test passes only when a current row exists and its Nazwa equals nn. A missing
            // row or any other name reports failure through Finished.
            if(browserScope.DataSet.Current != null && ((object)browserScope.DataSet.Current.GetPropertyValue("Nazwa")).Equals(nn))
                cec.Finished();
            else
                cec.Finished(new Exception("Test failed !"));
        }

        /// <summary>
        /// The test command is offered only in the main scope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
	}
}
