/*
 * Registers the shop-integration commands for a browser of intDefinicja records. The commands
 * export or update stock for selected goods, import orders, goods or opening stock, update order
 * statuses, clear a stored order marker, and launch the scheduler configurator. Most server
 * commands follow one pattern: they create a "ProgressServerForm" FormScope whose Podstep carries
 * a new task Guid, start the server command once that form is shown, and on completion run the
 * form's Close command before reporting errors through ProcessErrors. CurrentChanged enables or
 * disables the "Integracja" command group for the selected shop type and its module licence. A
 * polling loop checks the scheduler Windows service every 3 seconds and swaps the configurator
 * command's icon and tooltip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Int.WinForms;
using SELTENIX.Tools;
using StoredProcedures = SELTENIX.ERP.Int.BO.StoredProcedures;
using MsgBox = SELTENIX.Core.Client.Interfaces.MsgBox;

namespace SELTENIX.ERP.Int.Client.Commands
{
	internal class eShopCommands : RegisteredCommandsProvider
	{
		/// <summary>
		/// Each key pairs the "SELTENIX.ERP.Int" module with a lookup key and Polish fallback text.
		/// Localize() is called wherever a caption, tooltip or message is shown.
		/// </summary>
		public static LocalizationKey lkAutomatycznaSynchronizacjaJestUruchomiona = new LocalizationKey("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Key = "AutomatycznaSynchronizacjaJestUruchomiona", PL = "Automatyczna synchronizacja jest uruchomiona" };
		public static LocalizationKey lkAutomatycznaSynchronizacjaJestZatrzymana = new LocalizationKey("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Key = "AutomatycznaSynchronizacjaJestZatrzymana", PL = "Automatyczna synchronizacja jest zatrzymana" };
		public static LocalizationKey lkNieZaimplementowano = new LocalizationKey("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.Buttons, Key = "NieZaimplementowano", PL = "Nie zaimplementowano" };

		/// <summary>
		/// Two-argument patterns used by ProcessErrors, which passes the failed count first and the
		/// total second. For example, 3 failures out of 10 orders fill the text as "Nie pobrano 3
		/// zamówień z 10".
		/// </summary>
		public static LocalizationPattern2 lkBladPrzyImporcieZamowienXzY = new LocalizationPattern2("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Pattern = "BladPrzyImporcieZamowienZSklepu{0}.{1}", PL = "Nie pobrano {0} zamówień z {1}" };
		public static LocalizationPattern2 lkBladPrzyImporcieTowarowZeSklepuXzY = new LocalizationPattern2("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Pattern = "lkBladPrzyImporcieTowarowZeSklepuXzY{0}.{1}", PL = "Nie zaimportowano {0} towarów z {1}" };
		public static LocalizationPattern2 lkBladPrzyEksporcieTowarowXzY = new LocalizationPattern2("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Pattern = "BladPrzyEksporcieTowarowDoSklepu{0}.{1}", PL = "Nie wysłano {0} towarów z {1}" };
		public static LocalizationPattern2 lkBladPrzyAktualizacjiStanowMagazynowych = new LocalizationPattern2("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Pattern = "BladPrzyAktualizacjiStanowMagazynowychWSklepie{0}.{1}", PL = "Nie zaktualizowano stanów magazynowych dla {0} z {1} towarów" };
		public static LocalizationKey lkPokazRaport = new LocalizationKey("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.Dialogues, Key = "PokazRaport", PL = "Pokaż raport" };
		/// <summary>
		/// One-argument confirmation patterns; the commands pass the current definition's "Nazwa"
		/// value as the shop name.
		/// </summary>
		public static LocalizationPattern1 lkCzyNaPewnoChceszZaimportowacTowaryZeSklepu = new LocalizationPattern1("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.Dialogues, Pattern = "CzyNaPewnoChceszZaimportowacTowaryZeSklepu.{0}", PL = "Czy na pewno chcesz zaimportować towary ze sklepu {0}?" };
		public static LocalizationPattern1 lkCzyNaPewnoChceszZaimportowacStanPoczatkowyZeSklepu = new LocalizationPattern1("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.Dialogues, Pattern = "CzyNaPewnoChceszZaimportowacStanPoczatkowyZeSklepu.{0}", PL = "Czy na pewno chcesz zaimportować stan początkowy ze sklepu {0}?" };
		public static LocalizationPattern1 lkWWynikuImportuZostalUtworzonyDokumentONumerze = new LocalizationPattern1("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Pattern = "WWynikuImportuZostalUtworzonyDokumentONumerze.{0}", PL = "W wyniku importu stanu początkowego został utworzony dokument magazynowy o numerze {0}" };
		public static LocalizationKey lkDokumentPrzyjeciaNieZostalUtworzonyBrakTowarowMagazynowanych = new LocalizationKey("SELTENIX.ERP.Int")
		{ PurposeEnum = LocalizationPurposeEnum.CaptionsAndMessages, Key = "DokumentPrzyjeciaNieZostalUtworzonyBrakTowarowMagazynowanych", PL = "Dokument przyjęcia nie został utworzony. Brak towarów magazynowanych." };
		
		/// <summary>
		/// Header texts for progress forms, set through CustomScopeInfo.HeaderTextFunc; the
		/// order-status text is instead passed to Cops.Ui.Freeze.
		/// </summary>
		public static LocalizationKey lkTrwaSynchronizacjaZShoper = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaSynchronizacjaZShoper", PL = "Trwa synchronizacja danych ze sklepem Shoper" };
		public static LocalizationKey lkTrwaEksportTowarowDoSklepuInternetowego = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaEksportTowarowDoSklepuInternetowego", PL = "Trwa eksport towarów do sklepu internetowego" };
		public static LocalizationKey lkTrwaAktualizacjaStanowWSklepieInternetowym = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaAktualizacjaStanow<agazynowychWSklepieInternetowym", PL = "Trwa aktualizacja towarów w sklepieu internetowym" };
		public static LocalizationKey lkTrwaImportZamowienZeSklepuInternetowego = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaImportZamowienZeSklepuInternetowego", PL = "Trwa import zamówień ze sklepu internetowego" };
		public static LocalizationKey lkTrwaImportStanuPoczatkowegoZeSklepuInternetowego = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaImportStanuPoczatkowegoZeSklepuInternetowego", PL = "Trwa import stanu początkowego ze sklepu internetowego" };
		public static LocalizationKey lkTrwaImportTowarowZeSklepuInternetowego = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaImportTowarowZeSklepuInternetowego", PL = "Trwa import towarów ze sklepu internetowego" };
		public static LocalizationKey lkTrwaAktualizacjaStatusowZamowien = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Layout, Key = "TrwaAktualizacjaStatusowZamowien", PL = "Trwa aktualizacja statusów zamówień w sklepie internetowym" };
		
		/// <summary>
		/// Attaches these commands only to browser scopes whose scoped type is exactly
		/// intDefinicja. The IBusinessScope cast is evaluated only after the BrowserScope test
		/// succeeds, because &amp;&amp; short-circuits.
		/// </summary>
		public override bool FitsScope(Scope scope)
		{
			return scope is Core.Client.Business.Scopes.BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(intDefinicja);
		}

		public override void AfterCommandsRegistered()
		{
			// Re-evaluates the enabled state of the Integracja commands each time the selected
			// definition changes.
			Scope.AddHandler(ScopeEvent.CurrentChanged, CurrentChanged);

			// On SmartClient and ServerRoot server types the configurator command gets an "NA"
			// error status and no service polling is started. Every other server type starts the
			// polling loop.
			if (Ops.ServerType == ServerTypeEnum.SmartClient || Ops.ServerType == ServerTypeEnum.ServerRoot)
			{
				Scope.Commands[cmdUruchomKonfiguratorSchedulera].SetStatus("NA", GinaCommandStatus.Error);
			}
			else
				HookServiceChecker();

			base.AfterCommandsRegistered();
		}

		string ServiceName
		{
			get
			{
				// Concatenates the application code and version around ".Int.Scheduler.". For
				// example, code "ABC" and version "5" give "ABC.Int.Scheduler.5", the name passed
				// to GetServiceWithName.
				return Ops.VersionInfo.ApplicationCode + ".Int.Scheduler." + Ops.VersionInfo.ApplicationVersion;
			}
		}

		void HookServiceChecker()
		{
			// breakCheck is captured by both lambdas. The UI delegate sets it once the scope is
			// gone, and the loop reads it to stop. The loop checks it only after each 3-second
			// sleep, so it ends at least one iteration after the flag is set.
			bool breakCheck = false;
			Core.Interfaces.Sync.ExecUnsafe = () =>
			{
				while (!breakCheck)
				{
					// svc is fetched afresh on each pass; a null result, as when no service has
					// that name, is handled below in the same way as a stopped service.
					ServiceController svc = ServicesController.GetServiceWithName(ServiceName);
					// The command's icon and tooltip are updated in a delegate handed to
					// Sync.SyncDelayed rather than directly inside the loop.
					Core.Interfaces.Sync.SyncDelayed = () =>
					{
						// A null or disposing scope ends polling, so the loop does not keep
						// touching commands of a closed browser.
						if (Scope == null || Scope.IsDisposing)
						{
							breakCheck = true;
							return;
						}
						else if (svc == null || svc.Status == ServiceControllerStatus.Stopped)
						{
							// Comparing ImageName first means the icon and tooltip are reassigned
							// only when the state actually changes, not every 3 seconds.
							if (Scope.Commands[cmdUruchomKonfiguratorSchedulera].ImageName != "synchronizacja_zatrzymana")
							{
								Scope.Commands[cmdUruchomKonfiguratorSchedulera].ImageName = "synchronizacja_zatrzymana";
								Scope.Commands[cmdUruchomKonfiguratorSchedulera].TipCustomText = lkAutomatycznaSynchronizacjaJestZatrzymana.Localize();
							}
						}
						else
						{
							if (Scope.Commands[cmdUruchomKonfiguratorSchedulera].ImageName != "synchronizacja_uruchomiona")
							{
								Scope.Commands[cmdUruchomKonfiguratorSchedulera].ImageName = "synchronizacja_uruchomiona";
								Scope.Commands[cmdUruchomKonfiguratorSchedulera].TipCustomText = lkAutomatycznaSynchronizacjaJestUruchomiona.Localize();
							}
						}
					};

					// Sets the polling interval; it also bounds how long the loop takes to notice
					// breakCheck.
					System.Threading.Thread.Sleep(3000);
				}
			};
		}

		/// <summary>
		/// Recomputes, on each change of the current row, which Integracja commands are usable for
		/// the selected definition's shop type.
		/// </summary>
		void CurrentChanged(object ob, System.EventArgs ev)
		{
			var intDef = Scope.DataSet.Current;
			var es = Cops.Core.GetService<IExtrasService>();

			// All five disable reasons are cleared first so that a restriction set for the
			// previously selected definition does not carry over. When there is no current row,
			// every reason stays cleared.
			EnableCommandsForKey("BrakModuluIntegracjiShoper", true);
			EnableCommandsForKey("BrakModuluIntegracjiBelbenia", true);
			EnableCommandsForKey("BrakModuluIntegracjiClickShop", true);
			EnableCommandsForKey("SklepIntegrowanyZewnetrznie", true);
			EnableCommandsForKey("NieZaimplementowano", true);

			if (intDef == null)
				return;

			// Only one module key is checked, for the current shop type. Any type other than
			// Shoper, ClickShop or Belbenia disables the whole Integracja group as integrated
			// externally.
			string typSklepu = (string)intDef.GetPropertyValue("Typ");
			// Each recognised type switches only its own module key, enabling the group when
			// IExtrasService reports the module as available to the current user. An unavailable
			// module disables the whole Integracja group under that key.
			if (typSklepu == "Shoper")
			{
				EnableCommandsForKey("BrakModuluIntegracjiShoper", es.IsModuleAvailableForCurrentUser("IntegracjaShoper"));
			}
			else if (typSklepu == "ClickShop")
			{
				EnableCommandsForKey("BrakModuluIntegracjiClickShop", es.IsModuleAvailableForCurrentUser("IntegracjaClickShop"));
			}
			else if (typSklepu == "Belbenia")
			{
				EnableCommandsForKey("BrakModuluIntegracjiBelbenia", es.IsModuleAvailableForCurrentUser("IntegracjaBelbenia"));
			}
			else
			{
				EnableCommandsForKey("SklepIntegrowanyZewnetrznie", false);
			}

			// For every type other than the first one tested above, the opening-stock import
			// command gets a Warning status under the "NieZaimplementowano" key; that command is
			// not disabled.
			if (typSklepu != "Shoper")
			{
				Scope.Commands[cmdImportujStanPoczatkowySklepu].SetStatus(lkNieZaimplementowano.Key, GinaCommandStatus.Warning);
			}
		}

		/// <summary>
		/// Only commands whose RootKey is "Integracja" are affected. disableKey is passed to each
		/// SetEnabled call, so every reason is switched by its own call.
		/// </summary>
		void EnableCommandsForKey(string disableKey, bool enable)
		{
			foreach (var kv in Scope.Commands)
			{
				if (kv.Value.RootKey == "Integracja")
					kv.Value.SetEnabled(disableKey, enable);
			}
		}

		/// <summary>
		/// Lets the user pick goods and exports them to the shop of the current definition. The
		/// steps are: load the current definition, optionally preset the Tag filter, collect the
		/// ids on Select, then run the export with a progress form once the picker closes.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsChecked = false, IsDsCurrent = true)]
		public void cmdEksportujTowary(CommandExecutionContext cec)
		{
			var form = new
				SelectScope(
					Scope) { ScopedType = typeof(towTowar) };
			form.SelectMode = SelectModeEnum.MultipleSelect;
			
			form.DefaultUiTarget = ModalTarget.Main;

			// The picker is configured only after the current business object has loaded, because
			// the tag preset comes from its definition items; a load error finishes the command
			// with that error.
			Scope.DataSet.BeginGetCurrentBo((o1, e1) =>
				{
					if (e1.Error != null)
					{
						cec.Finished(e1.Error);
						return;
					}

					// Looks up the definition item "EksportujTowaryTylkoOznaczoneEtykieta"; a
					// null, empty or "<~null>" value means no tag filter is applied.
					var pdef = (e1.Key as intDefinicja).intPozycjaDefinicjis.Where(f => f.Nazwa == "EksportujTowaryTylkoOznaczoneEtykieta").FirstOrDefault();
					if (pdef != null && pdef.Wartosc != null && pdef.Wartosc != "" && pdef.Wartosc != "<~null>")
					{
						// Before the first fetch, the stored value is deserialized into the "Tag"
						// parameter operator so that the list opens pre-filtered.
						// RefreshParamsView runs even when that operator is missing.
						form.AddHandler("BeforeFirstFetch", (EventHandler)delegate(object o, EventArgs e)
						{
							IParamsUser pu = form.Presenter as IParamsUser;
							var pv = pu.GetParamOperator("Tag");
							if (pv != null)
							{
								pv.DeserializeValue(pdef.Wartosc);
							}
							pu.RefreshParamsView();
						});
					}

					form.AddCommandHandler(ExecutionStage.After, "Select", delegate(object o, EventArgs e)
					{
						var listaIds = new List<long>();

						// Ids are read from the objects in focus when Select runs, and the list is
						// captured by the Close handler below.
						foreach (var pa in form.DataSet.ObjectsInFocus.PropertyAccessors)
						{
							// Unboxing to long requires IdTowaru to be stored as a long; any other
							// boxed type throws InvalidCastException.
							listaIds.Add((long)pa["IdTowaru"]);
						}

						// The export starts only after the picker closes, and only if Select ran
						// first, because this Close handler is registered from inside the Select
						// handler.
						form.AddCommandHandler(ExecutionStage.After, "Close",
						   delegate(object o2, EventArgs e2)
						   {
							   // The same Guid goes into the progress form's Podstep and into the
							   // server command's IdZadania.
							   var idzadania = Guid.NewGuid();

							   var fscope = new FormScope(Scope, "ProgressServerForm");
							   var ds = new Podstep();
							   ds.IdZadania = idzadania;
							   fscope.Elements["DS"] = ds;
							   var uinfo = new CustomScopeInfo(fscope);
							   uinfo.HeaderTextFunc = () => lkTrwaEksportTowarowDoSklepuInternetowego.Localize();
							   fscope.CustomUiInfo = uinfo;
							   fscope.UiTarget = ModalTarget.Fixed;

							   var cmd = new IntegracjaEksportujTowary()
								   {
									   IdDefinicji = (int)Scope.DataSet.CurrentId,
									   ListaId = listaIds,
									   IdZadania = idzadania
								   };

							   // The export is wrapped in an action and started on AfterShow, so
							   // the server command begins only once the progress form is visible.
							   Action startExport = delegate()
								   {
									   cmd.BeginExecute((os, es) =>
														{
															// If the progress form has already been disposed or
															// has no Close command, the result is dropped and no
															// error or report is shown.
															if (fscope.IsDisposing == false)
															{
																if (fscope.Commands.ContainsKey("Close"))
																	fscope.Commands["Close"].Execute(((oz, et) =>
																		{
																			// Errors and the report are handled in the Close
																			// callback, so they appear only after the progress
																			// form has gone.
																			if (es.Error != null)
																			{
																				Cops.Ui.ShowErrorIfErrorArgs(es);
																				return;
																			}

																			ProcessErrors(es.Object.ResultReport, lkBladPrzyEksporcieTowarowXzY, "RaportEksportuImportuSklepInteretowy");
																		}));
															}
														});
								   };
							   fscope.AddHandler(ViewScopeEvent.AfterShow, delegate(object ox, EventArgs ex)
								{
									startExport();
								});
							   fscope.BeginRun();
						   });
					});

					// The picker run finishes the command context, so cec completes when the
					// picker does, not when the export completes.
					form.BeginRun(cec.FinishedAsyncHandler);
				});
		}
		
		/// <summary>
		/// Shows a summary and an optional report of the items whose ResultType is false. The
		/// report list must not be null.
		/// </summary>
		private void ProcessErrors(List<ReportItemInfo> report, LocalizationPattern2 lkBlad, string ReportKey)
		{
			var listaBlednych = report.Where(o3 => o3.ResultType == false).ToList();

			// The summary appears when at least one item failed; in developer mode it appears even
			// with no failures.
			if (listaBlednych.Count > 0 || Cops.Core.IsDeveloperMode)
			{
				MsgBox msg = new MsgBox()
				{
					MessageText = lkBlad.Localize(listaBlednych.Count, report.Count),
					BoxType = MsgBoxType.Alert,
					Buttons = MsgBoxButtons.OK,
					CustomButtons = new List<ButtonCustomization>()
					{ 
						new ButtonCustomization()
						{
							// The Cancel button is relabelled "Pokaż raport", so a Cancel result
							// means the user asked to see the report.
							Button = DialogResult.Cancel,
							Text = lkPokazRaport.Localize()
						}
					}
				};

				if (msg.Show() == MsgBoxResult.Cancel)
				{
					// In developer mode with no real failures, a sample failed item is added so
					// that the report view can still be opened and checked.
					if (Cops.Core.IsDeveloperMode && listaBlednych.Count == 0)
					{
						listaBlednych.Add(new ReportItemInfo() { Name = "Błąd testowy", ResultString = "Tekst błędu testowego dłuższy. Test test test test test test", ResultType= false });
					}

					// Shows the failed items in a view identified by ReportKey; the completion
					// callback ignores its result.
					listaBlednych.BeginShowEx(
									ReportKey,
									(o, er) => { },
									vs =>
									{
										vs.ModuleName = "SELTENIX.ERP.Int";
										// Adds a "DrukujWidok" command to the report view. It
										// fetches the "AktualnyWidok" report and executes it
										// against this view scope.
										vs.InputCommands.Add(
												new CommandObject()
												{
													Name = "DrukujWidok",
													Attribute = new GinaCommandAttribute(),
													InvokedAction = (cec2) =>
													{
														Cops.Reports.BeginGetReport(
															"AktualnyWidok",
															(ow, ew) =>
															{
																IReport aktualnyRaport = ew.Key;
																// cec2 is finished before the report executes, so
																// the print command does not wait for printing;
																// execution errors are shown separately.
																cec2.Finished();
																Cops.Reports.BeginExecuteReport(aktualnyRaport,
																								new ReportExecutionItems() { scope = vs },
																								(oo, ee) =>
																								{
																									Cops.Ui.ShowErrorIfErrorArgs(ee);
																								});
															});
														return;
													}
												});
									});
				}
			}
		}
		
		/// <summary>
		/// Follows the same picker, tag-preset and progress flow as cmdEksportujTowary, but runs
		/// IntegracjaAktualizujStany and uses its own message and report key.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsChecked = false, IsDsCurrent = true)]
		public void cmdAktualizujStany(CommandExecutionContext cec)
		{
			var form = new
				SelectScope(
					Scope) { ScopedType = typeof(towTowar) };
			
			form.SelectMode = SelectModeEnum.MultipleSelect;

			form.DefaultUiTarget = ModalTarget.Main;
            
			Scope.DataSet.BeginGetCurrentBo((o1, e1) =>
			{
				if (e1.Error != null)
				{
					cec.Finished(e1.Error);
					return;
				}

				var pdef = (e1.Key as intDefinicja).intPozycjaDefinicjis.Where(f => f.Nazwa == "EksportujTowaryTylkoOznaczoneEtykieta").FirstOrDefault();
				if (pdef != null && pdef.Wartosc != null && pdef.Wartosc != "" && pdef.Wartosc != "<~null>")
				{
					form.AddHandler("BeforeFirstFetch", (EventHandler)delegate(object o, EventArgs e)
					{
						IParamsUser pu = form.Presenter as IParamsUser;
						var pv = pu.GetParamOperator("Tag");
						if (pv != null)
							pv.DeserializeValue(pdef.Wartosc);
						pu.RefreshParamsView();
					});
				}

				form.AddCommandHandler(ExecutionStage.After, "Select", delegate(object o, EventArgs e)
				{
                    List<long> listaIds = new List<long>();

                    foreach (var pa in form.DataSet.ObjectsInFocus.PropertyAccessors)
                    {
                        listaIds.Add((long)pa["IdTowaru"]);
                    }

					form.AddCommandHandler(ExecutionStage.After, "Close", delegate(object o2, EventArgs e2)
					{
						var idzadania = Guid.NewGuid();

						var fscope = new FormScope(Scope, "ProgressServerForm");
						var ds = new Podstep();
						ds.IdZadania = idzadania;
						fscope.Elements["DS"] = ds;
						var uinfo = new CustomScopeInfo(fscope);
                        uinfo.HeaderTextFunc = () => lkTrwaAktualizacjaStanowWSklepieInternetowym.Localize();
						fscope.CustomUiInfo = uinfo;
						fscope.UiTarget = ModalTarget.Fixed;
							
						Action aktualizujStany =
							() =>
							{
								// The command is built inside the AfterShow action, so CurrentId
								// is read when the progress form appears rather than when Select
								// ran.
								var cmd = new IntegracjaAktualizujStany()
								{
									IdDefinicji = (int)Scope.DataSet.CurrentId,
									ListaId = listaIds,
									IdZadania = idzadania
								};
								cmd.BeginExecute((os, es) =>
															{
																if (fscope.IsDisposing == false)
																{
																	if (fscope.Commands.ContainsKey("Close"))
																		fscope.Commands["Close"].
																			Execute(((ot, et) =>
																					{
																						if (es.Error != null)
																						{
																							Cops.Ui.ShowErrorIfErrorArgs(es);
																							return;
																						}

																						ProcessErrors(es.Object.ResultReport, lkBladPrzyAktualizacjiStanowMagazynowych, "RaportAktualizacjaStanowMagazynowychWSklepieInteretowym");
																					}));
																}
															});
							};

						fscope.AddHandler(ViewScopeEvent.AfterShow,
							delegate(object ox, EventArgs ex)
								{
									aktualizujStany();
								});
						fscope.BeginRun();
					});
				});

				form.BeginRun(cec.FinishedAsyncHandler);
			});
		}

		/// <summary>
		/// Imports orders for the current definition with no picker: the progress form opens at
		/// once, marked dockable through "MozeDokowac", and the import starts on AfterShow.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsChecked = false, IsDsCurrent = true)]
		public void cmdImportujZamowienia(CommandExecutionContext cec)
		{
			var idzadania = Guid.NewGuid();

			var fscope = new FormScope(Scope, "ProgressServerForm");
			fscope.Elements["MozeDokowac"] = true;
			var ds = new Podstep();
			ds.IdZadania = idzadania;
			fscope.Elements["DS"] = ds;
			var uinfo = new CustomScopeInfo(fscope);
			uinfo.HeaderTextFunc = () => lkTrwaImportZamowienZeSklepuInternetowego.Localize();
			fscope.CustomUiInfo = uinfo;
			fscope.UiTarget = ModalTarget.Fixed;
			

			Action startImport =
				() =>
				{
					var cmd =
						new IntegracjaImportujZamowienia
							{
								IdDefinicji = (int)Scope.DataSet.CurrentId,
								IdZadania = idzadania
							};
					cmd.BeginExecute((o, e) =>
					{
						// When the progress form was closed or disposed before the import ended,
						// the command is marked cancelled and finished without a report.
						if (fscope.IsDisposing == false && fscope.Commands.ContainsKey("Close"))
							fscope.Commands["Close"].Execute(((o2, e2) =>
							{
								if (e.Error != null)
								{
									cec.Finished(e.Error);
									return;
								}
								// cec is finished before the report is shown, so the report dialog
								// does not hold the command open.
								cec.Finished();

								ProcessErrors(e.Object.ResultReport, lkBladPrzyImporcieZamowienXzY, "RaportEksportuImportuSklepInteretowy");
							}));
						else
						{
							cec.CancelIt = true;
							cec.Finished();
						}
					});
				};

			fscope.AddHandler(ViewScopeEvent.AfterShow, delegate
													   {
													   		startImport();
													   });
			fscope.BeginRun();
		}

		/// <summary>
		/// Runs with IsDsChecked = true and freezes the UI with a status message while the server
		/// updates order statuses for the current definition.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsChecked = true, IsDsCurrent = true)]
		public void cmdAktualizujStatusyZamowienWSklepie(CommandExecutionContext cec)
		{
			Core.Interfaces.Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaAktualizacjaStatusowZamowien));

			var cmd =
				new IntegracjaAktualizujStatusyZamowien()
				{
					IdDefinicji = (int)Scope.DataSet.CurrentId
				};
			cmd.BeginExecute((o, e) =>
				{
					// The UI is unfrozen before the error check, so it is released on both success
					// and failure.
					Core.Interfaces.Sync.Synchronize(() => Cops.Ui.UnFreeze());
					if (e.Error != null)
					{
						cec.Finished(e.Error);
						return;
					}
					cec.Finished();
				});
		}
		
		/// <summary>
		/// Asks for confirmation with the shop name, then imports goods through the same
		/// progress-form pattern. Answering No cancels and finishes the command before any form is
		/// created.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsCurrent = true)]
		public void cmdImportujTowaryZeSklepu(CommandExecutionContext cec)
		{
			object sklepn = Scope.DataSet.Current.GetPropertyValue("Nazwa");
			var msg = new MsgBox()
			{
				BoxType = MsgBoxType.Ask,
				MessageText = lkCzyNaPewnoChceszZaimportowacTowaryZeSklepu.Localize(sklepn),
				Buttons = MsgBoxButtons.YesNo,
				DefaultResult = MsgBoxResult.No

			};
			if (msg.Show() == MsgBoxResult.No)
			{
				cec.CancelIt = true;
				cec.Finished();
				return;
			}
			var idzadania = Guid.NewGuid();

			var fscope = new FormScope(Scope, "ProgressServerForm");
			var ds = new Podstep();
			ds.IdZadania = idzadania;
			fscope.Elements["DS"] = ds;
			fscope.Elements["MozeDokowac"] = true;
			var uinfo = new CustomScopeInfo(fscope);
			uinfo.HeaderTextFunc = () => lkTrwaImportTowarowZeSklepuInternetowego.Localize();
			fscope.CustomUiInfo = uinfo;
			fscope.UiTarget = ModalTarget.Fixed;
			

			Action startImport =
				() =>
				{
					var cmd =
						new IntegracjaImportujTowary()
							{
								IdDefinicji = (int)Scope.DataSet.CurrentId,
								IdZadania = idzadania
							};
					
					cmd.BeginExecute((o, e) =>
					{
						if (fscope.IsDisposing == false && fscope.Commands.ContainsKey("Close"))
						{
							fscope.Commands["Close"].Execute(((o2, e2) =>
							{
								// The category cache "Kategorie" is reloaded with
								// StructuredCriteria(2) whether the import succeeded or failed. A
								// reload error is shown to the user but does not affect cec.
								parKategorias.BeginGet(new parKategorias.StructuredCriteria(2), (o3, e3) =>
									{
										if (e3.Error != null)
										{
											Cops.Ui.MsgException(e3.Error);
											return;
										}
										Cops.Registry.Cache["Kategorie"] = e3.Object;
									});

								if (e.Error != null)
								{
									cec.Finished(e.Error);
									return;
								}

								cec.Finished();

								ProcessErrors(e.Object.ResultReport, lkBladPrzyImporcieTowarowZeSklepuXzY, "RaportEksportuImportuSklepInteretowy");

								// One second later the type statistics are reloaded; their
								// completion result is ignored.
								Core.Interfaces.Sync.SynchronizeDelayed(1000, () =>
								{
									Cops.Core.GetService<ITypeStatsService>().BeginLoadStats((oo, ee) => { });
								});
							}));
						}
						else
						{
							cec.CancelIt = true;
							cec.Finished();
						}
					});
				};

			fscope.AddHandler(ViewScopeEvent.AfterShow, delegate
			{
				startImport();
			});
			fscope.BeginRun();
		}

		/// <summary>
		/// Works like cmdImportujTowaryZeSklepu with its own confirmation text. After the report it
		/// can show up to two extra messages about the stock receipt document.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDsCurrent = true)]
		public void cmdImportujStanPoczatkowySklepu(CommandExecutionContext cec)
		{
			object sklepn = Scope.DataSet.Current.GetPropertyValue("Nazwa");
			var msg = new MsgBox()
			{
				BoxType = MsgBoxType.Ask,
				MessageText = lkCzyNaPewnoChceszZaimportowacStanPoczatkowyZeSklepu.Localize(sklepn),
				Buttons = MsgBoxButtons.YesNo,
				DefaultResult = MsgBoxResult.No

			};
			if (msg.Show() == MsgBoxResult.No)
			{
				cec.CancelIt = true;
				cec.Finished();
				return;
			}

			var idzadania = Guid.NewGuid();

			var fscope = new FormScope(Scope, "ProgressServerForm");
			var ds = new Podstep();
			ds.IdZadania = idzadania;
			fscope.Elements["DS"] = ds;
			fscope.UiTarget = ModalTarget.Fixed;
			var uinfo = new CustomScopeInfo(fscope);
			uinfo.HeaderTextFunc = () => lkTrwaImportStanuPoczatkowegoZeSklepuInternetowego.Localize();
			fscope.CustomUiInfo = uinfo;
			fscope.UiTarget = ModalTarget.Fixed;
			

			Action startImport =
				() =>
				{
					var cmd =
						new IntegracjaImportujStanPoczatkowy()
							{
								IdDefinicji = (int)Scope.DataSet.CurrentId,
								IdZadania = idzadania
							};
					cmd.BeginExecute((o, e) =>
					{
						if (fscope.IsDisposing == false && fscope.Commands.ContainsKey("Close"))
							fscope.Commands["Close"].Execute(((o2, e2) =>
							{
								if (e.Error != null)
								{
									cec.Finished(e.Error);
									return;
								}

								cec.Finished();

								ProcessErrors(e.Object.ResultReport, lkBladPrzyImporcieTowarowZeSklepuXzY, "RaportEksportuImportuSklepInteretowy");

								// The document-number message and the no-stocked-goods message are
								// checked independently, so both can appear for one import.
								if (!e.Object.NumerUtworzonegoDokumentu.IsNullOrEmpty())
								{
									new MsgBox() { MessageText = lkWWynikuImportuZostalUtworzonyDokumentONumerze.Localize(e.Object.NumerUtworzonegoDokumentu) }.Show();
								}

								if (e.Object.BrakPozycji)
								{
									new MsgBox() { MessageText = lkDokumentPrzyjeciaNieZostalUtworzonyBrakTowarowMagazynowanych.Localize() }.Show();
								} 
							}));
						else
						{
							cec.CancelIt = true;
							cec.Finished();
						}
					});
				};

			fscope.AddHandler(ViewScopeEvent.AfterShow, delegate
			{
				startImport();
			});
			fscope.BeginRun();
		}

		/// <summary>
		/// Developer-only (IsDeveloper = true). It sets the "ShoperLastOrderId" item of the current
		/// definition to an empty string; the id is appended to the SQL text in its ToString form.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja", IsDeveloper = true, IsDsCurrent = true)]
		public void cmdClearShoperLastOrderId(CommandExecutionContext cec)
		{
			StoredProcedures.BeginExecuteSqlQuery(@"
update intPozycjaDefinicji 
set Wartosc='' 
where Nazwa='ShoperLastOrderId' and IdDefinicji = " + Scope.DataSet.CurrentId.ToString(), (o, e) =>
				 	{
						 if (e.Error != null)
						 {
							 cec.Finished(e.Error);
							 return;
						 }
						 cec.Finished();
					 });
		}

		/// <summary>
		/// Opens the "KonfiguracjaScheduler" form and finishes the command with the form's own
		/// completion arguments.
		/// </summary>
		public void cmdRunScheduler(CommandExecutionContext cec)
		{
			var scope = new FormScope(Scope, "KonfiguracjaScheduler");
			scope.DefaultUiTarget = ModalTarget.FixedWithClose;
			scope.BeginRun(((o, e) => cec.Finished(e)));
		}
		
		/// <summary>
		/// The context is finished before the process starts, so a failure in Process.Start is not
		/// reported through cec.
		/// </summary>
		[Permissions(Action = "Execute")]
		[GinaCommand(RootKey = "Integracja")]
		public void cmdUruchomKonfiguratorSchedulera(CommandExecutionContext cec)
		{
			cec.Finished();

			System.Diagnostics.Process.Start(GetSchedulerConfiguratorPath());
		}

		/// <summary>
		/// Resolves the configurator executable in the same folder as the running application's
		/// executable.
		/// </summary>
		string GetSchedulerConfiguratorPath()
		{
			return System.IO.Path.Combine(
				System.IO.Path.GetDirectoryName(Application.ExecutablePath),
				"SELTENIX.KonfiguratorScheduleraIntegracji.exe");
		}
	}
}
