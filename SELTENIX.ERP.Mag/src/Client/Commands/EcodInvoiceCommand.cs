/*
 * Exports the documents focused in a trade-document browser to ECOD. It confirms the selection,
 * checks that the export folder is configured, then runs EcodInvoiceXmlExportCommand behind a
 * progress form. When the export returns, the progress form is closed, each returned XML is
 * written to its file, and a result form lists the exports. A missing folder setting can instead
 * open the configuration editor, which ends the command without exporting. The command is
 * registered only for scopes with no DistinctName or one of two sales names.
 */
using System;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;

using SELTENIX.Core.Controls;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	internal class EcodInvoiceCommand : IRegisteredCommandsProvider
	{
		[PermissionsCustom(typeof(BO.hanDokumentHandlowy), "Open")]
		[GinaCommand(RootKey = "Eksport", Frequency = -0.99f, IsDsChecked = true, IsDsCurrent = true, IsDeveloper = true)]
		[AppVars("!app:SELTENIX.Biznes,vars:START")]
		public void cmdEksportFakturyDoECOD(CommandExecutionContext cec)
		{
			// Reads IdDokumentu of every focused row; each value must be a boxed long or the cast
			// throws.
			var ids = (from a in Scope.DataSet.ObjectsInFocus.PropertyAccessors select (long)a["IdDokumentu"]).ToList();
			
			// With nothing focused the command finishes without being marked cancelled.
			if (ids.Count == 0)
			{ 
				cec.Finished();
				return;
			}

			// A single document gets its own confirmation naming its Numer; several documents skip
			// straight to the count confirmation below.
			if (ids.Count == 1) {
				var msg = new MsgBox()
				{
					MessageText = lkEksportujeszDaneDokumentuCzyKontynuowac.Localize(Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValue("Numer")),
					BoxType = MsgBoxType.OkCancelQuestion,
					Buttons = MsgBoxButtons.CancelOk
				}.Show();

				if (msg == MsgBoxResult.Cancel) {
					cec.CancelIt = true;
					cec.Finished();
					return;
				}
			}

			// get ecod export folder path to be used
			string sciezkaDlaFakturSprzedazy = (string)Ops.Configurations[sciezkaDlaFakturSprzedazyConfigKey];

			if (String.IsNullOrEmpty(sciezkaDlaFakturSprzedazy)) {

				MsgBoxResult odp = new MsgBox()
				{
					BoxType = MsgBoxType.CustomOkCancel,
					MessageText = lkNieUstawionyFolderEcodWKonfiguracji.Localize(),
					Buttons = MsgBoxButtons.CancelOk,
					CustomButtons = new List<ButtonCustomization>()
					{
						new ButtonCustomization()
						{
							// The custom buttons relabel No and Yes with the abort and
							// folder-configuration texts.
							Button = DialogResult.No,
							Text = lkPrzerwijEksportEcod.Localize()
						},
						new ButtonCustomization()
						{
							Button = DialogResult.Yes,
							Text = lkKonfiguracjaFolderuEcod.Localize()
						}
					}
				}.Show();

				// Cancel ends the command; Ok opens the configuration editor instead of exporting,
				// and any other result falls through to the export confirmation.
				if (odp == MsgBoxResult.Cancel) {
					cec.Finished();
					return;
				}
				else if (odp == MsgBoxResult.Ok) {
					var scp = new FormScope(null, "KonfiguracjeEditorControl") {DistinctName = "Kontekstowo"};
					scp.UiTarget = ModalTarget.Main;
					scp.Elements["ItemNameToSelect"] = sciezkaDlaFakturSprzedazyConfigKey;
					scp.BeginRun(cec.FinishedAsyncHandler);	
					
					return;
				}

			}

			var prp = new MsgBox()
			{
				BoxType = MsgBoxType.OkCancelQuestion,
				MessageText = lpCzyWyeksportowacFakturyDoEcod.Localize(ids.Count),
				Buttons = MsgBoxButtons.CancelOk
			}.Show();

			if (prp != MsgBoxResult.Ok) { 
				cec.Finished();
				return;
			}

			// new scope with progress bar for this operation
			Guid bgIdZadania = Guid.NewGuid();

			// The progress form and the export command share bgIdZadania, through
			// Podstep.IdZadania and TaskId.
			var fscope = new FormScope(Scope, "ProgressServerForm");
			var podstep = new Podstep();
			podstep.IdZadania = bgIdZadania;
			fscope.Elements["DS"] = podstep;

			fscope.UiTarget = ModalTarget.Fixed;

			EcodInvoiceXmlExportCommand cd = new EcodInvoiceXmlExportCommand()
				{
					InvoiceIds = ids.ToArray(),
					TaskId = bgIdZadania
				};

			cd.BeginExecute((o, e) =>
			{
				// Results are saved and shown only inside the Close callback, so if the progress
				// form is disposing or has no Close command nothing is written.
				if (!fscope.IsDisposing && fscope.Commands.ContainsKey("Close"))
					fscope.Commands["Close"].Execute(delegate(object o2, AsyncArgs<CommandExecutionContext> e2)
					{
						// On error the failure goes to e.Process and no file is written.
						if (e.Error != null)
							e.Process();
						else
						{
							List<EcodExportInfo> lista = e.Object.EcodExportInfoList.Values.ToList();
							foreach (EcodExportInfo w in lista)
							{
								XmlDocument doc = new XmlDocument();
								// With no resolver, loading does not fetch external DTDs or
								// entities; each XmlData is parsed and saved to its Plik path, and
								// malformed XML throws here.
								doc.XmlResolver = null;
								doc.LoadXml(w.XmlData);
								doc.Save(w.Plik);
							}

							FormScope fscp = new FormScope(Scope, "EksportDoEcodWynik");
							fscp.Elements[("DS")] = lista;
							fscp.UiTarget = ModalTarget.Main;

							// The result form runs with an empty callback because the command's
							// completion is tied to the progress form below.
							fscp.BeginRun((oo, rr) => { });
						}

					}
					);
			});
						
			// Started after BeginExecute, this run ends the command through
			// cec.FinishedAsyncHandler.
			fscope.BeginRun(cec.FinishedAsyncHandler);
		}

		public bool FitsScope(Scope scope)
		{
			// Only browser scopes over hanDokumentHandlowy fit.
			return scope is BrowserScope && ((BrowserScope)scope).ScopedType == typeof(BO.hanDokumentHandlowy);
		}

		public void AfterCommandsRegistered() { }

		public static LocalizationPattern lpCzyWyeksportowacFakturyDoEcod = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessagePattern, Pattern = "CzyWyeksportowacFakturyDoEcod{0}", PL = "Czy wyeksportować zaznaczone faktury do ECOD? Liczba zaznaczonych dokumentów: {0}" };	
		public static LocalizationKey lkNieUstawionyFolderEcodWKonfiguracji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageKey, Key = "NieUstawionyFolderEcodWKonfiguracji", PL = "Nie został określony folder eksportu ECOD w konfiguracji systemu.\r\nNależy wskazać folder, który aplikacja ECOD używa do importu danych.\r\n\r\nJeśli aplikacja SELTENIX jest używana na innym komputerze, niż jest zainstalowana aplikacja ECOD, \r\nwówczas należy:\r\na) udostępnić ten folder w sieci\r\nb) przydzielić do niego uprawnienia wszystkim użytkownikom, którzy będą dokonywali eksportu\r\nc) wskazać adres sieciowy do tego folderu (zamiast folderu lokalnego)" };
		public static LocalizationKey lkKonfiguracjaFolderuEcod = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageKey, Key = "KonfiguracjaFolderuEcod", PL = "Konfiguracja folderu eksportu ECOD" };
		public static LocalizationKey lkPrzerwijEksportEcod = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageKey, Key = "PrzerwijEksportEcod", PL = "Przerwij eksport" };
		public static LocalizationPattern1 lkEksportujeszDaneDokumentuCzyKontynuowac = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessagePattern1, Pattern = "EksportujeszDaneDokumentuCzyKontynuowac.Nr{0}", PL = "Eksportujesz dane dokumentu o numerze {0}.\r\nCzy kontynuować?" };
		public static LocalizationKey lkEksportZakonczylSiePowodzieniem = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageKey, Key = "EksportZakonczylSiePowodzieniem", PL = "Eksport faktur w formacie ECOD zakończył się prawidłowo." };
		public static LocalizationKey lkBrakZaznaczonych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.TooltipKey, Key = "BrakZaznaczonych", PL = "Brak zaznaczonych dokumentów" };
		public Scope Scope { get; set; }

		/// <summary>
		/// Sets the status with the BrakZaznaczonych key as reason and ignores names the scope does
		/// not register.
		/// </summary>
		private void SetCommandStatusIfExists(string commandName, GinaCommandStatus status)
		{
			if (Scope.Commands.ContainsKey(commandName)) Scope.Commands[commandName].SetStatus(lkBrakZaznaczonych.Key, status);
		}

		public ICollection<string> CommandNamesToRegister()
		{
			return null;
		}

		/// <summary>
		/// Read as the export folder path and passed to the configuration editor as the item to
		/// select.
		/// </summary>
		private string sciezkaDlaFakturSprzedazyConfigKey = "Handel.ECOD.SciezkaDlaFaktursprzedazy";

		public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
		{
			// Without a scope nothing is registered; the export command is offered for an empty
			// DistinctName or "FakturySprzedazy" or "KorektySprzedazy", and nothing otherwise.
			if (Scope == null) return new List<Action<CommandExecutionContext>>();

			var kay = Scope.DistinctName;

			if (kay == null || kay.IsNullOrEmpty()) return new List<Action<CommandExecutionContext>> { cmdEksportFakturyDoECOD };
			if(kay == "FakturySprzedazy" || kay == "KorektySprzedazy")  return new List<Action<CommandExecutionContext>> { cmdEksportFakturyDoECOD };
			return new List<Action<CommandExecutionContext>>();
		}

		public void Evaluate(CommandObject command)
		{
		}
	}
}
