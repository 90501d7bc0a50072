/*
 * Runs SQL text typed in a query editor view against the first registered SQL engine and shows the
 * results. cmdRunQuery splits the view's text into batches on GO lines and starts them one at a
 * time, passing each DataSet back to the view with its batch index. cmdRunQueryToXml sends the
 * bound data object's QueryString as one statement and shows the returned DataSet as XML in a
 * message box. BeforeShow must run before cmdRunQueryToXml, because it creates the data object
 * that command reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.DataSets;
using DevExpress.XtraEditors;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Developer.Forms
{
	public class QueryAnalyzerPresenter : IPresenter
	{
		private QueryAnalyzerControl _view = null;
		/// <summary>
		/// Matches a line holding only GO between a newline and a carriage return, plus one
		/// character on each side; Regex.Split also returns those captured characters as extra
		/// entries.
		/// </summary>
		public static string GoSeparator = @"([\s]|[\S])\nGO\r([\s]|[\S])";
		public QueryAnalyzerPresenter(IView view)
		{
			_view = (QueryAnalyzerControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (QueryAnalyzerControl)value; }
		}

		
		private ViewScope _scope;
		public ViewScope Scope { get { return _scope; } set { _scope = value; } }

		public void Created()
		{
			Scope.ModuleName = "SELTENIX.Core.Client";
		
		}

		public void BeforeShow()
		{
			// The view's BindingSource is wrapped as the scope's data set, typed to the same class
			// that SetDataSource binds.
			BindingSourceDataSet bs = new BindingSourceDataSet(Scope, _view.BindingSource);
			bs.DataType = typeof(QueryAnalyzerDataClass);
			Scope.DataSet = bs;

			SetDataSource();

		}

		void SetDataSource()
		{
			dataObject = new QueryAnalyzerDataClass();
			_view.BindingSource.DataSource = dataObject;
		}

		[GinaCommand(Paralell=false)]
		public void cmdNewTab(CommandExecutionContext cec)
		{
			((Scope)Cops.Core.MainScope).Commands["UruchomAnalizatorZapytan"].Execute();
			cec.Finished();
		}
		[GinaCommand(Paralell = false)]
		public void cmdRunQueryToXml(CommandExecutionContext cec)
		{
			// First throws when no engine is registered, so the command fails before any statement
			// is sent.
			var engine = Cops.Business.SQLEngines.Engines.ToList().First();

			engine.Value.BeginExecuteStatement(dataObject.QueryString, new AsyncHandler<DataSet>(delegate(object o, AsyncArgs<DataSet> e)
			{
				if (e.Error != null)
					cec.Finished(e);
				else
				{
					try
					{
						using (System.IO.StringWriter sw = new System.IO.StringWriter())
						{
							// Any serializer failure finishes the command with that exception
							// instead of showing a message.
							var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DataSet));
							xmlSerializer.Serialize(sw, e.Key);
							new MsgBox() { MessageText = sw.ToString() }.Show();
						}
						cec.Finished();
					}
					catch (Exception ex)
					{
						cec.Finished(ex);
					}
				}
			}));
		}

		[GinaCommand(Paralell = false)]
		public IEnumerable<int> cmdRunQuery(CommandExecutionContext cec)
		{
			int resultId = 0;
			// The engine calls this once per batch; a failed batch still reaches AssignResult
			// before the error is handed to Sync.SyncDelayed, so the loop is not held up.
			AsyncHandler<DataSet> a = delegate(object o, AsyncArgs<DataSet> e)
			{
				// The batch's index is read before AssignResult lets the loop start the next batch.
				int batchId = resultId;
				cec.AsyncProcessingExecutor.AssignResult(e);
				if (e.Error != null) { Sync.SyncDelayed = (() => Cops.Ui.MsgException(e.Error)); return; }
				try
				{
					// A batch that returns no tables, such as a plain update, is not passed to the
					// view.
					if (e.Key.Tables.Count > 0)
						_view.SetResult(e.Key, batchId);
				}
				catch (Exception ex)
				{
					Sync.SyncDelayed = (() => Cops.Ui.MsgException(ex));
				}
			};

			_view.SetResult(null, 0);
			var engine = Cops.Business.SQLEngines.Engines.ToList().First();

			string queryText = _view.GetQueryString();
			string[] queries = Regex.Split(queryText, GoSeparator);
			// Starting at -1 makes the first non-blank batch index 0, the second 1, and so on.
			resultId = -1;
			
			foreach (string s in queries)
			{
				// Skips whitespace pieces, including the newline characters that the separator
				// captures.
				if (s.Trim().IsNullOrEmpty()) continue;
				resultId++;
				
				engine.Value.BeginExecuteStatement(s, a);
				// Each yield hands control back to the command executor after starting exactly one
				// batch.
				yield return 1;
			}
			cec.Finished();
		}

		QueryAnalyzerDataClass dataObject = null;

		public void AfterShow()
		{
			_view.AfterShow();
		}

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion


		public void BreakPlace()
		{
		}
	}
}
