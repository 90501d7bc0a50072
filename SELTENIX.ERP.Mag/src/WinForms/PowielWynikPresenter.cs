/*
 * Presenter for a view that shows the results of a duplication run. In AfterShow it takes the
 * PowielInfo list passed in as scope element "DS", wraps it in WynikDoRaportu and binds it through
 * a BindingSourceDataSet. It enables the new-documents command only if at least one entry has a
 * new invoice id, and it adds one notice if any entry has Uwaga set. The commands print the
 * current view, close the scope, or open a browser of hanDokumentHandlowy filtered to the new
 * invoice ids.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using SELTENIX.Core.Client.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraCharts;

using Csla;
using Csla.Validation;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;

using SELTENIX.ERP.Mag.Client.Lookups;

using System.Text;

namespace SELTENIX.ERP.Mag.WinForms {
	/// <summary>
	/// Kontroler dla PowielWynik
	/// </summary>
	internal class PowielWynikPresenter : IPresenter, IBreakPlaceContainer {
		
		private PowielWynikControl _view;
		/// <summary>
		/// Filled in AfterShow; cmdPokazNoweDokumenty reads it, so it depends on AfterShow having
		/// run.
		/// </summary>
		private List<PowielInfo> PowielInfoList;

		/// <summary>
		/// Konstruktor kontrolera dla PowielWynik
		/// </summary>
		/// <param name="view">Interfejs widoku</param>
		public PowielWynikPresenter(IView view) {
			_view = (PowielWynikControl)view;
		}

		#region IPresenter Members

		/// <summary>
		/// Interfejs widoku PowielWynik
		/// </summary>
		public IView View {
			get { return _view; }
			set { _view = (PowielWynikControl)value; }
		}

		ViewScope _scope;
		public ViewScope Scope {
			get { return _scope; }
			set { _scope = value; }
		}

		#region IPresenter Members

		public void Created() {
		}

		public void BeforeShow() {
		}

		public void AfterShow() {
			// Disabled by default under reason "brakdokumentu"; the loop below lifts it if any
			// entry has a new invoice.
			this.Scope.Commands[cmdPokazNoweDokumenty].SetStatus("brakdokumentu", GinaCommandStatus.Disabled);
			PowielInfoList = (List<PowielInfo>)this.Scope.Elements["DS"];
			var wynik = new WynikDoRaportu() { PowielInfoList = PowielInfoList };
			var bdsObj = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(Scope, _view.BindingSource);
			// The data set is assigned to the scope before its binding source receives the data.
			Scope.DataSet = bdsObj;
			bdsObj.BindingSource.DataSource = wynik;
			// Stops at the first hit: with three entries where only the second has IdNowejFaktury,
			// the command is enabled after two checks.
			foreach(var p in PowielInfoList) {
				if(p.IdNowejFaktury.HasValue) {
					this.Scope.Commands[cmdPokazNoweDokumenty].SetStatus("brakdokumentu", GinaCommandStatus.Normal);
					break;
				}
			}
			foreach(var p in PowielInfoList) {
				if(p.Uwaga) {
					// One message at most, however many entries have Uwaga.
					this.Scope.Messages.Add(new GinaMessage { Message = lkSaPozycjeZUwagami.Localize() });
					break;
				}
			}
		}

		#endregion

		#endregion

		#region IDisposable Members

		public void Dispose() {
			
		}

		#endregion

		#region Commands

		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace() {
			
		}

		#endregion

		public static LocalizationKey lkSaPozycjeZUwagami = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Normal, Key = "SaPozycjeZUwagami", PL = "Są pozycje z uwagami (*)." };

		/// <summary>
		/// Wraps the list in a single object, so the binding source gets one item with a list
		/// property.
		/// </summary>
		public class WynikDoRaportu {
			private List<PowielInfo> _PowielInfoList;
			public List<PowielInfo> PowielInfoList {
				get {
					return _PowielInfoList;
				}
				set {
					_PowielInfoList = value;
				}
			}

		}

		#region Commands

		[GinaCommand]
		public void cmdDrukujWidok() {
			// Fetches report "AktualnyWidok" and then runs it against this scope; the callback
			// shows any execution error.
			SELTENIX.ERP.Mag.Client.Cops.Reports.BeginGetReport(
				"AktualnyWidok",
				(o, e) => {
					var report = e.Key;										
					SELTENIX.ERP.Mag.Client.Cops.Reports.BeginExecuteReport(report, new ReportExecutionItems() { scope = this.Scope }, (oo, ee) => SELTENIX.ERP.Mag.Client.Cops.Ui.ShowErrorIfErrorArgs(ee));
				}
			);
		}

		[GinaCommand]
		public void cmdZamknij(CommandExecutionContext cec) {
			// Close runs only after the command's execution context has finished.
			cec.BeginFinished(delegate {
				this.Scope.Commands["Close"].Execute();
			});
		}

		[GinaCommand]
		public void cmdPokazNoweDokumenty(CommandExecutionContext cec) {
			// dok holds the ids for UidsToCheck and sb holds the same ids comma-separated; entries
			// without a new invoice are skipped.
			var dok = new List<object>();
			var sb = new StringBuilder();
			foreach (PowielInfo p in this.PowielInfoList) {
				if (!p.IdNowejFaktury.HasValue) continue;
				dok.Add(p.IdNowejFaktury.Value);
				if(sb.Length > 0) sb.Append(",");
				sb.Append(p.IdNowejFaktury.Value);
			}
			var whereParam = "";
			// Ids 5 and 9 give "hanDokumentHandlowy.IdDokumentu in (5,9)"; with no ids the filter
			// stays an empty string.
			if (sb.Length > 0) whereParam = String.Format("hanDokumentHandlowy.IdDokumentu in ({0})", sb.ToString());
			var bs = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(this.Scope) {
				ScopedType = typeof(hanDokumentHandlowy),
				DistinctName = "FakturySprzedazy",
				UidsToCheck = dok,
				DataContext = { { "EqualsParam", new SimpleQueryAndContextItem { Where = whereParam } } },
			};
			// After the browser runs once, its "Powiel" command is disabled if it has one, so
			// these new documents cannot be duplicated from it.
			bs.AddHandlerOnce(ScopeEvent.AfterRun, delegate {
				if(bs.Commands.ContainsKey("Powiel")) bs.Commands["Powiel"].SetStatus("NieDostepna", GinaCommandStatus.Disabled);
			});
			// Passing the finished handler ties this command's completion to the browser run.
			bs.BeginRun(cec.FinishedAsyncHandler);
		}

		#endregion

	}
}
