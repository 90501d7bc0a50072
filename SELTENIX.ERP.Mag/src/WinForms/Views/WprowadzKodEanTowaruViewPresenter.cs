/*
 * Collects a barcode in a small view and hands it back to the scope that opened it, choosing what
 * to do from the kind and scoped type of the parent scope. A code left in the global
 * "GlobalAtoKeysBuffer" element is taken over after the view is shown and submitted at once.
 * cmdOkEan checks the code and sends it to one of several modes: some only store the raw code,
 * others look up a product barcode, a contractor id or a full barcode search. Every mode returns
 * its result through Scope.Elements and then closes the scope with FinishAndCloseScope.
 */
using System;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace SELTENIX.ERP.Mag.WinForms.Views {
	internal class WprowadzKodEanTowaruViewPresenter: IPresenter, IDisposable, IBreakPlaceContainer {
		#region Fields

		private WprowadzKodEanTowaruViewControl _view;

		#endregion

		#region Constructor

		public WprowadzKodEanTowaruViewPresenter(IView view) {
			// The cast throws if the supplied view is not a WprowadzKodEanTowaruViewControl;
			// View's setter behaves the same way.
			_view = (WprowadzKodEanTowaruViewControl)view;
		}

		#endregion

		#region Methods

		#region Properties

		public IView View {
			get { return _view; }
			set { _view = (WprowadzKodEanTowaruViewControl)value; }
		}
		private ViewScope _scope;
		public ViewScope Scope {
			get { return _scope; }
			set { _scope = value; }
		}

		#endregion

		#region Events

		#region Created

		public void Created() {
		}

		#endregion

		#region Before & After Show

		public void BeforeShow() {
		}

		public void AfterShow() {
			_view.AfterShow();

			// A code waiting in the main scope is copied into the view, removed so it is used only
			// once, and submitted through cmdOkEan; Scope must already be set here, or the Execute
			// call throws.
			var key = "GlobalAtoKeysBuffer";
			if(SELTENIX.ERP.Mag.Client.Cops.Core.MainScope.Elements.ContainsKey(key)) {
				_view.KodKreskowy = (string)SELTENIX.ERP.Mag.Client.Cops.Core.MainScope.Elements[key];
				SELTENIX.ERP.Mag.Client.Cops.Core.MainScope.Elements.Remove(key);
				Scope.Commands[cmdOkEan].Execute();
			}
		}

		public void Dispose() {
		}

		#endregion

		#region Break Place

		public void BreakPlace() {
		}

		#endregion

		#endregion

		#region Commands

		#region cmdOkEan

		/// <summary>
		/// Message shown by cmdOkEan when the code field is empty.
		/// </summary>
		public static LocalizationKey lkNieWprowadzonoKoduKreskowego = new LocalizationKey("SELTENIX.ERP.Mag") {
			PurposeEnum = LocalizationPurposeEnum.MsgBox,
			Key = "NieWprowadzonoKoduKreskowego",
			PL = "Nie wprowadzono kodu kreskowego"
		};

		[GinaCommand]
		public void cmdOkEan(CommandExecutionContext cec) {
			if(String.IsNullOrEmpty(_view.KodKreskowy)) {
				var mb = new MsgBox();
				mb.Buttons = MsgBoxButtons.Ok;
				mb.BoxType = MsgBoxType.Information;
				mb.LocalizationKey = lkNieWprowadzonoKoduKreskowego;
				mb.Show();
				// The command is cancelled and finished without closing the scope, unlike every
				// other path.
				cec.CancelIt = true;
				cec.Finished();
				return;
			}

			// Single view: a contractor scope only stores the code, a product scope stores it
			// after a check, and any other type runs the full search with document criteria.
			// Multiple view: contractors are looked up by SQL and products by barcode; other types
			// take no action.
			if(cec.Command.Scope.ParentScope is SingleBusinessViewScope) {
				var ps = ((SingleBusinessViewScope)cec.Command.Scope.ParentScope);
				if(ps.ScopedType == typeof(konKontrahent)) {
					TrybSzukaniaEanKontrahenta(cec);
				} else if(ps.ScopedType == typeof(towTowar)) {
					TrybDodawaniaEanTowaru(cec);
				} else {
					TrybDodawaniaEanPozycji(cec);
				}
			} else if(cec.Command.Scope.ParentScope is MultipleBusinessViewScope) {
				var ps2 = ((MultipleBusinessViewScope)cec.Command.Scope.ParentScope);
				if(ps2.ScopedType == typeof(konKontrahent)) {
					TrybSzukaniaEanKontrahenta2(cec);
				} else if(ps2.ScopedType == typeof(towTowar)) {
					TrybSzukaniaEanTowaru(cec);
				}
			}
		}

		#endregion

		#region TrybDodawaniaEanPozycji

		/// <summary>
		/// Criteria start from the code and are narrowed by warehouse location, document type and
		/// excluded lots taken from the current record of the parent scope.
		/// </summary>
		private void TrybDodawaniaEanPozycji(CommandExecutionContext cec) {
			var criteria = new towKodKreskowy.KodKreskowyCriteria(_view.KodKreskowy);

			if(cec.Command.Scope.ParentScope is SingleBusinessViewScope) {
				var sbvs = (SingleBusinessViewScope)cec.Command.Scope.ParentScope;
				var type = sbvs.ScopedType;

				// Stays null for scoped types not listed below, so the criteria then carry no
				// document type.
				int? idTypuDokumentu = null;
				if(type == typeof(hanDokumentHandlowy)) {
					var x = ((hanDokumentHandlowy)sbvs.DataSet.Current);
					idTypuDokumentu = x.IdTypuDokumentu;

					// Must run before the exclusion step, because that step compares each
					// position's location with criteria.IdLokalizacji.
					UstawIdLokalizacjiMagazynu(cec, criteria, sbvs);

					WykluczPartieWybraneWCalosci(criteria, idTypuDokumentu, x);
				} else if(type == typeof(hanPozycjaDokumentuHandlowego)) {
					var x = ((hanPozycjaDokumentuHandlowego)sbvs.DataSet.Current);
					// The document type comes from the loaded parent document, or is fetched
					// through GetParenthanDokumentHandlowy when that reference is null.
					idTypuDokumentu = x.DokumentHandlowy != null ? x.DokumentHandlowy.IdTypuDokumentu : x.GetParenthanDokumentHandlowy().IdTypuDokumentu;
					criteria.IdLokalizacji = x.IdLokalizacjiMagazynu;

					WykluczWybraneWCalosciPartie(criteria, idTypuDokumentu, x);

				} else if(type == typeof(magDokumentMagazynowy)) {
					var x = ((magDokumentMagazynowy)sbvs.DataSet.Current);
					idTypuDokumentu = x.IdTypuDokumentu;
					criteria.IdLokalizacji = x.IdLokalizacji;

					WykluczPartieWybraneWCalosci(criteria, idTypuDokumentu, x);
				
				} else if(type == typeof(magPozycjaDokumentuMagazynowego)) {
					var x = ((magPozycjaDokumentuMagazynowego)sbvs.DataSet.Current);
					idTypuDokumentu = x.DokumentMagazynowy != null ? x.DokumentMagazynowy.IdTypuDokumentu : x.GetParentmagDokumentMagazynowy().IdTypuDokumentu;
					criteria.IdLokalizacji = x.IdLokalizacjiMagazynu;
					
					WykluczWybraneWCalosciPartie(criteria, idTypuDokumentu, x);
				} else if(type == typeof(hanZamowienie)) {
					var x = ((hanZamowienie)sbvs.DataSet.Current);
					idTypuDokumentu = x.IdTypuDokumentu;

					UstawIdLokalizacjiMagazynu(cec, criteria, sbvs);

					WykluczPartieWybraneWCalosci(criteria, idTypuDokumentu, x);
				} else if(type == typeof(hanPozycjaZamowienia)) {
					var x = ((hanPozycjaZamowienia)sbvs.DataSet.Current);
					idTypuDokumentu = x.Zamowienie != null ? x.Zamowienie.IdTypuDokumentu : x.GetParenthanZamowienie().IdTypuDokumentu;
					criteria.IdLokalizacji = x.IdLokalizacjiMagazynu;
					
					WykluczWybraneWCalosciPartie(criteria, idTypuDokumentu, x);
				}

				criteria.IdTypuDokumentu = idTypuDokumentu;
				criteria.ScopeType = type.ToString();
				criteria.ScopeDisctinctName = sbvs.DistinctName;
			}

			var ob = new ZnajdzKodemKreskowym();
			ob.Kod = _view.KodKreskowy;
			ob.KryteriaTowaru = criteria;
			ob.BeginExecute(((o, e) => {
				if(e.Error != null) {
					SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
					return;
				}
				// A null result or IdKodu 0 means no product code matched: the raw code is
				// returned, along with a contractor when the search found one.
				if(e.Object.ZnalezionyKodTowaru == null || e.Object.ZnalezionyKodTowaru.IdKodu == 0) {
					Scope.Elements["towKodKreskowy"] = null;
					Scope.Elements["Kod"] = _view.KodKreskowy;
					if(e.Object.ZnalezionyKontrahent != null) {
						Scope.Elements["konKontrahent"] = e.Object.ZnalezionyKontrahent;
					}

					cec.FinishAndCloseScope();
				} else {
					Scope.Elements["towKodKreskowy"] = e.Object.ZnalezionyKodTowaru;
					cec.FinishAndCloseScope();
				}
			}));
		}

		/// <summary>
		/// The location comes from the current document. If the parent presenter exposes a current
		/// position whose IdTowaru is not greater than zero, that position's location replaces it.
		/// </summary>
		private static void UstawIdLokalizacjiMagazynu(CommandExecutionContext cec, towKodKreskowy.KodKreskowyCriteria criteria, SingleBusinessViewScope ps) {
			criteria.IdLokalizacji = ((IDokumentSprzedazy) ps.DataSet.Current).IdLokalizacjiMagazynu;
			if(((SingleBusinessViewScope)cec.Command.Scope.ParentScope).Presenter is IPozycjaDokumentuCurrent) {
				var pos = ((IPozycjaDokumentuCurrent)((SingleBusinessViewScope)cec.Command.Scope.ParentScope).Presenter).GetPozycjaCurrent();
				if(pos != null) {
					if(!(pos.IdTowaru > 0)) {
						criteria.IdLokalizacji = pos.IdLokalizacjiMagazynu;
					}
				}
			}
		}

		/// <summary>
		/// Runs only for an even, non-null document type (4 runs, 3 does not; null % 2 gives null,
		/// so the test fails). Within positions at the criteria location, each lot whose Ilosc
		/// equals IloscDostepna (5 and 5) is excluded, while 3 of 5 available is kept.
		/// </summary>
		private static void WykluczPartieWybraneWCalosci(towKodKreskowy.KodKreskowyCriteria criteria, int? idTypuDokumentu, IDokumentSprzedazy dok) {
			if(idTypuDokumentu % 2 == 0 && idTypuDokumentu != null) {
				foreach(var poz in dok.PozycjeDokumentu) {
					if(poz is IPozycjaDokumentuPartia) {
						// Lots at other locations do not affect a search limited to this location.
						if(poz.IdLokalizacjiMagazynu != criteria.IdLokalizacji) continue;

						var lse = ((IPozycjaDokumentuPartia)poz).magSpecyfikacjaPartiiDokumentus;
						if(lse != null && lse.Count > 0) {
							foreach(var spec in lse) {
								if(spec.IdPartii == null) continue;
								if(spec.Ilosc == spec.IloscDostepna) criteria.PartieWykluczone.Add(spec.IdPartii.Value);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same exclusion rule as WykluczPartieWybraneWCalosci, applied to the lot specifications
		/// of one position.
		/// </summary>
		private static void WykluczWybraneWCalosciPartie(towKodKreskowy.KodKreskowyCriteria criteria, int? idTypuDokumentu, IPozycjaDokumentuPartia poz) {
			if(idTypuDokumentu % 2 == 0 && idTypuDokumentu != null) {
				if(poz.magSpecyfikacjaPartiiDokumentus != null && poz.magSpecyfikacjaPartiiDokumentus.Count > 0) {
					foreach(var spec in poz.magSpecyfikacjaPartiiDokumentus) {
						if(spec.IdPartii == null) continue;
						if(spec.Ilosc == spec.IloscDostepna) criteria.PartieWykluczone.Add(spec.IdPartii.Value);
					}
				}
			}
		}

		#endregion

		#region TrybSzukaniaEanTowaru

		/// <summary>
		/// Looks up only by code, without document criteria. Errors are passed to cec.Finished
		/// instead of being shown in a message box.
		/// </summary>
		private void TrybSzukaniaEanTowaru(CommandExecutionContext cec) {
			towKodKreskowy.BeginGet(new towKodKreskowy.KodKreskowyCriteria(_view.KodKreskowy),
				((o, e) => {
					if(e.Error != null) {
						cec.Finished(e);
						return;
					}
					// IdKodu 0 is taken as no match, so IdTowaru is null and the typed code is
					// returned.
					if(e.Object.IdKodu == 0) {
						Scope.Elements["IdTowaru"] = null;
						Scope.Elements["KodKreskowy"] = _view.KodKreskowy;

						cec.FinishAndCloseScope();
					} else {
						Scope.Elements["IdTowaru"] = e.Object.IdTowaru;
						Scope.Elements["KodKreskowy"] = e.Object.KodKreskowy;
						cec.FinishAndCloseScope();
					}

				}));
		}

		#endregion

		#region TrybSzukaniaEanKontrahenta

		private void TrybSzukaniaEanKontrahenta(CommandExecutionContext cec) {
			Scope.Elements["KodKreskowy"] = _view.KodKreskowy;
			cec.FinishAndCloseScope();
		}

		#endregion

		#region TrybSzukaniaEanKontrahenta2

		private void TrybSzukaniaEanKontrahenta2(CommandExecutionContext cec) {
			// Single quotes are doubled so the code sits inside a SQL string literal: O'B becomes
			// 'O''B'.
			var q = "select IdKontrahenta from konKontrahent where KodKreskowy = '" + _view.KodKreskowy.Replace("'", "''") + "'";
			ExecuteDataSetQuery.BeginExecute(q, ((o, e) => {
				if(e.Error != null) {
					SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
					return;
				}

				// Only the first column of the first row is used; further matching contractors are
				// ignored.
				if(e.Object.DataSet.Tables[0].Rows.Count > 0) {
					Scope.Elements["IdKontrahenta"] = e.Object.DataSet.Tables[0].Rows[0][0];
					Scope.Elements["KodKreskowy"] = _view.KodKreskowy;
				} else {
					Scope.Elements["IdKontrahenta"] = null;
					Scope.Elements["KodKreskowy"] = _view.KodKreskowy;
				}
				cec.FinishAndCloseScope();
			}));
		}

		#endregion

		#region TrybDodawaniaEanTowaru

		private void TrybDodawaniaEanTowaru(CommandExecutionContext cec) {
			// An empty code closes the scope without storing KodKreskowy.
			if(String.IsNullOrEmpty(_view.KodKreskowy)) {
				cec.FinishAndCloseScope();
				return;
			}

			Scope.Elements["KodKreskowy"] = _view.KodKreskowy;
			cec.FinishAndCloseScope();
		}

		#endregion

		#endregion
			
		#endregion
	}
}
