/*
 * Runs automatic matching of every position in one buffer against goods in the catalogue, as a
 * command on browser scopes that show buffer headers or buffer positions. The command freezes the
 * UI with a progress message and reads the buffer id from the current record or the parent's
 * current record. It then starts the asynchronous SkojarzWszystkiePozycjeBufora operation through
 * BeginSkojarzAutoWszystkiePozycjeBufora. On completion it unfreezes, runs the scope's Refresh
 * command and reports to the execution context. Scope must be assigned before
 * AfterCommandsRegistered, which wires enabling of the command to the current record.
 */
using Csla;
using SELTENIX.Core.Client.Business;
using System;
using System.Collections.Generic;
using System.Data;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.PDC.Client
{
	class SkojarzAutoWszystkiePozycjeBuforaCommand : IRegisteredCommandsProvider, ICommandsProvider
	{
			/// <summary>
			/// Backing field for Scope; every command method reads it.
			/// </summary>
			Scope bp;

			/// <summary>
			/// Message shown while the UI is frozen during matching.
			/// </summary>
			public static LocalizationKey lkTrwaKojarzeniePozycjiBufora = new LocalizationKey("SELTENIX.ERP.PDC")
			{
				PurposeEnum = LocalizationPurposeEnum.Messages,
				Key = "TrwaKojarzeniePozycjiBufora",
				PL = "Trwa kojerzenie pozycji bufora z towarami w kartotece."
			};


			/// <summary>
			/// Its Key is passed as the reason text whenever the command status is set.
			/// </summary>
			public static LocalizationKey lkNieDostepna = new LocalizationKey("SELTENIX.ERP.PDC")
			{
				PurposeEnum = LocalizationPurposeEnum.Messages,
				Key = "NieDostepna",
				PL = "Nie dostępna"
			};


		[GinaCommand]
		public void cmdSkojarzAutoWszystkiePozycjeBufora(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
		{
			Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaKojarzeniePozycjiBufora));
			
			long idbufora = 0;

			// On a header scope the current row is the buffer itself; on a position scope the
			// parent's current row is the header. CurrentId is unboxed to long.
			if ((Scope.AsBrowserScope().ScopedType == typeof(pdcBuforNaglowek)))
				idbufora = (long)Scope.DataSet.CurrentId;
			else
				idbufora = (long)Scope.ParentScope.DataSet.CurrentId;

			BeginSkojarzAutoWszystkiePozycjeBufora(idbufora, (o, e) =>
			{
				// On error, the helper below has already called UnFreeze once before this handler
				// runs.
				if (e.Error != null)
				{
					cec.Finished(e.Error);
					Cops.Ui.UnFreeze();
				}
				else
				{
					Cops.Ui.UnFreeze();
					// Refresh runs after UnFreeze, so the reloaded rows show the new matches.
					if (Scope.Commands.ContainsKey("Refresh"))
					{
						Scope.Commands["Refresh"].Execute();
						cec.Finished();
					}
				}
			});
		}

		/// <summary>
		/// Same flow, but it builds the operation directly and unfreezes only after Refresh has
		/// run.
		/// </summary>
		public void cmdSkojarzAutoWszystkiePozycjeBuforaOLD(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
		{
			long idbufora=0;

			if ((Scope.AsBrowserScope().ScopedType == typeof(pdcBuforNaglowek)))
				idbufora = (long)Scope.DataSet.CurrentId;
			else
				idbufora = (long)Scope.ParentScope.DataSet.CurrentId;

			Sync.Synchronize(()=>Cops.Ui.Freeze(lkTrwaKojarzeniePozycjiBufora));
		
			SkojarzWszystkiePozycjeBufora s = new SkojarzWszystkiePozycjeBufora(idbufora);
            
            s.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
					Cops.Ui.UnFreeze();
				}
                else
				{
	                if (Scope.Commands.ContainsKey("Refresh"))
	               {
		               Scope.Commands["Refresh"].Execute();
						Cops.Ui.UnFreeze();
						cec.Finished();
	                } 
				}
			});
		}

		/// <summary>
		/// Starts the operation and passes a null sender to finished, with AsyncArgs carrying the
		/// error or AsyncArgs.Empty on success.
		/// </summary>
		public static void BeginSkojarzAutoWszystkiePozycjeBufora(long idbufora, SELTENIX.Core.Interfaces.AsyncHandler finished)
		{
			SkojarzWszystkiePozycjeBufora s = new SkojarzWszystkiePozycjeBufora(idbufora);

			s.BeginExecute((o, e) =>
			{
				if (e.Error != null)
				{
					finished(null, new AsyncArgs { Error = e.Error });
					Cops.Ui.UnFreeze();
				}
				else
				{
					finished(null, AsyncArgs.Empty);
				}
			});
		}

		/// <summary>
		/// Returns null, so this list supplies no commands.
		/// </summary>
		public System.Collections.Generic.ICollection<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>> CommandMethodsToRegister()
		{
			return null;
		}

		public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
		{
			return null;
		}

		public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
		{
			// Accepts only browser scopes of the two types that the command's id lookup handles.
			return scope is SELTENIX.Core.Client.Business.Scopes.BrowserScope && ((((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.PDC.BO.pdcBuforPozycja)) || (((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.PDC.BO.pdcBuforNaglowek)));
		}

		public Scope Scope
		{
			get { return bp; }
			set { bp = value; }
		}

		public void AfterCommandsRegistered()
		{
			// Starts disabled. The handler below enables it whenever a current record exists.
			Scope.Commands[cmdSkojarzAutoWszystkiePozycjeBufora].SetStatus(lkNieDostepna.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Disabled);

			Scope.DataSet.CurrentChanged += (System.Object o, System.EventArgs e) =>
			{
				var status = GinaCommandStatus.Disabled;
				if (Scope.DataSet.Current != null)
				{
					status = GinaCommandStatus.Enabled;
				}

				Scope.Commands[cmdSkojarzAutoWszystkiePozycjeBufora].SetStatus(lkNieDostepna.Key, status);			
			};
		}

		/// <summary>
		/// Does nothing for any command.
		/// </summary>
		public void Evaluate(SELTENIX.Core.Client.Interfaces.CommandObject command)
		{
		}
	}
}
