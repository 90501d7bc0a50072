/*
 * Adds a command for stock-state views and the named receipts-and-issues history view of
 * transactions. It gathers the batch ids of the focused rows and asks the user for an expiry date
 * in a dialog. On confirmation it writes that date to those batches with one SQL update, then
 * refreshes the view.
 */
using System;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;



namespace SELTENIX.ERP.Mag.Client.Commands {
	public class BrowserMagUstawDataWaznosciCommands : RegisteredCommandsProvider {
		public override bool FitsScope(Scope scope) {
			// && binds tighter than ||, so any stock-state view fits, but a transaction view fits
			// only under that DistinctName.
			return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(magStanMagazynu) || s.ScopedType == typeof(magTransakcja) && s.DistinctName == "HistoriaPrzychodowI_Rozchodow");
		}

		public class PytanieODateWaznosci {
			private DateTime _Data;

			[Bind(FormatString="yyyy-MM-dd")]
			public DateTime Data {
				get { return _Data; }
				set { _Data = value; }
			}

			[GinaCommand]
			public void cmdZatwierdz() { 
			}
		}

		[GinaCommand(IsDsChecked=true)]
		public void cmdUstawDataWaznosci(CommandExecutionContext cec) {
			var sb = new StringBuilder();
			foreach (var xx in Scope.DataSet.ObjectsInFocus.PropertyAccessors) {
				if (sb.Length > 0) {
					sb.Append(",");
				}
				// Ids are joined with commas, for example rows with batches 12 and 15 give
				// "12,15", which later fills the IN clause.
				sb.Append((long)xx["IdPartii"]);
			}
			
			// With no focused rows, the command ends without showing the dialog.
			if (sb.Length == 0) {
				cec.Finished();
				return;
			}
			
			var pod = new PytanieODateWaznosci { Data = DateTime.Now };
			pod.BeginShowEx("PytanieODateWaznosci", AsyncArgs.EmptyHandler, vs => {
				// The command is reported finished as soon as the dialog opens; the update runs
				// later, from the Zatwierdz handler.
				cec.Finished();
				vs.AddInputCommands(pod);
				vs.AddCommandHandler(ExecutionStage.Stage15, "Zatwierdz", (o, e) => {
					vs.Commands["Close"].Execute();
					var ss3 = String.Format("update magPartia set DataWaznosci='{0}' where IdPartii in ({1})", pod.Data.ToString("yyyyMMdd"), sb.ToString());
					BO.StoredProcedures.BeginExecuteDataSetQuery(ss3, (os, es) => {
						if (es.Error != null) {
							es.Error.ShowIt();
						} else {
							// The view reloads only after a successful update; on an error it is
							// shown and the grid is left as it was.
							Scope.Commands["Refresh"].Execute();
						}
					});
				});
			});
		}
	}
}
