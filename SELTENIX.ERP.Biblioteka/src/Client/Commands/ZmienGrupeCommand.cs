/*
 * Moves the selected library elements into a group the user picks. It collects the element ids
 * from the rows in focus, then opens a modal single-choice browser of groups. When that browser's
 * Select finishes, SQL updates run in the background while the UI is frozen with a progress
 * message. SplitIds packs the ids into comma-separated chunks, and UpdateGrupaAsyncEnum issues one
 * update per chunk through an AsyncProcessingExecutor. When the executor finishes, the UI is
 * unfrozen, the first error (if any) is shown, and the browser is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Collections.Generic;
using System.Text;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Biblioteka.BO.Procedures;
using SELTENIX.ERP.Biblioteka.Winforms;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
	internal class ZmienGrupeCommand : RegisteredCommandsProvider
	{

		#region Boilerplate

		public override bool FitsScope(Scope scope)
		{
            if (VersionInfo.IsOffline) return false; 
            // Only browsers of library elements qualify, and never while offline.
            return scope as BrowserScope != null && ((IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.Biblioteka.BO.bibElement);
		}

		public override void AfterCommandsRegistered()
		{
			base.AfterCommandsRegistered();
		}

		public void RefreshParentScope(Scope scope)
		{
			// Odświeżam, mimo iż nie ma to sensu, ponieważ może cofankę wcisnę
				if (scope != null)
					if (scope.ParentScope != null)
						if (scope.ParentScope.Commands.ContainsKey("Refresh"))
							scope.ParentScope.Commands["Refresh"].Execute();
		}

		#endregion

		/// <summary>
		/// Progress text passed to Freeze while the group change runs.
		/// </summary>
		public static LocalizationKey lkTrwaZmianaGrupy = new LocalizationKey("SELTENIX.ERP.Biblioteka")
		{
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.OperationProgress,
			Key="TrwaZmianaGrupyDlaZalacznikowBiblioteki",
			PL = "Trwa zmiana grupy dla załaczników z biblioteki ..."
		};

		public static LocalizationPattern lpPotwierdzenieZmianyGrupyDlaZaznaczonychZalacznikow = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.OperationProgress,
			Pattern = "PotwierdzenieZmianyGrupyDlaZaznaczonychZalacznikow{0}",
			PL = "Czy napewno chcesz zmienić grupę dla wybranych załączniki z biblioteki?\r\nLiczba wybranych załączników: {0}"
		};

		public static LocalizationPattern lpRaportBledowPodczasUsuwaniaPlikowBibliotekiNaglowek = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.LogContents,
			Pattern = "RaportBledowPodczasUsuwaniaPlikowBibliotekiNaglowek{0}",
			PL = "Raport błedów przy usuwaniu plików z biblioteki załączników.\r\nData raportu: {0}\r\n==================================================\r\n"
		};

		public static LocalizationPattern lpPodczasUsuwaniaPlikowBibliotekiWystapilyBledy = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.LogContents,
			Pattern = "PodczasUsuwaniaPlikowBibliotekiWystapilyBledy{0}{1}",
			PL = "Podczas usuwania plików biblioteki wystąpiły błędy.\r\n - Liczba plików, których nie udało się skasować: {0}\r\n - Liczba plików usuniętych z blioteki: {1}"
		};
		public static LocalizationKey lkPokazRaportBledow = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.OperationProgress,
			Key = "PokazRaportBledow",
			PL = "Pokaż raport z błędami"
		};


        [GinaCommand(MakesProcessing = true, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Update)]

		[AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
		public void cmdZmienGrupe(CommandExecutionContext cec)
		{
            // Ids are gathered before the group picker opens, so the update targets the rows that
            // were in focus when the command started, even if focus changes while the picker is
            // shown.
            var ids = new List<long>();
            foreach (var o in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var pa = o.GetPropertyValueAccessor();
                var id = (long)pa["IdElementu"];
                ids.Add(id);
            };

            var grSelect = new SelectScope(Scope);
            grSelect.ScopedType = typeof (SELTENIX.ERP.Biblioteka.BO.bibGrupa);
            grSelect.SelectMode = SelectModeEnum.Single;
            grSelect.UiTarget = ModalTarget.Main;
            // Runs when the picker's Select command finishes; the chosen group id is read from the
            // picker's current row and unboxed to int.
            grSelect.AddCommandHandler(ExecutionStage.Finished, "Select", delegate(object os, EventArgs es)
                                             {
                                                 var idgrupy = (int)grSelect.DataSet.CurrentId;
                                                 var ape = new AsyncProcessingExecutor("Biblioteka.ZmienGrupeCommand");
                                                 // All cleanup lives in OnFinished: unfreezing,
                                                 // showing the first error, and refreshing this scope
                                                 // when it has a Refresh command.
                                                 ape.OnFinished += delegate
                                                 {
                                                     Cops.Ui.UnFreeze();
                                                     var exc = ape.GetFirstError();
                                                     if (exc != null)
                                                     {
                                                         Cops.Ui.MsgException(exc);
                                                     }
                                                     if (Scope.Commands.ContainsKey("Refresh"))
                                                         Scope.Commands["Refresh"].Execute();
                                                 };
                                                 ape.BeginExec(UpdateGrupaAsyncEnum(ape, ids, idgrupy));
                                                 Cops.Ui.Freeze(lkTrwaZmianaGrupy);
                                             });
                // The command's execution context is handed to the picker's run as its completion
                // callback, while the background update reports through the executor's own
                // OnFinished.
                grSelect.BeginRun(cec.FinishedAsyncHandler);
		}

	    /// <summary>
	    /// Each pass starts one asynchronous update for a chunk and then yields to the executor.
	    /// The query callback reports that chunk's outcome, through AssignResultBreakOnError when
	    /// the query returned an error and through AssignResult with an empty result otherwise. An
	    /// empty id list yields nothing, so no update is sent.
	    /// </summary>
	    private IEnumerable<int> UpdateGrupaAsyncEnum(AsyncProcessingExecutor ape, List<long> ids, int idgrupy)
	    {
            var idsGroupped = SplitIds(ids);
            string sql;
	        foreach (var idg in idsGroupped)
            {
                // One statement per chunk, for example update bibElement set IdGrupy = 7 where
                // IdElementu in (12,15,18).
                sql = string.Format("update bibElement set IdGrupy = {0} where IdElementu in ({1})", idgrupy, idg);
                BO.StoredProcedures.BeginExecuteSqlQuery(sql, delegate(object o, EventArgs<ExecuteSqlQuery> e)
                    {
                        if (e.Error != null)
                        {
                            ape.AssignResultBreakOnError(new SELTENIX.Core.Interfaces.AsyncArgs() { Error = e.Error });
                        }
                        else ape.AssignResult(SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                    });
                yield return 1;
            }
        }


        /// <summary>
        /// Appends each id and a comma. Once the text passes 100 characters, it drops the trailing
        /// comma and closes the chunk, so a chunk can exceed 100 by up to one id. With 30
        /// three-digit ids (4 characters each), the buffer first passes 100 at 104 characters after
        /// the 26th id. That gives a chunk of 26 ids (103 characters) and a final chunk of 4.
        /// </summary>
        public static List<string> SplitIds(List<long> idlist)
        {
            var maxIdLength = 100;
            var retList = new List<string>();
            var str = new StringBuilder();
            foreach (long id in idlist)
            {
                str.Append(id).Append(",");
                if (str.Length > maxIdLength)
                {
                    str.Remove(str.Length-1,1);
                    retList.Add(str.ToString());
                    str = new StringBuilder();
                }
            }

            // Ids left after the last full chunk form a shorter final chunk; the length check
            // keeps an empty buffer from adding an empty entry.
            if (str.Length > 0)
            {
                str.Remove(str.Length-1,1);
                retList.Add(str.ToString());
            }
                
            return retList;
        }
	}
}
