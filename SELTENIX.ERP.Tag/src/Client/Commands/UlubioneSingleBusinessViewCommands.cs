/*
 * Supplies two commands for a single-record business view, one that pins or unpins the current
 * record and one that opens a tag-editing form for it. The provider attaches only when the view's
 * scoped type name is a key of TaggingService.TaggedTables. Each time the record changes, a status
 * query runs and stores the pin state in the isChecked field, which the pin command then reads and
 * inverts. Both commands also copy their result into the matching row of a parent multi-record
 * view, when that row is current and has the property.
 */
using System;
using System.Collections.Generic;
using Cops = SELTENIX.ERP.Tag.Client.Cops;
using System.Windows.Forms;
using SELTENIX.ERP.Tag.Client.Services;
using SELTENIX.Core.Client.Interfaces;
using ILtg = SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.Client.Commands
{
	internal class UlubioneSingleBusinessViewCommands : RegisteredCommandsProvider
	{
		#region Fields (2)

		private TaggingService _tagService = Cops.Core.GetService<TaggingService>();

		private bool isChecked = false;

		/// <summary>
		/// Any other kind of scope gets false, so these commands appear only on single-record views
		/// of tagged tables.
		/// </summary>
		public override bool FitsScope(Scope scope)
		{
			if (scope as Core.Client.Business.Scopes.SingleBusinessViewScope != null)
			{
				return Cops.Core.GetService<TaggingService>().TaggedTables.ContainsKey((scope as
				  Core.Client.Business.Scopes.SingleBusinessViewScope).ScopedType.Name);
			} return false;

		}

		public override void AfterCommandsRegistered()
		{
			Scope.AddCommandHandler(ExecutionStage.After, "Save", delegate
			{
				// After a save, and only if the pin command is currently enabled, both commands
				// get the "IsNew" status set to Disabled.
				if (Scope.Commands[cmdPrzypnijOdepnij].Status == Core.Interfaces.GinaCommandStatus.Enabled) 
				{
					Scope.Commands[cmdPrzypnijOdepnij].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Disabled);
					Scope.Commands[cmdUstawTagi].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Disabled);
				} 
			});
			Scope.AddHandler(ScopeEvent.BusinessObjectChanged, delegate
			{
				Scope.Commands[cmdPrzypnijOdepnij].CheckedState = CheckedStateEnum.Indeterminate; 
				
				// With no current record nothing changes, apart from the pin command's checked
				// state being reset above.
				if (Scope.DataSet.Current == null) 
				{
				}
				else if (((IBusinessElement)Scope.DataSet.Current).IsNew) 
				{
					Scope.Commands[cmdPrzypnijOdepnij].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Enabled);
					Scope.Commands[cmdUstawTagi].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Enabled); 
				}
				else 
				{
					Scope.Commands[cmdPrzypnijOdepnij].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Disabled);
					Scope.Commands[cmdUstawTagi].SetStatus("IsNew", Core.Interfaces.GinaCommandStatus.Disabled);
					// Only saved records reach the query that sets icons and the pin state.
					UstawStatusyDlaCommands();
				} 
			});
			base.AfterCommandsRegistered();
		}

		//Properties (0)
		//Constructors (1)

		public UlubioneSingleBusinessViewCommands()
		{
		}

		private void UstawStatusyDlaCommands()
		{
			// The type name is cut after its last dot, so "A.B.Faktura" becomes "Faktura". With no
			// dot, LastIndexOf returns -1 and Substring(0) keeps the whole name.
			string typ = (Scope as Core.Client.Business.Scopes.SingleBusinessViewScope).ScopedType.ToString();
			int pos = typ.LastIndexOf(".");
			typ = typ.Substring(pos + 1);
			// Every type listed in BibliotekaElementTypes is stored under the single table name
			// "bibElement".
			if (_tagService.BibliotekaElementTypes.Contains(typ)) typ = "bibElement";
			object idRekordu = Scope.DataSet.CurrentId;
			// The query returns one row with three columns: the user's pin count for this record,
			// the first 100 characters of its tag text, and its tag count. The callback reads
			// these as columns 0, 1 and 2.
			var sql = string.Format(@"select (select count(*) from tagUlubioneElementy where IdUzytkownika={0} and TableId=dbo.sysFnTableId('{1}') and Id={2}) as Gwiazda
                             ,(select Left(Tagi,100) from tagInterHoryzontalny where TableId=dbo.sysFnTableId('{1}') and Id={2}) as Tagi
                             ,(select count(*) from dbo.tagInterWertykalny where TableId=dbo.sysFnTableId('{1}') and Id={2}) as IloscTagow", long.Parse(Cops.Permissions.CurrentUserId), typ, Convert.ToInt64(idRekordu)); 
			
			ILtg.StoredProcedures.BeginExecuteSqlQuery(sql, (o2, e2) =>
			{

				if (e2.Error != null)
				{
					e2.Process();
				}
				else
				{
					bool state = (int)e2.Key.DataSet.Tables[0].Rows[0][0] == 1; 
					// The pin state is stored before the disposal check, so isChecked stays
					// current even if the view is closing.
					isChecked = state;

					if (Scope.IsDisposing) return;
					Scope.Commands[cmdPrzypnijOdepnij].ImageName = state ? "favenable" : "favdisable";
					int cnt =(int)e2.Key.DataSet.Tables[0].Rows[0][2];
					Scope.Commands[cmdUstawTagi].ImageName = cnt > 0 ? "tag" : "tagempty";
					// The tooltip changes only when tag text exists. It is set to that text when
					// the count is positive and to an empty string when it is zero.
					if (e2.Key.DataSet.Tables[0].Rows[0][1] != DBNull.Value) Scope.Commands[cmdUstawTagi].TipCustomText = cnt > 0 ? (string)e2.Key.DataSet.Tables[0].Rows[0][1] : "";
				}
				});

		}

		[GinaCommand(RootKey = "Tagi", Paralell = false, MakesProcessing = false)]
		public void cmdPrzypnijOdepnij(CommandExecutionContext cec)
		{
			if (Scope.DataSet.Current == null)
			{
				cec.Finished();
				return;
			}
			// The state is captured first so that the parameter sent and the flip applied on
			// success both start from the same value. A pinned record (true) sends 0 and an
			// unpinned one sends 1.
			var s = isChecked;
			var typ = (Scope as Core.Client.Business.Scopes.SingleBusinessViewScope).ScopedType.ToString();
			
			int pos = typ.LastIndexOf(".");
			typ = typ.Substring(pos + 1);
			object idRekordu = Scope.DataSet.CurrentId;
			if (_tagService.BibliotekaElementTypes.Contains(typ)) typ = "bibElement";
			string sql = String.Format("exec [tagPrUztAktualizujPrzypietyElement] {0},'{1}',{2},{3}", 
				long.Parse(Cops.Permissions.CurrentUserId), typ,
			Convert.ToInt64(idRekordu),s ? 0 : 1);
			ILtg.StoredProcedures.BeginExecuteSqlQuery(sql, delegate(object o2, Core.Interfaces.EventArgs<SELTENIX.ERP.Tag.BO.Procedures.ExecuteSqlQuery> e2)
			{
				if (e2.Error == null)
				{
					isChecked = !s;				
					if (isChecked)
					{
						cec.Command.ImageName = "favenable";
					}
					else
					{
						cec.Command.ImageName = "favdisable";
					}
					var mb = Scope.ParentScope as Core.Client.Business.Scopes.MultipleBusinessViewScope;
					if (mb != null)
					{
						// The parent grid row is updated only if it shows the same type, or any
						// library type, and has the same id. Its Przypiete value is set to the new
						// state, 1 or 0.
						if ((mb.ScopedType == (Scope as Core.Client.Business.Interfaces.IBusinessScope).ScopedType || typ == "bibElement") 
							&& mb.DataSet.Current != null && Convert.ToInt64(mb.DataSet.CurrentId) == Convert.ToInt64(Scope.DataSet.CurrentId)
							&& mb.DataSet.Current.HasProperty("Przypiete")) mb.DataSet.Current.SetPropertyValue("Przypiete", s ? 0 : 1);
					}
				}
				// Finished is given the event arguments on both success and error, so the command
				// always completes.
				cec.Finished(e2);
			}
			);
			

		}

		[GinaCommand(RootKey = "Tagi", Paralell = true, MakesProcessing = true)]
		[Core.Interfaces.PermissionsBusiness(Action = "Write", ContextPropertyName = "Etykiety")]
		[Core.Interfaces.PermissionsBusiness(ActionEnum = Core.Interfaces.PermissionBusinessActionEnum.Write)]
		public void cmdUstawTagi(CommandExecutionContext cec)
		{
			if (Scope.DataSet.Current == null)
			{
				cec.Finished();
				return;
			}
			var typ = (Scope as Core.Client.Business.Scopes.SingleBusinessViewScope).ScopedType.ToString();
			int pos = typ.LastIndexOf(".");
			typ = typ.Substring(pos + 1);
			object idRekordu = Scope.DataSet.CurrentId;
			var boDane = Scope.DataSet.Current.GetPropertyValueAccessor();
			var formScope = new Core.Client.Interfaces.FormScope(Scope, "UstawTagi");
			// Unlike the pin command, the raw short type name is passed here. The form's presenter
			// maps library types itself.
			formScope.Elements["NazwaTabeli"] = typ;
			formScope.Elements["IdList"] = new System.Collections.Generic.List<long>() { Convert.ToInt64(idRekordu) };
			formScope.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
			// When the form closes, its "Tagi" element holds the comma-joined names of the ticked
			// tags. That text drives the tooltip and the icon, where an empty string shows
			// "tagempty".
			formScope.AddCommandHandler(ExecutionStage.Closed, "Close", delegate
			{
				string ety = (string)formScope.Elements["Tagi"];
				Scope.Commands[cmdUstawTagi].TipCustomText = ety;
				Scope.Commands[cmdUstawTagi].ImageName = !String.IsNullOrEmpty(ety) ? "tag" : "tagempty";
				var mb = Scope.ParentScope as Core.Client.Business.Scopes.MultipleBusinessViewScope;
				// Unlike the pin command, there is no library-type exception here, so the parent
				// row's types must match exactly.
				if (mb != null && mb.ScopedType == (Scope as Core.Client.Business.Interfaces.IBusinessScope).ScopedType
					)
				{
					if (mb.DataSet.Current != null && Convert.ToInt64(mb.DataSet.CurrentId) == Convert.ToInt64(Scope.DataSet.CurrentId)
						&& mb.DataSet.Current.HasProperty("Tagi")) mb.DataSet.Current.SetPropertyValue("Tagi", ety);
				}
			});
			// The command completes only when the form scope finishes running.
			formScope.BeginRun(cec.CompletedAsyncHandler); 

		}
		#endregion Methods
	}

}
