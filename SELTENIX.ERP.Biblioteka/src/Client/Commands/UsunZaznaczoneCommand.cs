/*
 * Adds a bulk-delete command to the browser of bibElement records. The command collects the ids of
 * checked rows, asks for confirmation, and opens a modal progress form whose task deletes the
 * elements one at a time through an AsyncProcessingExecutor. Each delete callback advances the
 * progress and records either the deleted id or the error. When the executor finishes, the rows
 * that were not deleted are checked again, the browser is refreshed, and any errors go to a report
 * file the user can open. With no rows checked, the command runs the scope's own Delete command
 * instead.
 */
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client;
using static SELTENIX.ERP.Biblioteka.Winforms.Cops;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
	class UsunZaznaczoneCommand : RegisteredCommandsProvider
	{
		#region Fields

		/// <summary>
		/// The PL texts are the source strings for localization, and their {0}/{1} placeholders are
		/// filled by the Localize calls further down.
		/// </summary>
		public static LocalizationKey lkTrwaUsuwanieZalacznikowBiblioteki = new LocalizationKey("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.LocalizationData,
			Key = "TrwaUsuwanieZalacznikowBiblioteki",
			PL = "Trwa usuwanie załączników z biblioteki ..."
		};
		public static LocalizationPattern lpTrwaUsuwanieZalacznika = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.LocalizationData,
			Pattern = "TrwaUsuwanieZalacznika{0}",
			PL = "Trwa usuwanie załącznika {0}"
		};
		public static LocalizationPattern lpPotwierdzenieUsunieciaZaznaczonychZalacznikow = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.LocalizationData,
			Pattern = "PotwierdzenieUsunieciaZaznaczonychZalacznikow{0}",
			PL = "Czy napewno chcesz usunąć zaznaczone załączniki z biblioteki?\r\n" +
					"Liczba zaznaczonych załączników do usunięcia: {0}"
		};
		public static LocalizationPattern lpRaportBledowPodczasUsuwaniaPlikowBibliotekiNaglowek = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.Report,
			Pattern = "RaportBledowPodczasUsuwaniaPlikowBibliotekiNaglowek{0}{1}",
			PL = "Raport błedów przy usuwaniu plików z biblioteki załączników.\r\n" +
					"Data raportu: {0}\r\n" +
					"Użytkownik: {1}\r\n" +
					"==================================================\r\n"
		};
		public static LocalizationPattern lpPodczasUsuwaniaPlikowBibliotekiWystapilyBledy = new LocalizationPattern("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.Report,
			Pattern = "PodczasUsuwaniaPlikowBibliotekiWystapilyBledy{0}{1}",
			PL = "Podczas usuwania plików biblioteki wystąpiły błędy.\r\n" +
					" - Liczba plików, których nie udało się skasować: {0}\r\n" +
					" - Liczba plików usuniętych z blioteki: {1}"
		};
		public static LocalizationKey lkPokazRaportBledow = new LocalizationKey("SELTENIX.ERP.Biblioteka")
		{
			PurposeEnum = LocalizationPurposeEnum.LocalizationData,
			Key = "PokazRaportBledow",
			PL = "Pokaż raport z błędami"
		};

		#endregion

		public override bool FitsScope(Scope scope)
		{
			// The command is offered only when the application is online and the scope is a
			// browser whose scoped type is bibElement.
			return !Ops.VersionInfo.IsOffline && scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(bibElement);
		}

		public override void AfterCommandsRegistered()
		{
			// The same "niedostepna" key disables the command while there is no current row and
			// enables it again once a row becomes current.
			this.Scope.AddHandler(ScopeEvent.AfterDataSetCurrentChanged, (o, e) =>
			{
				if (this.Scope.DataSet.Current == null)
				{
					this.Scope.Commands[this.cmdUsunZaznaczoneZalaczniki].SetEnabled("niedostepna", false);
				}
				else
				{
					this.Scope.Commands[this.cmdUsunZaznaczoneZalaczniki].SetEnabled("niedostepna", true);
				}
			});
			((ViewScope)this.Scope).OnAfterRun += (o, e) =>
			{
				// The standard Delete is hidden from the UI after the view runs, but it stays
				// executable, so the empty-selection path below can still call it.
				this.Scope.Commands["Delete"].ShowInUi = false;
			};
			base.AfterCommandsRegistered();
		}

		public void RefreshParentScope(Scope scope)
		{
			// Each part of the chain is checked first, so a scope with no parent, or a parent
			// without a Refresh command, does nothing.
			if (scope != null && scope.ParentScope != null && scope.ParentScope.Commands.ContainsKey("Refresh"))
				scope.ParentScope.Commands["Refresh"].Execute();
		}

		[AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
		[PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Modify)]
		[GinaCommand(MakesProcessing = true, IsDsCurrent = true, IsDsChecked = true)]
		public void cmdUsunZaznaczoneZalaczniki(CommandExecutionContext cec)
		{
			List<long> ids = new List<long>();
			var ch = this.Scope.DataSet as ICheckProvider;
			// Every checked object must expose IdElementu as a long, because the cast fails on any
			// other type or on null.
			foreach (var e in ch.CheckedObjects)
			{
				var pa = e.GetPropertyValueAccessor();
				long id = (long)pa["IdElementu"];
				ids.Add(id);
			}
			if (ids.Count == 0)
			{
				// When nothing is checked, the command hands over to Delete and passes that
				// command's completion arguments on to cec.Finished.
				this.Scope.Commands["Delete"].Execute((o, e) => cec.Finished(e));
			}
			else
			{
				var d = new MsgBox
					{
						BoxType = MsgBoxType.Question,
						Buttons = MsgBoxButtons.YesNo,
						MessageText = lpPotwierdzenieUsunieciaZaznaczonychZalacznikow.Localize(ids.Count),
						DefaultResult = MsgBoxResult.No
					}.Show();
				// Any answer other than Yes, including the default No, ends the command without
				// deleting anything.
				if (d != MsgBoxResult.Yes)
				{
					cec.Finished();
					return;
				}
				var fsc = new FormScope(SELTENIX.ERP.Biblioteka.Winforms.Cops.Core.MainScope, "ProgressClientForm");
				var p = new Podstep();
				p.MinimalnaWartosc = 0;
				// The range is the number of ids, because each delete callback raises
				// AktualnaWartosc by one.
				p.MaximalnaWartosc = ids.Count;
				// This task is stored on the progress object and is started by the progress form,
				// not at this point.
				p.ZadanieDoUruchomienia = () =>
					{
						var ape = new AsyncProcessingExecutor("Biblioteka.UsunZaznaczoneZalacznikiCommand");
						ape.OnFinished += (o, e) =>
						{
							p.OnZakonczone();
							ch.ClearChecked();
							// A successful result carries the long id, while a failed one carries
							// e.Object, so only deleted ids are removed from the list. For
							// example, if 5 rows are checked and 2 fail, ids keeps those 2.
							foreach (EventArgs ea in ape.argsList)
							{
								var argument = ((AsyncArgs)ea).Argument;
								if (argument is long)
									ids.Remove((long)argument);
							}
							// The remaining ids are checked again so that failed rows stay
							// selected, and the refresh runs once checking is complete.
							ch.BeginCheckUids(ids.Cast<object>(), 
								(oc, ec) =>
								{
									if (this.Scope.Commands.ContainsKey("Refresh")) 
										this.Scope.Commands["Refresh"].Execute();
								});
							var report = "";
							int errors = 0;
							bibElement be;
							foreach (EventArgs ea in ape.argsList)
							{
								var ea2 = (AsyncArgs)ea;
								var exc = ea2.GetError();
								if (exc != null)
								{
									// The header, with the current time and the user login, is
									// written once, before the first error entry.
									if (errors == 0)
										report = lpRaportBledowPodczasUsuwaniaPlikowBibliotekiNaglowek.Localize(DateTime.Now, Ops.CurrentSession.User.UserLogin);
									errors++;
									be = ea2.Argument as bibElement;
									report += string.Format("{0}. Nazwa: {1} ", errors, be.Nazwa);
									report += string.Format("\r\nRozszerzenie: {0}", be.RozszerzeniePliku);
									report += string.Format("\r\nBłąd: {0}", exc.Message);
									report += "\r\n-------------------------------------\r\n";
								}
							}
							if (!string.IsNullOrEmpty(report))
							{
								var fileName = FileOperationsHelper.GenerateErrorReportName("DeleteMultiFiles");
								File.WriteAllText(fileName, report);
								var msg = new MsgBox();
								msg.BoxType = MsgBoxType.Warning;
								msg.MessageText = lpPodczasUsuwaniaPlikowBibliotekiWystapilyBledy.Localize(errors,
									ape.argsList.Count - errors);
								msg.Buttons = MsgBoxButtons.CancelByEscape;
								msg.CustomButtons = new List<ButtonCustomization>()
								{
									new ButtonCustomization
									{
										Button = DialogResult.Cancel, 
										Text = lkPokazRaportBledow.Localize() 
									}
								};
								var msgResult = msg.Show();
								// The only custom button is mapped to DialogResult.Cancel, and a
								// Cancel result opens the report file with the shell's default
								// handler.
								if (msgResult == MsgBoxResult.Cancel)
								{
									System.Diagnostics.Process.Start(fileName);
								}
							}
							// The command finishes only here, after the whole asynchronous run,
							// not when cmdUsunZaznaczoneZalaczniki returns.
							cec.Finished();
						};
						ape.BeginExec(DeleteZaznaczoneElementyAsyncEnum(ape, p, ids));
					};

				// The progress form receives the progress object as its "Podstep" element.
				fsc.Elements["Podstep"] = p;
				fsc.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;
				fsc.BeginRun();
			}
		}

		/// <summary>
		/// The method yields once per delete it starts, so the executor drives the loop one step at
		/// a time. Once CzyPrzerwane is set, no further deletes begin.
		/// </summary>
		private IEnumerable<int> DeleteZaznaczoneElementyAsyncEnum(AsyncProcessingExecutor ape, Podstep p, List<long> ids)
		{
			int count = 0;
			foreach (long id in ids)
			{
				count++;
				if (p.CzyPrzerwane)
					break;
				EventHandler<DataPortalResult<bibElement>> eh = null;
				bibElement.BeginDelete(id, eh = new EventHandler<DataPortalResult<bibElement>>
					((o, e) =>
					{
						p.AktualnaWartosc++;
						p.Status = lpTrwaUsuwanieZalacznika.Localize(count + "/" + ids.Count);
						// A failure is passed to AssignResultBreakOnError with the failing object,
						// and a success is passed to AssignResult with the id. The result handler
						// above depends on this difference in argument type.
						if (e.Error != null)
						{
							ape.AssignResultBreakOnError(new AsyncArgs
							{
								Error = e.Error,
								Argument = e.Object
							});
						}
						else
							ape.AssignResult(new AsyncArgs
							{
								Argument = id
							});
					}));
				yield return 1;
			}
		}
	}
}
