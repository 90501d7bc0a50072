/*
 * Drives an editor view for the current hanRozrachunek in the scope's data set. When the current
 * record changes, it initialises the business controller once and posts or removes a warning
 * message. It also wires autocomplete lookups for the payer, the currency and the point of sale.
 * Payer and currency selections either set related objects directly or start an asynchronous fetch
 * that freezes the UI until the callback unfreezes it and writes the result onto the record. The
 * currency decides whether the exchange-rate command is available, and that command opens a rate
 * browser whose Select commit copies the chosen rate onto the record. Scope must be assigned
 * before CurrentChanged, the lookups or the command run, because each casts it and reads its data
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;

using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.WinForms;
using VersionInfo = SELTENIX.Core.Client.VersionInfo;
using EventArgsExt = SELTENIX.Core.Interfaces.Extenders;

namespace SELTENIX.ERP.Mag.WinForms
{
	class hanRozrachunekEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
	{
		private hanRozrachunekEditorControl _view = null;

		public hanRozrachunekEditorPresenter(IView view)
		{
			// The cast throws InvalidCastException for any view that is not a
			// hanRozrachunekEditorControl; the View setter behaves the same way.
			_view = (hanRozrachunekEditorControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (hanRozrachunekEditorControl)value; }
		}

		ViewScope _scope = null;

		public ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		#region lokalizacja

		/// <summary>
		/// Text of the scope message that CurrentChanged posts when the record's document type
		/// category is not 5.
		/// </summary>
		public static LocalizationKey lkRozrachunekAutomatyczny = new LocalizationKey(ERP.Mag.BO.Constants.NamespaceName)
			{
				PurposeEnum = LocalizationPurposeEnum.IncludeInOneResourceFile,
				Key = "hanRozrachunek.RozrachunekAutomatyczny",
				PL = "Rozrachunek automatyczny, zmodyfikuj dokument pierwotny"
			};

		#endregion

		#region IPresenter Members

		public void Created()
		{
			_view.Created();
		}
		public void BeforeShow()
		{
		}
		public void AfterShow()
		{
			_view.AfterShow();
			UstawPunktSprzedazy();
		}

		private void UstawPunktSprzedazy()
		{
			// Shown only when the variant is neither St nor Light and more than one location is
			// configured; with a single location the field is hidden in every variant.
			_view.UstawWidocznoscPunktSprzedazy(VersionInfo.ApplicationVariant != AppVariantEnum.St
				&& VersionInfo.ApplicationVariant != AppVariantEnum.Light
				&& ERP.Mag.BO.Konfig.IloscLokalizacji > 1);
		}

		public hanRozrachunek hanRozrachunek
		{
			// Read afresh from the data set on every access; a current item of another type makes
			// the cast throw.
			get { return (hanRozrachunek)((Scope)Scope).DataSet.Current; }
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

		public void CurrentChanged(bool firstTime)
		{
			if (firstTime)
			{
				// If Scope is not a SingleBusinessViewScope, sbvs is null and the next line throws
				// NullReferenceException.
				SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;
				IBusinessController controller = Mag.Client.Cops.Business.Controllers[sbvs.ScopedType];
				if (controller != null) controller.Init(sbvs);
			}

			hanRozrachunek roz = ((Scope)Scope).DataSet.Current as hanRozrachunek;
			((Scope)Scope).Messages.Remove("RozrachunekAutomatyczny");
			if (roz != null && roz.IdTypuDokumentu.HasValue)
			{
				// The Value calls throw if the category is missing. Category 5 posts no message;
				// any other category, such as 1, posts the warning.
				int kodKategorii = Mag.Client.Cops.LocalCache.TypyDokumentu[roz.IdTypuDokumentu.Value].KodKategorii.Value;
				if (kodKategorii != 5)
				{
					((Scope)Scope).Messages.Add(new GinaMessage
					{
						Name = "RozrachunekAutomatyczny",
						Message = lkRozrachunekAutomatyczny.Localize()
					});
				}
			}

			// A record without a currency object leaves the command and view state as set for the
			// previous record.
			if (roz != null && roz.finWaluta != null)
				UstawWidocznoscWalute(!roz.finWaluta.CzyWalutaBazowa);
		}

		internal void InitLookupPlatnikRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem properties)
		{
			Mag.Client.Lookups.PodmiotLookupConfiguration.MakeStandardConfiguration(properties);

			properties.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
			{
				// An empty selection returns early and leaves the record's payer unchanged.
				if (e.FoundObject == null) return;

				hanRozrachunek roz = _view.BindingSource.Current as hanRozrachunek;

				if (e.FoundObject is konKontrahent)
				{
					roz.konKontrahent = (konKontrahent)e.FoundObject;
				}
				else if (e.FoundObject is praPracownik)
				{
					roz.praPracownik = (praPracownik)e.FoundObject;
				}
				else if (e.FoundObject is sloUrzad)
				{
					roz.sloUrzad = (sloUrzad)e.FoundObject;
				}
				else
				{
					// Untyped results are read by property name in a fixed priority: Typ first,
					// then IdKontrahenta, IdPracownika and IdUrzedu. The branch taken both sets
					// IdPodmiotu and records which kind of entity to fetch.
					PropertyAccessor pa = e.FoundObject.GetPropertyValueAccessor();
					string czySzukanoWbazieGlobalnej = "";
					if (pa.HasProperty("Typ"))	// obniżenie cen zwraca idpodmiotu w pored typu, które nie jest używane
					{
						czySzukanoWbazieGlobalnej = (string)pa["Typ"];
						roz.IdPodmiotu = (long)pa["IdPodmiotu"];
					}
					else if (pa.HasProperty("IdKontrahenta"))
					{
						czySzukanoWbazieGlobalnej = "Kontrahent";
						roz.IdPodmiotu = (long)pa["IdKontrahenta"];
					}
					else if (pa.HasProperty("IdPracownika"))
					{
						czySzukanoWbazieGlobalnej = "Pracownik";
						roz.IdPodmiotu = (long)pa["IdPracownika"];
					}
					else if (pa.HasProperty("IdUrzedu"))
					{
						czySzukanoWbazieGlobalnej = "Urząd";
						roz.IdPodmiotu = (long)pa["IdUrzedu"];
					}

					// Substring(3) drops the first three characters of the type name, so
					// konKontrahent gives "Kontrahent", matching the marker set above. If no
					// property matched, the marker stays empty and no fetch starts.
					if (czySzukanoWbazieGlobalnej.Equals(typeof(konKontrahent).Name.Substring(3)))
					{
						konKontrahent.DokumentHandlowyCriteria criteria = new konKontrahent.DokumentHandlowyCriteria(roz.IdPodmiotu.Value);
						konKontrahent.BeginGet(criteria, delegate(object o2, Csla.DataPortalResult<konKontrahent> e2)
						{
							// Every fetch callback unfreezes the UI on both error and success, so
							// each Freeze call below is paired with one UnFreeze.
							Mag.Client.Cops.Ui.UnFreeze();
							if (e2.Error != null)
							{
								EventArgsExt.Process(e2);
							}
							else roz.konKontrahent = e2.Object;
						});
						Mag.Client.Cops.Ui.Freeze(hanDokumentFinansowyEditorPresenter.lkTrwaPobieranieDanychPodmiotu);
					}
					else if (czySzukanoWbazieGlobalnej.Equals(typeof(Mag.BO.praPracownik).Name.Substring(3)))
					{
						long criteria = roz.IdPodmiotu.Value;
						praPracownik.BeginGet(criteria, delegate(object o2, Csla.DataPortalResult<praPracownik> e2)
						{
							Mag.Client.Cops.Ui.UnFreeze();
							if (e2.Error != null)
							{
								EventArgsExt.Process(e2);
							}
							else roz.praPracownik = e2.Object;
						});
						Mag.Client.Cops.Ui.Freeze(hanDokumentFinansowyEditorPresenter.lkTrwaPobieranieDanychPodmiotu);

					}
					else if (czySzukanoWbazieGlobalnej.Equals("Urząd"))
					{
						long criteria = roz.IdPodmiotu.Value;
						sloUrzad.BeginGet(criteria, delegate(object o2, Csla.DataPortalResult<sloUrzad> e2)
						{
							Mag.Client.Cops.Ui.UnFreeze();
							if (e2.Error != null)
							{
								EventArgsExt.Process(e2);
							}
							else roz.sloUrzad = e2.Object;
						});
						Mag.Client.Cops.Ui.Freeze(hanDokumentFinansowyEditorPresenter.lkTrwaPobieranieDanychPodmiotu);
					}
				}
			};
		}

		public List<ViewScope> GetSubScopes()
		{
			// No sub-scopes are supplied to callers.
			return null;
		}

		#region waluty

		public static LocalizationKey lkTrwaPobieranieDanychWaluty = new LocalizationKey(ERP.Mag.BO.Constants.NamespaceName)
		   {
			   PurposeEnum = LocalizationPurposeEnum.OkniaKomunikaty,
			   Key = "TrwaPobieranieDanychWaluty",
			   PL = "Trwa pobieranie danych waluty."
		   };

		internal void InitLookupWaluta(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			Mag.Client.Lookups.finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);
			autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
			{
				if (e.FoundObject == null) return;
				// The rate is looked up for the configured NBP bank on the record's
				// DataWystawienia; the Value call throws if that date is unset.
				long idBankuNBP = ERP.Mag.BO.Konfig.IdBankuNBP;
				
				PropertyAccessor pa = e.FoundObject.GetPropertyValueAccessor();
				int idwaluty = (int)pa["IdWaluty"];
				
				finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(idwaluty, idBankuNBP, hanRozrachunek.DataWystawienia.Value, null),
					delegate(object o2, Csla.DataPortalResult<finWaluta> e2)
					{
						Mag.Client.Cops.Ui.UnFreeze();
						if (e2.Error != null)
						{
							EventArgsExt.Process(e2);
						}
						else
						{
							// The currency is replaced first, so the copied rate and the
							// visibility flag both come from the newly fetched object.
							hanRozrachunek.finWaluta = e2.Object;
							hanRozrachunek.KursWaluty = hanRozrachunek.finWaluta.AktualnyKurs;
							UstawWidocznoscWalute(!hanRozrachunek.finWaluta.CzyWalutaBazowa);
						}

					});
				Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychWaluty);
			};
		}

		private void UstawWidocznoscWalute(bool p)
		{
			// For a foreign currency the command goes to Enabled and for the base currency to
			// ReadOnly, both under the Niedostepne status; the view receives the same flag.
			if (p)
				((Scope)Scope).Commands[cmdWybierzKursWalut].SetStatus(Cst.Status.Niedostepne, GinaCommandStatus.Enabled);
			else
				((Scope)Scope).Commands[cmdWybierzKursWalut].SetStatus(Cst.Status.Niedostepne, GinaCommandStatus.ReadOnly);

			_view.UstawWidocznoscWalute(p);
		}

		#endregion

		#region kontrahent/pracownik

		/// <summary>
		/// Resets the payer for a new entry by clearing konKontrahent and praPracownik and setting
		/// IdPodmiotu to -1.
		/// </summary>
		internal void UstawNowyKontrahent()
		{
			hanRozrachunek roz = hanRozrachunek;
			roz.konKontrahent = null;
			roz.praPracownik = null;
			roz.IdPodmiotu = -1;
		}

		#endregion

		#region commands

		[GinaCommand(RootKey = "WybierzKursyWaluty")]
		public void cmdWybierzKursWalut(CommandExecutionContext cec)
		{
			// IdWaluty.Value throws when the record has no currency. An existing IdKursy is
			// preselected in the browser.
			SelectScope selectScope = hanDokumentHandlowyEditorPresenter.BrowserKursow(this.Scope,
				hanRozrachunek.IdWaluty.Value, hanRozrachunek.SymbolWaluty);
			if (hanRozrachunek.IdKursy.HasValue)
				selectScope.UidToSelect = hanRozrachunek.IdKursy.Value;

			selectScope.AddCommandHandler(ExecutionStage.OnPostCommit, Cst.Commands.Select, delegate(object o, EventArgs e) {
				PropertyAccessor pa;
				pa = ((Scope)selectScope).DataSet.Current.GetPropertyValueAccessor();

				// These handler steps run only after the browser's Select command commits, reading
				// the row that is current in the browser.
				if (hanRozrachunek.finWaluta != null) hanRozrachunek.finWaluta.DataOstatniegoKursu = (DateTime)pa["Data"];
				// Rows from the NBP bank supply the middle rate and rows from other banks the
				// selling rate. A null rate becomes 0; for example, an NBP row with KursSredni
				// 4.12 sets KursWaluty to 4.12.
				if ((long)pa["IdBanku"] == ERP.Mag.BO.Konfig.IdBankuNBP)
					hanRozrachunek.KursWaluty = pa["KursSredni"] == null ? 0m : (decimal)pa["KursSredni"];
				else
					hanRozrachunek.KursWaluty = pa["KursSprzedazy"] == null ? 0m : (decimal)pa["KursSprzedazy"];
				hanRozrachunek.IdKursy = (long)pa["IdKursu"];
			
			});
			// The command's completion handler is handed to the browser run rather than being
			// called here.
			selectScope.BeginRun(cec.FinishedAsyncHandler);
		}

		#endregion

		#region punkt sprzedazy

		internal void InitLookupPunktSprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			Client.Lookups.PunktSprzedazyLookupConfiguration.MakePunktSprzedazyConfiguration(autoCompleteRepositoryItem, true);
			autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += 
				delegate(object o, System.ComponentModel.CancelEventArgs e) 
				{
					// Before each query, the settings are replaced with a fresh
					// hanLokalizacjaQuery; the as-casts yield null and throw if the engine or
					// maker is of another type.
					var qe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
					var qsm = qe.QueryStringMaker as SqlQueryStringMaker;
					ERP.Mag.Client.Lookups.hanLokalizacjaQuery criteria = new ERP.Mag.Client.Lookups.hanLokalizacjaQuery();
					qsm.Settings = criteria;
				};
			autoCompleteRepositoryItem.ActLikePopupLink = true;
			autoCompleteRepositoryItem.Buttons.Clear();
			((GridResultsViewOperator)autoCompleteRepositoryItem.ResultsViewOperator).AdjustResultsHeight = true;

			// Selecting a location sets IdLokalizacji and a localized label built from
			// NazwaKrotka. Clearing the lookup nulls only IdLokalizacji, leaving
			// PunktSprzedazyLookup as it was.
			SELTENIX.Core.Controls.AutoComplete.CurrentApplier<hanRozrachunek, hanLokalizacja> cra = new 
				SELTENIX.Core.Controls.AutoComplete.CurrentApplier<hanRozrachunek, hanLokalizacja>
				{
					GetCurrent = () => this.hanRozrachunek,
					ApplyObject = (hanRozrachunek current, hanLokalizacja selected) =>
						{
							if (selected != null)
							{
								current.IdLokalizacji = selected.IdLokalizacji;
								current.PunktSprzedazyLookup = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.lkPunkttHandlowy.Localize(selected.NazwaKrotka);
							}
							else
							{
								current.IdLokalizacji = null;
							}
						}
				};
			cra.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);


		}
		#endregion
	}
}
