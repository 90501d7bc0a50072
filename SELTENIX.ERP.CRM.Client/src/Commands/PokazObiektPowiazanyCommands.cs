/*
 * Opens a read-only editor for the related object selected in a multi-object view of
 * crmObiektPowiazany rows. FitsScope offers the command only when the client is online and the
 * scope is that kind of view. The command reads TableId and Id from the current row and maps
 * TableId to a business type through the CrmRegistry configurations. It then fetches the object
 * asynchronously through that type's factory and runs an UpdateScope on it in the main modal
 * target; a fetch error or the scope's completion ends the command through cec.Finished.
 */
using System;
using SELTENIX.ERP.CRM.BO;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;
using System.Data;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.CRM.Client.Commands
{
	public class PokazObiektPowiazanyCommands : RegisteredCommandsProvider
	{
		public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
		{
			if (SELTENIX.Core.Interfaces.Ops.VersionInfo.IsOffline)
				return false;
			return scope is SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope
				&& ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(crmObiektPowiazany);
		}

		private crmWydarzenie crmWydarzenieCurrent
		{
			get { return Scope.DataSet.Current as crmWydarzenie; }
		}

		[GinaCommand(IsDsCurrent=true)]
		[SELTENIX.Core.Interfaces.AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
		public void cmdPokazObiektPowiazany(CommandExecutionContext cec)
		{
			BeginPokazObiektPowiazany(cec);
		}

		private void BeginPokazObiektPowiazany(CommandExecutionContext cec)
		{
			BeginPokazObiektPowiazany(cec, "");
		}

		/// <summary>
		/// Scans the configurations in order and returns the ObjectType of the first one whose
		/// TableId matches, or null when none matches.
		/// </summary>
		private Type GetObjectType(int tableId)
		{
			foreach (KonfiguracjaObiektuPowiazanego k in CrmRegistry.Konfiguracje.Values)
			{
				if (k.TableId == tableId)
					return k.ObjectType;
			}
			return null;
		}

		private void BeginPokazObiektPowiazany(CommandExecutionContext cec, string distinctName)
		{
			DataRowView relCur = Scope.DataSet.Current as DataRowView;

			// Both values go through ToString and then Parse, so a cell that is empty or not
			// numeric throws here, before any fetch starts.
			int tableId = int.Parse(relCur["TableId"].ToString());
			long tableObjectId = long.Parse(relCur["Id"].ToString());
			Type objectType = GetObjectType(tableId);
			Cops.Business.Factories[objectType].BeginFetch(tableObjectId, (o, e) =>
			{
				if (e.Error != null)
				{
					cec.Finished(e.Error);
					return;
				}
				UpdateScope crmWydarzenieScope = new UpdateScope(Scope);
				crmWydarzenieScope.IsRead = true;
				crmWydarzenieScope.ScopedType = objectType;
				crmWydarzenieScope.DefaultUiTarget = ModalTarget.Main;
				crmWydarzenieScope.ObjectToEdit = e.Object;
				// An empty name, as passed by the one-argument overload, leaves the scope's own
				// DistinctName unchanged.
				if (distinctName != "")
					crmWydarzenieScope.DistinctName = distinctName;

				// The command ends only when the opened scope reports completion, so cec.Finished
				// runs exactly once in each of the two callback paths.
				crmWydarzenieScope.BeginRun((o1, e1) => cec.Finished(e1));
			});
		}
	}
}
