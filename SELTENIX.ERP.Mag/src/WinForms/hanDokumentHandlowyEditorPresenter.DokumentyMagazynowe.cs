/*
 * Handles two parts of the commercial-document editor that depend on asynchronous data portal
 * calls. One asks the server for the counts tied to the current document's type and id, then
 * shows, hides or enables the commands for choosing the contractor's warehouse documents, orders
 * and prepayments, and puts the warehouse-document count in the command's caption. The other
 * prepares a document position for editing its batches. It first makes sure the position's batch
 * specification is loaded, then opens a modal editor on a clone of the position. Both report
 * completion through the command execution context when one is passed.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.PDC.Interfaces.Custom;

namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
	{
		private void wybierzDokumentyMagazynoweKontrahenta(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
		{
			// The document is captured before the asynchronous call, so the callback's type checks
			// use the document that was current when the request was sent.
			hanDokumentHandlowy dok = this.DokumentHandlowyCurrent;
			Csla.DataPortal.BeginFetch<SELTENIX.ERP.Mag.BO.konKontrahent.IloscDokumentowBezFakturyCommand>(new SELTENIX.ERP.Mag.BO.konKontrahent.IloscDokumentowBezFakturyCommand(this.DokumentHandlowyCurrent.IdTypuDokumentu, this.DokumentHandlowyCurrent.DokumentHandlowyId), delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.Mag.BO.konKontrahent.IloscDokumentowBezFakturyCommand> e)
			{
				int? idTypuDokumentu;
				// On a server error the callback does nothing, so every command keeps its previous
				// status and caption.
				if (e.Error == null)
				{
					idTypuDokumentu = dok.IdTypuDokumentu;
					// The warehouse-document command is hidden when the server reports no
					// documents, or when the document type is one of the listed ids.
					if (e.Object.IloscDokumentowMagazynowych <= 0 || idTypuDokumentu.GetValueOrDefault() == 10 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 56 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 58 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 9 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 57 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 67 && idTypuDokumentu.HasValue)
					{
						Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Invisible);
					}
					else
					{
						Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Enabled);
						string str = string.Empty;
						// The selected count is prefixed only when a selection exists and is not
						// empty.
						if (_WybierzDokumentyMagazynowy != null && _WybierzDokumentyMagazynowy.WybraneDokumenty != null && _WybierzDokumentyMagazynowy.WybraneDokumenty.Count > 0)
						{
							int count;
							count = _WybierzDokumentyMagazynowy.WybraneDokumenty.Count;
							str = count.ToString() + "/";
						}
						// For 3 selected out of 7 available, the caption reads as the localized
						// text followed by "(3/7)". With no selection it is the text followed by
						// "(7)".
						var msg = string.Format("{2} ({1}{0})", e.Object.IloscDokumentowMagazynowych.ToString(), str, lkWybraneDokMagMsg.Localize());
						Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzDokumentyMagazynoweKontrahenta].Text = msg;
					}
					idTypuDokumentu = dok.IdTypuDokumentu;
					// The order command is hidden unless the type is in this list. The list
					// differs from the one above: it adds 26 and 34 and leaves out 67.
					if (!(idTypuDokumentu.GetValueOrDefault() == 10 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 56 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 58 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 9 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 26 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 34 && idTypuDokumentu.HasValue || idTypuDokumentu.GetValueOrDefault() == 57 && idTypuDokumentu.HasValue))
					{
						Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzZamowieniaKontrahenta].SetStatus("FakturaZaliczkowa", GinaCommandStatus.Invisible);
					}
					else
					{
						Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzZamowieniaKontrahenta].SetStatus("FakturaZaliczkowa", GinaCommandStatus.Enabled);
						// Type 34 never enables the order command by the server count. It falls
						// through to the position scan below.
						if (e.Object.IloscZamowien > 0 && dok.IdTypuDokumentu != 34)
						{
							Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Enabled);
						}
						else
						{
							Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Invisible);
							// Even with no open orders, the command stays enabled if any position
							// already links to an order position. The scan stops at the first such
							// position.
							var enumerator = ((ICollection<hanPozycjaDokumentuHandlowego>)this.DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos).GetEnumerator();
							try
							{
								while (enumerator.MoveNext())
								{
									var p = enumerator.Current;
									if (p.IdPozycjiZamowienia != null)
									{
										Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Enabled);
										break;
									}
								}
							}
							finally
							{
								if (enumerator != null)
								{
									enumerator.Dispose();
								}
							}
						}
					}

					{
						// Prepayments are enabled when there are settlements on the server or the
						// document already carries a positive prepayment amount. Otherwise the
						// command is disabled rather than hidden.
						if (e.Object.IloscRozrachunki > 0)
						{
							Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Enabled);
						}
						else if (dok.Przedplaty > 0m)
						{
							Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Enabled);
						}
						else
						{
							Scope.Commands[(Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>)cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Disabled);
						}
					}
					// The payer id is read from the current document when the callback runs, not
					// from the captured one.
					idplatnika = DokumentHandlowyCurrent.IdPlatnika;
				}
			});
		}
		private void continueWybierzPartie(SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego poz, SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec, bool wybierzPartie)
		{
			// The editor works on a clone attached to the current document, so changes can be
			// dropped without touching the original position.
			Action continued = delegate
			{
				var poz2 = poz.Clone();
				poz2.DokumentHandlowy = this.DokumentHandlowyCurrent;
				// The clone is marked clean so the editor starts from an unchanged state. For a
				// new position, its batch entries are also marked clean.
				poz2.MarkClean();
				if (poz2.IsNew)
				{
					if (poz2.magSpecyfikacjaPartiiDokumentus != null)
					{
						foreach (var item in poz2.magSpecyfikacjaPartiiDokumentus)
						{
							item.MarkClean();
						}
					}
				}
				var usc = new UpdateScope(Scope) { ScopedType = typeof(hanPozycjaDokumentuHandlowego), };
				usc.ObjectToEdit = poz2;
				// The original position is passed along with the clone so the editor has both.
				usc.Elements["PozycjaOryginalna"] = poz;
				usc.UiTarget = ModalTarget.Main;
				if (wybierzPartie)
				{
					usc.Elements["WybierzPartie"] = true;
				}
				usc.BeginRun(delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs e)
				{
					if (cec != null)
					{
						cec.Finished(e);
					}
				});
			};
			// When batches are to be itemized but the batch specification caption is not visible,
			// the flag is cleared and the price-list batch change form opens instead of the batch
			// editor.
			if (poz.CzyWyszczegolnicPartie && !Captions.Visible(captionSpecyfikacjaPartii))
			{
				poz.CzyWyszczegolnicPartie = false;
				var cmdScope = new FormScope(Scope, "ListaCenPartiaZmiana") { UiTarget = ModalTarget.Main };
				cmdScope.Elements["DokumentHandlowy"] = this.DokumentHandlowyCurrent;
				cmdScope.Elements["PozycjaDokumentu"] = poz;
				cmdScope.BeginRun(delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs e)
				{
					if (cec != null)
					{
						cec.Finished(e);
					}
				});
			}
			else if (poz.CzyWyszczegolnicPartie)
			{
				continued();
			}
			else
			{
				// When batch itemization is off, the batch specification is fetched first,
				// including related batches, for this position and the document type.
				Csla.DataPortal.BeginFetch<magSpecyfikacjaPartiiDokumentus>(new magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria(poz.IdDokumentu, poz.IdPozycji, this.DokumentHandlowyCurrent.IdTypuDokumentu) { PobierzPartiiPowiazane = true }, delegate(object o, Csla.DataPortalResult<magSpecyfikacjaPartiiDokumentus> e)
				{
					// Errors go to the execution context when there is one. Otherwise they are
					// shown directly, and the editor is not opened.
					if (e.Error != null)
					{
						if (cec != null)
						{
							cec.Finished(e.Error);
						}
						else
						{
							e.ShowIt();
						}
					}
					else
					{
						hanPozycjaDokumentuHandlowego.magSpecyfikacjaPartiiDokumentusProperty.Load(poz, e.Object);
						// Itemization is switched on exactly when the fetched specification has
						// entries. In that case the position is validated before the editor opens.
						hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Load(poz, poz.magSpecyfikacjaPartiiDokumentus.Count > 0);
						if (poz.CzyWyszczegolnicPartie)
						{
							poz.Validate();
						}
						continued();
					}
				});
			}
		}
	}
}
