/*
 * Developer-only debug commands, offered only in the main scope, that exercise asynchronous
 * fetching, object creation, insert scopes and string comparison. AsyncEnumerator hands the
 * GetData iterator to an AsyncProcessingExecutor. GetData starts two BeginGet calls per batch.
 * Their callbacks report to the same executor before the iterator yields and resumes to read the
 * results.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraRichEdit;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;


using System.Xml.Schema;
using System.Xml.Serialization;


using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Sys.BO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils.Menu;
using SELTENIX.Core.Client.Windows;
using SELTENIX.ERP.Mag;
using Csla;
using Csla.Core;

using DevExpress.XtraNavBar.ViewInfo;

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
	[DebugTimeCommands]
	class QuatenoDebugs : RegisteredCommandsProvider
	{
		/// <summary>
		/// Each batch fetches konKontrahent 1 and towTowar 1. The callbacks store each result in a
		/// captured local and pass it to the executor through AssignResult.
		/// </summary>
		private IEnumerator<int> GetData(AsyncProcessingExecutor enumer, CommandExecutionContext cec)
		{
			DataPortalResult<konKontrahent> drkk = null;
			DataPortalResult<towTowar> drtt = null;
			konKontrahent.BeginGet(1,
				(o, e) =>
				{
					enumer.AssignResult(e);
					drkk = e;
				});
			towTowar.BeginGet(1,
				(o, e) =>
				{
					enumer.AssignResult(e);
					drtt = e;
				});
			// Yields 2, the number of calls just started. The next line dereferences both results,
			// so it relies on the executor resuming only after both callbacks have stored them.
			yield return 2;
			// The thread id shown here can be compared with the one shown before BeginExec, to see
			// which thread the iterator resumes on.
			MessageBox.Show(drkk.Object.Nazwa + " " + drtt.Object.Nazwa + " " + Thread.CurrentThread.ManagedThreadId.ToString());

			DataPortalResult<konKontrahent> drkk2 = null;
			DataPortalResult<towTowar> drtt2 = null;
			konKontrahent.BeginGet(1,
				(o, e) =>
				{
					enumer.AssignResult(e);
					drkk2 = e;
				});
			towTowar.BeginGet(1,
				(o, e) =>
				{
					enumer.AssignResult(e);
					drtt2 = e;
				});
			yield return 2;
			MessageBox.Show(drkk2.Object.Nazwa + " " + drtt2.Object.Nazwa + " " + Thread.CurrentThread.ManagedThreadId.ToString());
			// Signals the end of the command only after the second batch, so the command stays
			// open across both asynchronous waits.
			cec.Finished();
		}

		[DebugTimeCommand(IsDeveloper = true, RootKey = "Developer")]
		public void AsyncEnumerator(CommandExecutionContext cec)
		{
			var enumer = new AsyncProcessingExecutor("QuatenoDebugs.GetData");
			MessageBox.Show(Thread.CurrentThread.ManagedThreadId.ToString());
			// The iterator receives this same executor so its callbacks can report results to it.
			enumer.BeginExec(GetData(enumer, cec));
		}
		[DebugTimeCommand(IsDeveloper = true, RootKey = "Developer")]
		public void AddNewKontrahent()
		{
			konKontrahent.BeginNew(
				(o, e) =>
				{
					bool busy = e.Object.IsBusy;
					Cops.Ui.ShowObjectInformations(e.Object);
				});
		}

		static EventHandler<DataPortalResult<konKontrahent>>
			callDispatcher;
		static AsyncHandler
			callback;
		static EventHandler<DataPortalResult<konKontrahent>>
			retCaller;

		[DebugTimeCommand(IsDeveloper = true, RootKey = "Developer")]
		public void AddNewKontrahent3()
		{
			konKontrahent.BeginNew(
				(o, e) =>
				{
					e.Object.Nazwa = "oo";
					e.Object.NazwaKrotka = "oo";
					bool busy = e.Object.IsBusy;

					// The scope's type is taken from the created object at run time, and the
					// command's own scope is its parent. BeginRun's callback is empty, so the
					// outcome is not observed.
					var scope = new InsertScope(this.Scope) { ScopedType = e.Object.GetType() };
					scope.ObjectToEdit = e.Object;
					scope.BeginRun((o2, e2)=>{ });
				});
		}
		[DebugTimeCommand(IsDeveloper=true, RootKey="Developer")]
		public void CompareTry()
		{
			// Computes comparisons only for inspection in a debugger: equals, equals2, equals3 and
			// euq are true because string == compares contents, while equals4 and euq2 are false
			// since s4 is null.
			string s1="ziuta";
			string s2="ziuta";
			string s3="ziu";
			s3+="ta";
			var equals = (s1==s2);
			var equals2 = s1==s3;
			var equals3 = s1.Equals(s3);

			string s4 = null;
			var equals4 = s4 == "sss";
			string s5 = new string(s2.ToCharArray());
			var euq = s5 == s2;
			var euq2 = string.Equals(s4, s3);
			
		}

		[DebugTimeCommand(IsDeveloper = true, RootKey = "Developer")]
		public void AddNewKontrahent2()
		{
			konKontrahent.BeginNew(
				(o, e) =>
				{
					bool busy = e.Object.IsBusy;
					
				});
		}

		public override bool FitsScope(Scope scope)
		{
			return scope.IsMainScope;
		}
	}
}
