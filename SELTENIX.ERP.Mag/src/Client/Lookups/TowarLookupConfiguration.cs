/*
 * Builds the autocomplete lookup configurations for goods (towTowar) and barcodes that editors
 * attach to their lookup fields. Most Make methods build their query operators in one of two ways:
 * through Common.MakeStaticFreeQuery with a query object, or through a StandardLookupAdapter with
 * full-text settings and result columns. All of them except the packaging variant then pass the
 * operators to ConfigureStandardOperators. That shared step adds the action buttons, an AddNew
 * action that pre-fills the new item from the scope's current object, and the empty-results popup.
 * The nested classes are extra actions that open a modal browser or the settings editor. The
 * static helpers build SQL text for stock filtering.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Data;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors.Helpers;
namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static partial class TowarLookupConfiguration
    {
        public static void MakeStandardConfigurationForKodyKreskowe(AutoCompleteRepositoryItem lookupItem, Scope scope)
        {
			// Searches the barcode query on Nazwa and KodKreskowy and shows NazwaLookup as the
			// accepted text, then applies the shared operator setup.
			StandardOperators ops = Common.MakeStaticFreeQuery(lookupItem, typeof(towKodKreskowy), new towKodKreskowyQuery(), new[] { "Nazwa", "KodKreskowy" }, "NazwaLookup", null);
            TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
        }

		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			// This and the next two variants differ only in the query object and the searched
			// columns; the shown text is always Nazwa.
			StandardOperators ops = Common.MakeStaticFreeQuery(lookupItem, typeof(towTowar), new TowarQuery(), new[] { "Nazwa", "Indeks" }, "Nazwa", null);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		public static void MakeProduktyConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			StandardOperators ops = Common.MakeStaticFreeQuery(lookupItem, typeof(towTowar), new ProduktyQuery(), new[] { "Nazwa", "Indeks" }, "Nazwa", null);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		public static void MakeOpakowanieConfiguration(AutoCompleteRepositoryItem properties, Scope scope)
		{
			// Unlike the other variants, this one skips ConfigureStandardOperators and wires
			// everything itself: a "Small" configuration, its own AddNew pre-fill, and the
			// OpakowanieSelect browser instead of the shared actions.
			StandardOperators ops = Common.MakeStaticFreeQuery(properties, typeof(towTowar), new OpakowanieQuery(), new[] { "Nazwa", "Indeks", "Opis" }, "Nazwa", null);

			ops.ResultsViewOperator.ColumnSettings = new List<ColumnSettings>() {
				new ColumnSettings() { Name = "Nazwa", FormatType = "html", Width = 250 },
				new ColumnSettings() { Name = "Indeks", FormatType = "html", Width = 80 },
				new ColumnSettings() { Name = "Opis", FormatType = "html", Width = 350 },
			};

			Common.ApplyConfigurations(properties, "Small");
			properties.MakeActionButtons(ExtraActionButtons.ShowLookupToSearch | ExtraActionButtons.AcceptWithArrow | ExtraActionButtons.ContextMenu, true);
			properties.ExtraActionsOperator.Add(new AddNew()
			{
				OnPrepareObject = (ob, str) =>
				{
					// The cast assumes AddNew passes a towTowar; the string is the text typed into
					// the editor.
					var i = (towTowar)ob;
					i.Nazwa = str;
					i.IdTypuTowaru = 5;
					// The type object is taken from the local cache with the same id just
					// assigned, so the id and the navigation property stay consistent.
					i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
					i.Rodzaj = 1;
				}
			});
			properties.ExtraActionsOperator.Add(new OpakowanieSelect());
            // Typed text alone is not accepted as a value; an object has to be picked or created.
            properties.AcceptLookupText = false;
            properties.EmptyResultsOperator = new EmptyResultsViewOperator(true);
            ops.ResultsViewOperator.PopupSize = new System.Drawing.Size(750, 200);
		}

		public static void MakeDokumentHandlowyConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			StandardOperators ops = Common.MakeStaticFreeQuery(lookupItem, typeof(towTowar), new TowarDlaDhQuery(), new[] { "Nazwa" }, "Nazwa", null);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		public static void MakeDokumentHandlowyStanConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			// Full-text search across five columns, including the producer and supplier indexes;
			// the permission settings tie visibility to the towTowar context keyed by
			// tow.IdTowaru.
			StandardLookupAdapter<towTowar> adapter = new StandardLookupAdapter<towTowar>();
			adapter.QuerySettings = new FullTextQuerySettings()
			{
				MainSelectString = null, 
				WhereColumnNames = new[] { "tow.Nazwa", "tow.Indeks", "tagInterHoryzontalny.Tagi", "tow.IndeksProducenta", "tow.IndeksDostawcy" }, 
				PermissionContextName = typeof(towTowar).FullName,
				PermissionObjectUidColumnName = "tow.IdTowaru"
			};

			// Used to resolve an already stored uid back to a towTowar when the editor is bound to
			// an existing value.
			adapter.SelectByIdQuerySettings = StandardQuerySettings.towTowarByUidQuery;

			adapter.ResultViewColumns = new List<ColumnSettings>() { 
				new ColumnSettings() { Name="Magazyn", FormatType = "html", Width = 50}, 
				new ColumnSettings() { Name = "Nazwa", FormatType = "html", Width = 300 },
				new ColumnSettings() {Name = "Indeks", FormatType = "html", Width= 50},
                new ColumnSettings() { Name="TypTowaru", FormatType ="html", Width = 50, FixedWidth=true},
                new ColumnSettings() { Name="NazwaJednostkiMiary", Format = "html", Width=50, FixedWidth=true},
				new ColumnSettings() { Name = "IloscDostepna", Format = "n", Width = 80, FixedWidth=true},
			
			};
			// The Nazwa column supplies the text written into the editor after selection.
			adapter.TextColumnName = "Nazwa";
			StandardOperators ops = adapter.Make(lookupItem);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		/// <summary>
		/// Sizes the popup from the editor's left edge to the right edge of its screen's working
		/// area, capped at 800, with height 300. Example: working area Right 1920 and editor at
		/// screen X 1500 gives 420x300; editor at X 200 gives 1720, capped to 800x300. When no
		/// screen is found it returns 400x300. The argument must be a GridResultsViewOperator whose
		/// Editor is set.
		/// </summary>
		public static Size AdjustPopupSize(object ob)
		{
			var op = ob as GridResultsViewOperator;
			var editor = op.Editor;
			var s = Screen.FromControl(editor);
			if (s != null)
			{
				Point p = editor.PointToScreen(new Point(0, 0));
				int width = s.WorkingArea.Right - p.X;
				if (width > 800) width = 800;
				return new Size(width, 300);
			}
			return new Size(400, 300);
		}

		public static void MakeDokumentHandlowyFakturaConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			StandardLookupAdapter<towTowar> adapter = new StandardLookupAdapter<towTowar>();
			// Same adapter setup as the stock variant, but with only three search columns and no
			// warehouse or quantity columns.
			adapter.QuerySettings = new FullTextQuerySettings() 
			{  
				MainSelectString = null, 
				WhereColumnNames = new[] { "tow.Nazwa", "tow.Indeks", "tagInterHoryzontalny.Tagi" },
				PermissionContextName = typeof(towTowar).FullName,
				PermissionObjectUidColumnName = "tow.IdTowaru"
			};
			adapter.SelectByIdQuerySettings = StandardQuerySettings.towTowarByUidQuery;

			adapter.ResultViewColumns = new List<ColumnSettings>() { 
				new ColumnSettings() { Name = "Nazwa", FormatType = "html", Width = 200 },
				new ColumnSettings() {Name = "Indeks", FormatType = "html", Width= 50},
				new ColumnSettings() { Name="NazwaJednostkiMiary", Format = "html", Width=50, FixedWidth=true},
			};
			adapter.TextColumnName = "Nazwa";
			StandardOperators ops = adapter.Make(lookupItem);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		public static void MakeDokumentMagazynowyStanConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			// The search SQL comes from the dedicated TowarMagazynowyFullTextQuery instead of
			// inline FullTextQuerySettings; the two result columns are given no widths.
			TowarMagazynowyFullTextQuery qs = new TowarMagazynowyFullTextQuery();
			StandardLookupAdapter<towTowar> adapter = new StandardLookupAdapter<towTowar>();
			adapter.QuerySettings = qs;

			adapter.SelectByIdQuerySettings = StandardQuerySettings.towTowarByUidQuery;

			adapter.ResultViewColumns = new List<ColumnSettings>() {
				new ColumnSettings() { Name = "Nazwa", FormatType = "html"},
				new ColumnSettings() { Name = "IloscDostepna", Format="n"}
			};
			adapter.TextColumnName = "Nazwa";
			StandardOperators ops = adapter.Make(lookupItem);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}

		/// <summary>
		/// Shared tail for every variant except packaging. The scope may be null, and then the
		/// AddNew pre-fill only copies the typed name and no service action is added.
		/// </summary>
		static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
			// Only the width is set; the height stays 0 in this Size.
			operators.ResultsViewOperator.PopupSize = new System.Drawing.Size { Width = 800 };
			lookupItem.MakeActionButtons(ExtraActionButtons.ContextMenu | ExtraActionButtons.AcceptWithArrow | ExtraActionButtons.ShowLookupToSearch, true);
			lookupItem.ExtraActionsOperator.Add(new AddNew() { OnPrepareObject = (ob, str) =>
				{
					var i = (towTowar)ob;
					i.Nazwa = str;
					// Which defaults are applied depends on the runtime type of the scope's
					// current object. When none of the branches match, the new item gets only its
					// name.
					if (scope != null)
					{
						if (scope.DataSet.Current is hanDokumentHandlowy || scope.DataSet.Current is hanZamowienie)
						{
							var dokument = (IDokument)scope.DataSet.Current;
							// An even document type id, or id 61, gives the new item type 2 with
							// Rodzaj 2; id 52 is even and also sets CzyVATMarza. Example: 52 → 52
							// % 2 == 0 → type 2 and VAT margin; 61 is odd but is listed
							// explicitly.
							if (dokument.IdTypuDokumentu.Value % 2 == 0 || dokument.IdTypuDokumentu == 61)
							{
								i.IdTypuTowaru = 2;
								i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
								i.Rodzaj = 2;
								if (dokument.IdTypuDokumentu == 52) i.CzyVATMarza = true;
							}
						}
						else if (scope.DataSet.Current is hanPozycjaDokumentuHandlowego)
						{
							var pozycja = (hanPozycjaDokumentuHandlowego)scope.DataSet.Current;
							// Prefers the parent document and falls back to the position's own
							// DokumentHandlowy reference. Unlike the header branch, id 61 is not
							// included here.
							var dokumentHandlowy = pozycja.GetParenthanDokumentHandlowy();
							if (dokumentHandlowy == null) dokumentHandlowy = pozycja.DokumentHandlowy;
							if (dokumentHandlowy != null && dokumentHandlowy.IdTypuDokumentu.Value % 2 == 0)
							{
								i.IdTypuTowaru = 2;
								i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
								i.Rodzaj = 2;
								if (dokumentHandlowy.IdTypuDokumentu == 52) i.CzyVATMarza = true;
							}
						}
						else if (scope.DataSet.Current is prdZlecenie)
						{
							i.IdTypuTowaru = 3;
							i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
							i.Rodzaj = 1;
						}
						else if (scope.DataSet.Current is towTowar)
						{
							var towar = (towTowar)scope.DataSet.Current;
							// A current item of type 3 yields a new item of type 4, and type 1
							// yields type 5; any other type leaves only the name set.
							if (towar.IdTypuTowaru == 3)
							{
								i.IdTypuTowaru = 4;
								i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
								i.Rodzaj = 1;
							}
							else if (towar.IdTypuTowaru == 1)
							{
								i.IdTypuTowaru = 5;
								i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
								i.Rodzaj = 1;
							}
						}
						else if (scope.DataSet.Current is magRozliczenieOpakowan)
						{
							i.IdTypuTowaru = 5;
							i.towTypTowaru = Cops.LocalCache.TypyTowaru[i.IdTypuTowaru];
							i.Rodzaj = 1;
						}
					}
				}
			});
			// This captured variable is shared by the two lambdas below. OnBeforeShowEdit stores
			// the editor text, and OnGetLookupText hands it back for the special object.
			string lookupText = null;
			lookupItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.EditSelected() { OnBeforeShowEdit = (editor, sc) =>
			{
				lookupText = editor.Text;
			},
				OnGetLookupText = ob =>
				{
					var o = ob as towTowar;
					// An object whose IdTowaru is -2 gets back the text captured before the edit
					// instead of its own LookupText.
					if (o != null && o.IdTowaru == -2)
					{
						return lookupText;
					}
					else if (ob != null) return o.LookupText;
					return null;
				}
			});
			// Applied after the actions are added and before the empty-results operator is
			// replaced.
			Common.ApplyConfigurations(lookupItem, "Big");
            // Kept in a local so the F4 prompt can be appended below when the scope qualifies.
            var emptyResults = new EmptyResultsViewOperator();
			emptyResults.PopupSize = new Size(350, 0);
            lookupItem.EmptyResultsOperator = emptyResults;
			if (scope != null)
			{
				// The service action is offered for trade-document and order scopes and their
				// positions. Two exceptions apply: document scopes named FakturaMarzaSprzedazy and
				// position scopes named Marza_Rozchod. The cast requires the scope to implement
				// IBusinessScope.
				if ((((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy) && scope.DistinctName != "FakturaMarzaSprzedazy")
				|| (((IBusinessScope)scope).ScopedType == typeof(hanPozycjaDokumentuHandlowego) && scope.DistinctName != "Marza_Rozchod")
				|| ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie)
				|| ((IBusinessScope)scope).ScopedType == typeof(hanPozycjaZamowienia))
				{
                    DodajNowaUslugeAction action = new DodajNowaUslugeAction();
					lookupItem.ExtraActionsOperator.Add(action);
                    // The prompt refers to the action through its localization key, so F4 in the
                    // empty-results popup triggers that same action.
                    emptyResults.AddNewPromptItems.Add(new EmptyResultsViewOperator.PromptItem()
                    {
                        Comment = "Wpisz pozycję spoza kartoteki towarów i usług",
                        Prompt = "F4",
                        ActionName = action.LocalizationKey.Key,
                        Shortcut = Keys.F4,
						IsLink = true
                    });
				}
			}
		}

		#region Stan towarów
		/// <summary>
		/// Opens a modal single-object towTowar browser and accepts the chosen row into the editor,
		/// using its NazwaArtykulu value as the text.
		/// </summary>
		public class StanTowarowPlusUslugi : SelectInBrowser
		{
			public Func<long?> GetId;
			public Func<int?> GetIdTypuDokumentu;
			public Func<long?> GetIdLokalizacji;
			public Func<string> GetSymbolMagazynu;
			public Func<int?> GetIdCeny;

			public StanTowarowPlusUslugi()
				: base()
			{
			}

			public override void Execute()
			{
				// The processing indicator stays on until the scope's BeginRun callback removes
				// it.
				ProcessingController.Global.AddProcessing();
				Editor.HideAll();
				var type = typeof(towTowar);
				var selectScope = new SelectScope(this.ParentScope) { SelectMode = SelectModeEnum.SingleObject };
				selectScope.UiTarget = ModalTarget.Main;
				selectScope.ScopedType = type;

				selectScope.AddCommandHandler(ExecutionStage.Performed, CrudCommandNames.Select, (o, e) =>
				{
					// Two delayed passes: the editor regains focus first, and the object is
					// accepted only on the following pass.
					Sync.SynchronizeDelayed(0, () =>
					{
						Editor.Focus();
						Sync.SynchronizeDelayed(0, () =>
						{
							// A DataRowView result is accepted as its underlying DataRow; any
							// other object is accepted as is. The text comes from NazwaArtykulu in
							// both cases.
							if (selectScope.DataSet.Current is System.Data.DataRowView)
							{
								var dr = ((DataRowView)selectScope.DataSet.Current).Row;
								Editor.AcceptObjectWithText(dr, selectScope.DataSet.Current.GetPropertyValue<string>("NazwaArtykulu"));
							}
							else
							{
								object ob = selectScope.DataSet.Current;
								Editor.AcceptObjectWithText(ob, selectScope.DataSet.Current.GetPropertyValue<string>("NazwaArtykulu"));
							}
						});
					});
				});

				// The customization hook runs after the select handler is wired and before the
				// scope starts.
				if (this.CustomizeScope != null)
					this.CustomizeScope(selectScope);

				selectScope.BeginRun((o, e) =>
				{
					ProcessingController.Global.RemoveProcessing();
					e.Process();
				});
			}
		}
		#endregion // end Stan towarów

		#region Usługa
		/// <summary>
		/// Caption key for UstawKonfiguracjeStanuTowaru, shown as a context-menu extra action.
		/// </summary>
		public static LocalizationKey lkKonfiguracjeStanTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "LookupTowar.KonfiguracjeStanTowaru",
			PL = "Zmień ustawienie filtru towaru",
			PurposeEnum = LocalizationPurposeEnum.ExtraAction
		};

		/// <summary>
		/// Context-menu action that opens the settings editor with the TylkoTowaryZeStanem entry
		/// preselected. IsAvailable always returns true.
		/// </summary>
		public class UstawKonfiguracjeStanuTowaru : IExtraAction
		{
			private LocalizationKey _LocalizationKey;
			public UstawKonfiguracjeStanuTowaru()
			{
				_LocalizationKey = lkKonfiguracjeStanTowaru;
			}
			public ExtraActionButtons Button
			{
				get
				{
					return ExtraActionButtons.ContextMenu;
				}
			}

			public AutoCompleteTextEditor Editor { get; set; }
			public void Execute()
			{
				
				// A form scope with no parent, run modally on the main target.
				var scopo = new FormScope(null, "KonfiguracjeEditorControl") { DistinctName = "Kontekstowo" };
				scopo.UiTarget = ModalTarget.Main;
				scopo.Elements["ItemNameToSelect"] = TowarLookupConfiguration.TylkoTowaryZeStanem;
				scopo.BeginRun((o3, e3) =>
				{
					e3.Process();
				});
			}

			public bool IsAvailable
			{
				get { return true; }
			}

			public LocalizationKey LocalizationKey
			{
				get { return _LocalizationKey; }
				set { _LocalizationKey = value; }
			}
		}

		/// <summary>
		/// Packaging browser. It locks the "Typ" filter to type 5, creates new items as type 5, and
		/// preselects the editor's current value.
		/// </summary>
		public class OpakowanieSelect:SelectInBrowser
		{
			public override void Execute()
			{
				ProcessingController.Global.AddProcessing();
				Editor.HideAll();
				var type = typeof(towTowar);
				var selectScope = new SelectScope(this.ParentScope) { SelectMode = SelectModeEnum.SingleObject };
				selectScope.UiTarget = ModalTarget.Main;
				selectScope.ScopedType = type;
				// Before the first fetch, the "Typ" parameter, if present, is fixed to 5 with its
				// cached name and made read-only. The parameter view is refreshed afterwards.
				selectScope.AddHandler(ScopeHandlerNames.BeforeFirstFetch, (o, e) =>
				{
					IParamsUser pu = selectScope.Presenter as IParamsUser;
					var pTypKonfiguracji = pu.GetParamOperator("Typ");
					if (pTypKonfiguracji != null)
					{
						pTypKonfiguracji.Value = 5;
						pTypKonfiguracji.ValueString = Cops.LocalCache.TypyTowaru[5].Nazwa;
						pTypKonfiguracji.DisableUserModify = true;
						pTypKonfiguracji.UseValue = true;
					}
					pu.RefreshParamsView();
				});

				// After an Add command is processed, its parameter is replaced with a new towTowar
				// of type 5, loaded with a clone of the cached type object.
				selectScope.AddCommandHandler(ExecutionStage.AfterProcessing, CrudCommandNames.Add, (o, e) => 
				{
					var c = o as CommandExecutionContext;
					towTowar tt = towTowar.New();
					tt.IdTypuTowaru = 5;
					towTowar.towTypTowaruProperty.Load(tt, Cops.LocalCache.TypyTowaru[5].Clone());
					c.Parameter = tt;
				});

				// A null or DBNull uid means nothing is preselected.
				object idToSelect = this.Editor.BusinessBindingOperator.GetCurrentUid();
				if (idToSelect != null && !DBNull.Value.Equals(idToSelect)) selectScope.UidToSelect = idToSelect;
				selectScope.AddCommandHandler(ExecutionStage.Performed, CrudCommandNames.Select, (o, e) =>
				{
					Sync.SynchronizeDelayed(0, () =>
					{
						Editor.Focus();
						Sync.SynchronizeDelayed(0, () =>
						{
							// Here the accepted text is Nazwa, whereas StanTowarowPlusUslugi uses
							// NazwaArtykulu.
							Editor.AcceptObjectWithText(selectScope.DataSet.Current, selectScope.DataSet.Current.GetPropertyValue<string>("Nazwa"));
						});
					});
				});
				if (this.CustomizeScope != null)
					this.CustomizeScope(selectScope);
				selectScope.BeginRun((o, e) =>
				{
					ProcessingController.Global.RemoveProcessing();
					e.Process();
				});
			}
		}
		#endregion // end UstawKonfiguracjeStanuTowaru

		#region Test
		/// <summary>
		/// Configuration key read by WarunekStanTowaru and passed as the item to select in
		/// UstawKonfiguracjeStanuTowaru.
		/// </summary>
		public const string TylkoTowaryZeStanem = "Handel.Dokumenty.FakturaSprzedazy.LookupTowarow.TylkoTowaryZeStanem";

		public static string TowarZMagazynow(int? idTypuDokumentu, int idTypuCeny)
		{
			// Turns the document type into its category code and passes it with the price type to
			// the query builder.
			return TestableQueries.TowarZMagazynowQuery.Make(wspTypDokumentu.GetKodKategorii(idTypuDokumentu), idTypuCeny);
		}

		/// <summary>
		/// Returns a SQL WHERE fragment. A category code of 0 means outgoing; any other code means
		/// incoming. Incoming documents, type 48, offline mode or allowed negative stock all yield
		/// " 1=1 ". Otherwise, when the TylkoTowaryZeStanem setting is true, Rodzaj 1 rows need a
		/// positive available quantity. Example: an outgoing, online document with the setting on
		/// returns the restricting fragment.
		/// </summary>
		public static string WarunekStanTowaru(int idTypuDokumentu)
		{
			string filtr = " 1=1 ";
			KierunekDokumentuEnum cr = wspTypDokumentu.GetKodKategorii(idTypuDokumentu) == 0 ? KierunekDokumentuEnum.Rozchod : KierunekDokumentuEnum.Przychod;
			if (cr == KierunekDokumentuEnum.Przychod || idTypuDokumentu == 48)
				return filtr;
			else if (Konfig.Offline || Konfig.CzyStanUjemnyDozwolony)
				return filtr;
			else
			{
                // The cast requires the configuration value to be a bool.
                if ((bool)Ops.Configurations[TowarLookupConfiguration.TylkoTowaryZeStanem])
                {
					// Rows with any other Rodzaj pass unconditionally. The enclosing query must
					// define the aliases tow and s.
					filtr = "( tow.Rodzaj <> 1 or (tow.Rodzaj = 1 and s.IloscDostepna>0) )";
                }
				return filtr;
			}
		}

		/// <summary>
		/// Same search columns as the invoice variant, with an extra Ilosc column in the results.
		/// </summary>
		public static void MakeRemanentStanConfiguration(AutoCompleteRepositoryItem lookupItem, Scope scope)
		{
            StandardLookupAdapter<towTowar> adapter = new StandardLookupAdapter<towTowar>();
            adapter.QuerySettings = new FullTextQuerySettings()
            {
				MainSelectString = null,
                WhereColumnNames = new[] { "tow.Nazwa", "tow.Indeks", "tagInterHoryzontalny.Tagi" },
                PermissionContextName = typeof(towTowar).FullName,
                PermissionObjectUidColumnName = "tow.IdTowaru"
            };

            adapter.SelectByIdQuerySettings = StandardQuerySettings.towTowarByUidQuery;

            adapter.ResultViewColumns = new List<ColumnSettings>() { 
				new ColumnSettings() { Name = "Nazwa", FormatType = "html", Width = 200 },
				new ColumnSettings() {Name = "Indeks", FormatType = "html", Width= 50},
				new ColumnSettings() { Name="NazwaJednostkiMiary", Format = "html", Width=50, FixedWidth=true},
				new ColumnSettings() { Name = "Ilosc", Format = "n", Width = 80, FixedWidth=true},
			};
			adapter.TextColumnName = "Nazwa";
			StandardOperators ops = adapter.Make(lookupItem);
			TowarLookupConfiguration.ConfigureStandardOperators(ops, lookupItem, scope);
		}
		#endregion // end Test

	}
}
