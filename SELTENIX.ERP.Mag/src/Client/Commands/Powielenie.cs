/*
 * Adds a duplicate command to the sales-invoice browser that copies one or many selected
 * hanDokumentHandlowy documents. Focus changes decide whether the command is visible. Before
 * permissions are read, the shared permission entry is set to Create for the current row's
 * document type. A single document is copied on the server and opened in an insert form that
 * refreshes the browser after Save. Several documents are copied by a server command behind a
 * progress form, after a confirmation that may offer a shortage-handling choice, and the results
 * are listed in a separate form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	public class Powielenie : RegisteredCommandsProvider
	{
		public static LocalizationKey lkTylkoDlaFaktury = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "TylkoDlaFaktury",
			PL = "Operacja dostępna tylko dla faktur sprzedaży (FS)",
			PurposeEnum = LocalizationPurposeEnum.MessageInformation
		};

		public static LocalizationKey lkCzyPowielicFakture = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "CzyPowielicFakture",
			PL = "Czy napewno chcesz powielić wybraną fakturę ?",
			PurposeEnum = LocalizationPurposeEnum.MessageQuestion
		};

		public static LocalizationPattern lkCzyPowielicFaktury = new LocalizationPattern("SELTENIX.ERP.Mag")
		{
			Pattern = "CzyPowielicFaktury{0}",
			PL = @"Wybrano {0} faktur. Czy napewno chcesz powielić faktury ?",
			PurposeEnum = LocalizationPurposeEnum.MessageQuestion
		};

		public static LocalizationKey lkPominCalaFaktureWPrzypadkuBrakuTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
		{ 
			Key = "PominCalaFaktureWPrzypadkuBrakuTowaru", 
			PL = "Pomiń całą fakturę w przypadku brak towaru.", 
			PurposeEnum = LocalizationPurposeEnum.PropertyDescription 
		};

		public static LocalizationKey lkDostosujIloscDoIloscDostepna = new LocalizationKey("SELTENIX.ERP.Mag")
		{ 
			Key = "DostosujIloscDoIloscDostepna", 
			PL = "Dostosuj ilość na fakturze do ilości dostępnej. (pomiń pozycję w przypadku brak towaru)", 
			PurposeEnum = LocalizationPurposeEnum.PropertyDescription 
		};

		/// <summary>
		/// Holds one Create permission whose property name and value are overwritten before each
		/// permission read, so every read reuses this single instance.
		/// </summary>
		private List<PermissionsAttribute> patts = new List<PermissionsAttribute> { 
			new PermissionsAttribute 
			{ 
				Action = BusinessActions.Create
			}
		};

		public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
		{
			// Only browser scopes over hanDokumentHandlowy named FakturySprzedazy qualify; the
			// IBusinessScope cast is evaluated only after the BrowserScope test succeeds.
			return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy) && scope.DistinctName == "FakturySprzedazy";
		}

		public ICheckProvider CheckProvider
		{
			get 
			{
				// Null when the data set does not implement ICheckProvider.
				return Scope.DataSet as ICheckProvider;
			}
		}

		public override void AfterCommandsRegistered()
		{
			CommandObject ccReload = Scope.Commands[cmdPowiel];
			Scope.DataSet.ObjectsInFocus.Changed += (o, e) =>
			{
				BrowserhanZamowienieCommands_CheckedChanged(this, EventArgs.Empty);
			};
			// Hooking the permission read makes the check depend on the document type of the row
			// that is current at that moment.
			ccReload.OnBeforeReadPermissions += pcmd_OnBeforeReadPermissions;
		}

		void pcmd_OnBeforeReadPermissions(object sender, EventArgs e)
		{
			CommandObject cd = (CommandObject)sender;
			object x = Scope.DataSet.Current;
			// With no current row the command keeps whatever permissions it already had.
			if(x != null)
			{
				object zid = x.GetPropertyValue("IdTypuDokumentu");
				// The type id is parsed from its string form, so any boxed integer type is
				// accepted.
				long dok = long.Parse(zid.ToString());
				patts[0].PropertyName = "IdTypuDokumentu";
				patts[0].PropertyValue = dok;
				cd.Permissions = patts;
			}
		}

		void BrowserhanZamowienieCommands_CheckedChanged(object sender, EventArgs e)
		{
			bool tylkoJedenTyp = true;
			int idTypuDok = 0;
			// Remembers the first focused object's type and stops scanning at the first object
			// whose type differs.
			foreach (var f in Scope.DataSet.ObjectsInFocus.Objects)
			{
				PropertyAccessor acff = f.GetPropertyValueAccessor();
				if(idTypuDok > 0)
				{
					if(idTypuDok != (int)acff["IdTypuDokumentu"])
					{
						tylkoJedenTyp = false;
						break;
					}
				}
				else
					idTypuDok = (int)acff["IdTypuDokumentu"];
			}
			// With nothing in focus idTypuDok stays 0 and the status is left unchanged. For
			// example, types Faktura and Faktura show the command, while Faktura and Paragon hide
			// it.
			if(idTypuDok > 0)
			{
				if(tylkoJedenTyp)
				{
					if(idTypuDok == (int)TypDokumentuEnum.Faktura)
						Scope.Commands[cmdPowiel].SetStatus(lkTylkoDlaFaktury.Key, GinaCommandStatus.Visible);
					else
						Scope.Commands[cmdPowiel].SetStatus(lkTylkoDlaFaktury.Key, GinaCommandStatus.Hidden);

				}
				else
					Scope.Commands[cmdPowiel].SetStatus(lkTylkoDlaFaktury.Key, GinaCommandStatus.Hidden);
			}
		}

		[GinaCommand(Frequency = -0.999f, MakesProcessing = true, CategoryKey = GinaCategoryPack.kAdd, RootKey=GinaCategoryPack.kCrud, Paralell=false, IsDsChecked=true, IsDsCurrent=true)]
		[AppVars(SettingsLine = srFunctionality.AllowProcessingText)]
		public void cmdPowiel(CommandExecutionContext cec)
		{
			List<long> ids = new List<long>();
			StringBuilder sb = new StringBuilder();
			// Collects ids both as a list and as a comma-separated string; the comma goes before
			// every id after the first, so ids 5 and 7 give "5,7".
			foreach (var f in Scope.DataSet.ObjectsInFocus.Objects)
			{
				PropertyAccessor acff = f.GetPropertyValueAccessor();
				ids.Add((long)acff["IdDokumentu"]);
				if(ids.Count > 1)
					sb.Append(",");
				sb.Append(((long)acff["IdDokumentu"]).ToString());
			}
			// No focused documents finishes at once, one document takes the single-copy path, and
			// more than one takes the batch path.
			if(ids.Count == 0)
			{
				cec.Finished();
				return;
			}
			else if(ids.Count > 1)
			{
				PowielFaktury(cec, ids, sb);
			}
			else
			{
				PowielFakture(cec, ids[0]);
			}
		}
		private void PowielFakture(CommandExecutionContext cec, long id)
		{
			PowielFakture pfatura = new PowielFakture(id);

			// The copy is prepared on the server; on error the context is finished with that
			// error.
			DataPortal.BeginExecute(pfatura, (o, e) =>
			{
				if (e.Error != null)
				{
					cec.Finished(e);
					return;
				}
				InsertScope insertScope = new InsertScope(Scope);
				insertScope.ScopedType = typeof(hanDokumentHandlowy);
				// Each server message is shown in the insert form as the item name followed by the
				// localized message.
				if(e.Object.Komunikaty.Count > 0)
				{
					foreach (var c in e.Object.Komunikaty)
					{
						insertScope.Messages.Add(new GinaMessage() { Message = string.Format("{0} - {1}", c.NazwaTowaru, Cops.Localization.LocalizeEncoded(c.Komunikat)) });
					}
				}
				// After Save, the browser is refreshed and asked to select the new document's id.
				insertScope.AddCommandHandler(ExecutionStage.OnFinished, "Save", (os, es) =>
				{
					CommandExecutionContext cect = Scope.Commands["Refresh"].MakeContext();
					cect.ContextObjects["UidToSelect"] = insertScope.DataSet.CurrentId;
					cect.Execute();
				});
				insertScope.ObjectToEdit = e.Object.HanDokumentHandlowy;


				// The command finishes when the insert form closes.
				insertScope.BeginRun(cec.FinishedAsyncHandler);
			});

		}

		private void PowielFaktury(CommandExecutionContext cec, List<long> ids, StringBuilder sb)
		{
			// The id string holds only digits and commas taken from long values. The query returns
			// 1 when any line of the chosen documents has RodzajTowaru 1, and 0 otherwise.
			string q = string.Format(@"if exists (select * from hanPozycjaDokumentuHandlowego where IdDokumentu in ({0}) and RodzajTowaru=1)
                select 1
              else
                select 0", sb.ToString());

			StoredProcedures.BeginExecuteDataSetQuery(q, (op, ep) =>
			{
				if (ep.Error != null)
				{

					cec.Finished(ep);
					return;
				}
				string tekst = null;
				if (ids.Count == 1)
					tekst = lkCzyPowielicFakture.Localize();
				else
					tekst = lkCzyPowielicFaktury.Localize(ids.Count);

				MsgBox mb = new MsgBox() { MessageText = tekst, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo };
				DevExpress.XtraEditors.CheckEdit chb = new DevExpress.XtraEditors.CheckEdit();
				chb.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
				chb.Properties.AutoHeight = true;
				// Both check boxes share radio group index 1, so checking one unchecks the other.
				chb.Properties.RadioGroupIndex = 1;
				chb.Checked = true;
				chb.Text = lkPominCalaFaktureWPrzypadkuBrakuTowaru.Localize();
				chb.Dock = System.Windows.Forms.DockStyle.Top;
				DevExpress.XtraEditors.CheckEdit chb2 = new DevExpress.XtraEditors.CheckEdit();
				chb2.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
				chb2.Properties.AutoHeight = true;
				chb2.Properties.RadioGroupIndex = 1;
				chb2.Checked = false;
				chb2.Text = lkDostosujIloscDoIloscDostepna.Localize();
				chb2.Dock = System.Windows.Forms.DockStyle.Top;
				DevExpress.XtraEditors.PanelControl radioGroup1 = new DevExpress.XtraEditors.PanelControl();
				radioGroup1.Name = "radioGroup1";
				radioGroup1.Dock = System.Windows.Forms.DockStyle.Bottom;
				radioGroup1.Controls.AddRange(new System.Windows.Forms.Control[] { 
					chb2, 
					chb});

				// The choice panel is attached to the dialog only when the query returned 1.
				if ((int)ep.Key.DataSet.Tables[0].Rows[0][0] == 1)
				{
					mb.CustomContentInfo = new CustomContentInfo() { HideMessageText = false, Control = radioGroup1 };
				}

				// Any answer other than Yes finishes the command without copying.
				if (mb.Show() != MsgBoxResult.Yes)
				{
					cec.Finished();
					return;
				}

				// The same new identifier is given both to the progress form's Podstep and to the
				// server command.
				Guid gid = Guid.NewGuid();
				FormScope pss = new FormScope(Scope, "ProgressServerForm");
				Podstep po = new Podstep()
				{
					IdZadania = gid
				};
				pss.Elements["DS"] = po;
				pss.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;

				// The last argument is 0 when skipping the whole invoice is chosen and 1
				// otherwise. When the panel is not shown, chb keeps its default of checked, which
				// gives 0.
				PowielenieFaktur pp = new PowielenieFaktur(gid, sb.ToString(), DateTime.Now, chb.Checked ? 0 : 1);

				DataPortal.BeginExecute(pp,
					(o, e) =>
					{
						// Results are handled only inside the progress form's Close callback; if
						// the form is disposing or has no Close command, nothing further runs
						// here.
						if (!pss.IsDisposing)
							if (pss.Commands.ContainsKey("Close"))
								pss.Commands["Close"].Execute((o2, e2) =>
								{
									// A server error is shown and stops processing; a Close error
									// is shown but processing continues.
									if(e.WhenErrorThenShow())
										return;
									e2.WhenErrorThenShow();

									if (e.Object != null && e.Object.Komunikaty.Count > 0)
									{
										FormScope bscin = new FormScope(Scope, "PowielWynik");
										long? nid;
										nid = null;
										// If several messages carry a new invoice id, the last one
										// wins and is selected after the refresh.
										foreach (PowielInfo fi in e.Object.Komunikaty)
										{
											if (fi.IdNowejFaktury.HasValue)
												nid = fi.IdNowejFaktury;
										}
										if (nid != null)
										{
											CommandExecutionContext cect = Scope.Commands["Refresh"].MakeContext();
											cect.ContextObjects["UidToSelect"] = nid.Value;
											cect.Execute();
										}
										else
										{
											Scope.Commands["Refresh"].Execute();
										}

										bscin.Elements["DS"] = e.Object.Komunikaty;

										bscin.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;

										bscin.BeginRun((or, er) =>
										{
										});

									}
									else
									{
										Scope.Commands["Refresh"].Execute();
									}
								});
					});

				// The command finishes when the progress form ends.
				pss.BeginRun(cec.FinishedAsyncHandler);
			});



		}
	}
}
