/*
 * Settles hanRozrachunek entries chosen in a multi-select browser against each other. The base
 * class accepts only browser scopes of that exact type, opens a settlement document in a
 * window-rooted editor, and fills one settlement position from a query row. The derived class
 * listens to focus changes and checks that the focused rows share one counterparty and one
 * currency. It picks the main entry, stores it in IdRozrachunku and IdPodmiotu, and enables or
 * disables the Rozlicz command. When run, the command loads the document, appends positions from a
 * stored procedure and then opens the editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using UiTargets = SELTENIX.Core.Client.UiTargets;


namespace SELTENIX.ERP.Mag.Client.Commands
{
	public class RozliczBaseCommands : RegisteredCommandsProvider
	{
		public override bool FitsScope(Scope scope)
		{
			// The scope must be both an IBusinessScope and a MultipleBusinessViewScope, and the
			// `==` test matches hanRozrachunek exactly, so a derived scoped type is rejected.
			return scope is IBusinessScope
			   && scope is MultipleBusinessViewScope
			   && ((IBusinessScope)scope).ScopedType == typeof(hanRozrachunek);
		}

		#region Property Section

		public ICheckProvider CheckProvider
		{
			get
			{
				// The `as` cast gives null when the data set does not implement ICheckProvider,
				// which is why callers use `?.`.
				return Scope.DataSet as ICheckProvider;
			}
		}

		#endregion Property Section

		#region Method Section

		/// <summary>
		/// Keeps the Odswiez command visible by passing true.
		/// </summary>
		public void OtworzRozliczenia(CommandExecutionContext cec, hanRozrachunekRozliczenie dok)
		{
			OtworzRozliczenia(cec, dok, true);
		}

		public void OtworzRozliczenia(CommandExecutionContext cec, hanRozrachunekRozliczenie dok, bool Odswiez)
		{
			// The editor is a child of the current browser scope, so the Save handler below can
			// refresh that browser.
			UpdateScope updateScope = new UpdateScope(Scope);

			updateScope.ScopedType = typeof(hanRozrachunekRozliczenie);
			updateScope.ObjectToEdit = dok;
			updateScope.ParentScope = Scope;
			updateScope.UiTarget = UiTargets.StackTarget.RootInWindow;
			// The handler runs after registration, so the "Odswiez" entry is looked up only once
			// the editor's commands exist.
			if (!Odswiez)
				updateScope.AddHandler(ScopeEvent.AfterCommandsRegistered, (os, es) =>
				{
					updateScope.Commands["Odswiez"].SetStatus("niedostepna", GinaCommandStatus.Hidden);
				});


			// After a completed Save, checked rows are cleared and the browser is refreshed so the
			// list shows the new balances.
			updateScope.AddCommandHandler(ExecutionStage.Done, "Save", (os, es) =>
				{
					CheckProvider?.ClearChecked();
					Scope.Commands["Refresh"].Execute();
				});

			// BeginRun is asynchronous; completion of cec is handed to the scope, so the command
			// is not finished when this method returns.
			updateScope.BeginRun(cec.CompletedAsyncHandler);

		}

		#endregion Method Section

		/// <summary>
		/// Saldo and Kwota are stored as absolute values. In FIFO mode the proposed amount is
		/// min(dok.Pozostalo, |Saldo|), e.g. Pozostalo 300 and Saldo -500 give 300; in manual mode
		/// it stays 0.
		/// </summary>
		public static void UstawPozycje(hanRozrachunekRozliczenie dok, PropertyAccessor accessor, PozycjaRozliczenia poz, bool fifo)
		{
			poz.IdRozrachunku = (long)accessor["IdRozrachunku"];
			decimal val = 0;
			if (fifo)
				val = Math.Min(dok.Pozostalo, Math.Abs((decimal)accessor["Saldo"]));
			
			poz.NumerDokumentu = (string)accessor["Numer"];
			// NumerObcy is optional: it is copied only when the column exists and its value is not
			// null.
			if (accessor.HasProperty("NumerObcy") && accessor["NumerObcy"] != null)
				poz.NumerObcy = (string)accessor["NumerObcy"];

			// The direct casts require both dates to be present in the row.
			poz.TerminPlatnosci = new DateTime?((DateTime)accessor["TerminPlatnosci"]);
			poz.DataWystawienia = new DateTime?((DateTime)accessor["DataWystawienia"]);
			poz.LoadProperty<decimal>(PozycjaRozliczenia.SaldoProperty, Math.Abs((decimal)accessor["Saldo"]));
			poz.LoadProperty<decimal>(PozycjaRozliczenia.PozostaloProperty, Math.Abs((decimal)accessor["Saldo"]));
			poz.LoadProperty<decimal>(PozycjaRozliczenia.KwotaPierwotnaProperty, Math.Abs((decimal)accessor["Kwota"]));
			poz.LoadProperty<decimal>(PozycjaRozliczenia.DoRozliczaniaProperty, Math.Abs((decimal)accessor["Saldo"]));
			poz.KwotaRozliczenia = val;
			//Czy podczas wczytania jest zablokowany
			if ((int)accessor["CzyZablokowany"] == 1)
			{
				// For a locked row, the login and lock date are copied only when neither is null
				// nor DBNull.
				if (accessor["LoginUzytkownika"] != null && accessor["LoginUzytkownika"] != DBNull.Value)
					poz.ZablokowanyPrzezUzytkownika = (string)accessor["LoginUzytkownika"];
				if (accessor["DataZakladaniaSemafor"] != null && accessor["DataZakladaniaSemafor"] != DBNull.Value)
					poz.LoadProperty<DateTime?>(PozycjaRozliczenia.ZablokowanyOdProperty, new DateTime?((DateTime)accessor["DataZakladaniaSemafor"]));
				// A locked row is not editable, and MarkClean keeps the loaded values from
				// counting as user changes.
				poz.CzyEdytowana = false;
				poz.MarkClean();
			}
			else
			{
				poz.CzyEdytowana = true;
			}
			// With a zero amount the row starts unchecked; with a nonzero amount and Pozostalo at
			// 0 it starts checked; otherwise Rozlicz is left as loaded.
			if (poz.KwotaRozliczenia == 0)
				poz.LoadProperty<bool?>(PozycjaRozliczenia.RozliczProperty, new bool?(false));
			else if (poz.Pozostalo == 0)
				poz.LoadProperty<bool?>(PozycjaRozliczenia.RozliczProperty, new bool?(true));
			//jeżeli tryb manula i pozycja nie jest pusta
			if (!fifo && poz.CzyEdytowana)
			{
				// In manual mode editable rows always start unchecked, and MarkClean clears the
				// dirty state again.
				poz.LoadProperty<bool?>(PozycjaRozliczenia.RozliczProperty, new bool?(false));
				poz.MarkClean();
			}
		}


	}

	public class RozliczCommands : RozliczBaseCommands
	{
		/// <summary>
		/// Main entry and counterparty chosen by the focus handler and read by
		/// cmdRozliczRozrachunek; 0 means no valid choice has been made yet.
		/// </summary>
		private long IdRozrachunku = 0;
		private long IdPodmiotu = 0;

		[GinaCommand(RootKey = "Rozlicz"
			, Frequency = -0.99f, IsDsChecked = true, IsDsCurrent = true )]
		[AppVars(SettingsLine = "off:False")]
		public void cmdRozliczRozrachunek(CommandExecutionContext cec)
		{
			// With no main entry, the command finishes without an error and does nothing.
			if (IdRozrachunku == 0)
			{
				cec.Finished();
				return;
			}

			// Loads the settlement document for the main entry and counterparty; a load error
			// finishes the command with that error.
			hanRozrachunekRozliczenie.BeginGet(new hanRozrachunekRozliczenie.RozrachunekKontrahenta(IdRozrachunku, IdPodmiotu), (o, e) =>
			{
				if (e.Error != null)
				{
					cec.Finished(e);
					return;
				}
				hanRozrachunekRozliczenie dok = e.Object;
				//Słownik pozycji rozliczneń 
				Dictionary<long, PozycjaRozliczenia> dic = new Dictionary<long, PozycjaRozliczenia>();
				// Positions already on the document, keyed by IdRozrachunku; the first one wins on
				// duplicates. The map is used to skip rows that are already present.
				foreach (PozycjaRozliczenia item in dok.PozycjeRozliczenia)
				{
					if (!dic.ContainsKey(item.IdRozrachunku))
						dic.Add(item.IdRozrachunku, item);
				}

				int numerSeryjny = 0;
				// With several focused rows, only the other selected entries are fetched; with one
				// row, all entries of the counterparty are fetched.
				if (Scope.DataSet.ObjectsInFocus.Count > 1)
				{
					StringBuilder sb = new StringBuilder();
					foreach (var row in Scope.DataSet.ObjectsInFocus.Objects)
					{
						// Counts every row visited, skipped ones included.
						numerSeryjny++;

						PropertyAccessor fields = row.GetPropertyValueAccessor();
						long lId = (long)fields["IdRozrachunku"];
						if (lId == IdRozrachunku)
							continue;
						//jeżeli id dokumentu juz istnieje, to nie dodaj
						if (dic.ContainsKey(lId))
							continue;
						// Builds a comma-separated id list, e.g. "15,22" when rows 10, 15 and 22
						// are focused and 10 is the main entry.
						if (sb.Length > 0)
							sb.Append(",");
						sb.Append(lId.ToString());
					}

					// Arguments go in the order session id, id list, currency id; quotes in the
					// session id are doubled for the SQL literal.
					string sql = string.Format("exec hanPrPobierzRozrachunki '{1}','{0}',{2}", sb.ToString(), Ops.CurrentSession.SessionId.ToString().Replace("'", "''"), dok.Rozrachunek.IdWaluty.Value);
					if(numerSeryjny>0)
						StoredProcedures.BeginExecuteDataSetQuery(sql, (os, es) =>
					{
						if (es.Error != null)
						{
							cec.Finished(es);
							return;
						}
						// Server rows are filtered again against the main entry and existing
						// positions, then added in FIFO mode so amounts are pre-filled.
						foreach (DataRow row in es.Key.DataSet.Tables[0].Rows)
						{
							long lId = (long)row["IdRozrachunku"];
							//jeżeli id dokumentu juz istnieje, to nie dodawaj
							if (lId == dok.Rozrachunek.IdRozrachunku)
								continue;
							if (dic.ContainsKey(lId))
								continue;
							PozycjaRozliczenia poz = dok.PozycjeRozliczenia.AddNew();
							PropertyAccessor fields = row.GetPropertyValueAccessor();

							UstawPozycje(dok, fields, poz, true);

						}
						// The editor opens only inside the callback, after all positions have been
						// added.
						OtworzRozliczenia(cec, dok);
					});
					// Without a query the editor is opened straight away.
					else
						OtworzRozliczenia(cec, dok);
				}
				else
				{
					// Arguments are counterparty, session id, main entry and currency.
					string sql = string.Format("exec hanPrPobierzRozrachunkiPodmiotu {0},'{1}',{2},{3}", dok.Rozrachunek.IdPodmiotu.Value, Ops.CurrentSession.SessionId.ToString().Replace("'", "''"), dok.Rozrachunek.IdRozrachunku, dok.Rozrachunek.IdWaluty.Value);

					StoredProcedures.BeginExecuteDataSetQuery(sql, (os, es) =>
						{
							if (es.Error != null)
							{
								cec.Finished(es);
								return;
							}
							foreach (DataRow row in es.Key.DataSet.Tables[0].Rows)
							{
								long lId = (long)row["IdRozrachunku"];
								//jeżeli id dokumentu jest takie samo jak głowny rozrachunek, to nie dodawaj
								if (lId == dok.Rozrachunek.IdRozrachunku)
									continue;
								//jeżeli id dokumentu juz istnieje, to nie dodaj
								if (dic.ContainsKey(lId))
									continue;
								PozycjaRozliczenia poz = dok.PozycjeRozliczenia.AddNew();
								PropertyAccessor fields = row.GetPropertyValueAccessor();
								// Manual mode: amounts start at 0 and the user chooses which rows
								// to settle.
								UstawPozycje(dok, fields, poz, false);

							}
							OtworzRozliczenia(cec, dok);
						});
				}

			});

		}

		#region Checkable

		/// <summary>
		/// Its Key is passed as the reason text when the command status is set.
		/// </summary>
		public static LocalizationKey lkNieWybranoElementowSpelniajacychKryterium = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.UserMessage,
			Key = "NieWybranoElementowSpelniajacychKryterium",
			PL = "Nie wybrano elementów spełniających kryterium"
		};

		
		/// <summary>
		/// Re-evaluates the command's availability every time the focused set changes.
		/// </summary>
		public override void AfterCommandsRegistered()
		{

			Scope.DataSet.ObjectsInFocus.Changed += new EventHandler((object o, EventArgs e) => { BrowserhanZamowienieCommands_CheckedChanged(this, EventArgs.Empty); });

    }

		/// <summary>
		/// Scans the focused rows. A counterparty or currency mismatch, or more than one entry of
		/// each kind, sets same to false and stops the scan.
		/// </summary>
		void BrowserhanZamowienieCommands_CheckedChanged(object sender, EventArgs e)
		{
			//zapamiętaj
			long firstObjectId = 0;
			//czy wszystkie te same kontrahenci
			bool same = true;
			// Zero serves as "not set yet" for this value and for IdWaluty below.
			long idKontrachenta = 0;
			int iloscObiektowPrzychodowych = 0;
			int iloscObiektowRozchodowych = 0;
			long firstObjectIdPrzychodu = 0;
			long firstObjectIdRozchodu = 0;
			int iloscObiektow = 0;
			int IdWaluty=0;
			//pobieranie wszystkich 
			foreach (var row in Scope.DataSet.ObjectsInFocus.Objects)
			{
				iloscObiektow++;
				PropertyAccessor fields = row.GetPropertyValueAccessor();
				
				//pierwszy obiekt
				if (idKontrachenta > 0)
				{
					//nie ten sam kontrahent
					if (idKontrachenta != (long)fields["IdPodmiotu"])
					{
						same = false;
						break;
					}
				}
				else
					idKontrachenta = (long)fields["IdPodmiotu"];

				if (IdWaluty > 0)
				{
					//nie taka sama waluta
					if (IdWaluty != (int)fields["IdWaluty"])
					{
						same = false;
						break;
					}
				}
				else
					IdWaluty = (int)fields["IdWaluty"];

				long idrozrachunku = (long)fields["IdRozrachunku"];
				// Typ below 1 counts as przychód, anything else as rozchód.
				if ((int)fields["Typ"] < 1)
				{
					iloscObiektowPrzychodowych++;
					if (firstObjectIdPrzychodu == 0)
						firstObjectIdPrzychodu = idrozrachunku;
				}
				else
				{
					iloscObiektowRozchodowych++;
					if (firstObjectIdRozchodu == 0)
						firstObjectIdRozchodu = idrozrachunku;
				}
				if (firstObjectId == 0)
					firstObjectId = idrozrachunku;

				//Jezeli mamy więcej niż jeden przychód i jeden rozchód

				if (iloscObiektowPrzychodowych > 1 && iloscObiektowRozchodowych > 1)
				{
					same = false;
					break;
				}
			}
			//jezeli ten sam kontrhaent i waluta
			if (same)
			{
				// The command is enabled for a mix of both kinds.
				if (iloscObiektowRozchodowych != 0 && iloscObiektowPrzychodowych != 0)
				{
					//jest jeden przychód i jeden rozchód, wybierz IdRozrachunku
					if (iloscObiektowRozchodowych == 1 && iloscObiektowPrzychodowych == 1)
					{
						// One of each: the first focused row is used, whichever kind it is.
						IdRozrachunku = firstObjectId;
					}
					//jeżeli brak rozchodó
					else if (iloscObiektowRozchodowych == 0)
					{
						IdRozrachunku = firstObjectIdPrzychodu;
					}
					//jeżeli brak przychodów
					else if (iloscObiektowPrzychodowych == 0)
					{
						IdRozrachunku = firstObjectIdRozchodu;
					}
					else
					{
						// One kind is single and the other multiple, so the single one is chosen.
						// For example, 1 przychód and 3 rozchody give firstObjectIdPrzychodu,
						// while 3 przychody and 1 rozchód give firstObjectIdRozchodu.
						if (iloscObiektowPrzychodowych > 1)
							IdRozrachunku = firstObjectIdRozchodu;
						else
							IdRozrachunku = firstObjectIdPrzychodu;
					}
					//Odblokowanie komendy
					Scope.Commands[cmdRozliczRozrachunek].SetStatus(lkNieWybranoElementowSpelniajacychKryterium.Key, GinaCommandStatus.Enabled);
				}
				else //albo sami przychody lub rozchody
				{
					// A single row of one kind is used directly; several rows of the same kind
					// disable the command.
					if (iloscObiektow == 1)
						UstawDlaAccessor(Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValueAccessor());
					else
						Scope.Commands[cmdRozliczRozrachunek].SetStatus(lkNieWybranoElementowSpelniajacychKryterium.Key, GinaCommandStatus.Disabled);
				}
			}
			//jeżeli rozne kontrahenci, lub waluty 
			else
			{
				// Disabling leaves the previous IdRozrachunku unchanged.
				Scope.Commands[cmdRozliczRozrachunek].SetStatus(lkNieWybranoElementowSpelniajacychKryterium.Key, GinaCommandStatus.Disabled);
			}

				// Set from the first row's counterparty even when the command has been disabled.
				if (idKontrachenta>0)
					IdPodmiotu = idKontrachenta;

		}


		/// <summary>
		/// Takes both the main entry and the counterparty from one row and enables the command.
		/// </summary>
		void UstawDlaAccessor(PropertyAccessor currentAccessor)
		{
			IdRozrachunku = (long)currentAccessor["IdRozrachunku"];
			Scope.Commands[cmdRozliczRozrachunek].SetStatus(lkNieWybranoElementowSpelniajacychKryterium.Key, GinaCommandStatus.Enabled);

			//Kontrahent
			IdPodmiotu = (long)currentAccessor["IdPodmiotu"];
		}



		#endregion Checkable

	}
}
