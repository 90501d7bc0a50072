/*
 * Drives the advance-payment tab of an order. BeginInit takes the order from the scope's "DS"
 * element, and Oswiez loads its advance rows, binds the rows and the order to the view, then
 * recomputes which commands are available. UstawKomendy sets order-wide commands from the parity
 * of the order type and from whether Zaliczka equals WartoscBrutto. UstawKomendyDlaPozycji sets
 * per-row commands from the selected row. The Gina command handlers create or edit financial and
 * commercial documents in child scopes, or link and unlink existing financial documents with
 * direct SQL updates. Afterwards they either change the order's Zaliczka and reload through
 * Oswiez, or patch the current row and recalculate, so BeginInit must have run before any command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Serialization;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;

namespace SELTENIX.ERP.Mag.WinForms
{
	#region ZaliczkiZamowieniaPresenter

	/// <summary>
	/// Presenter cast to ZaliczkiZamowieniaControl. Its public cmd* methods are the Gina command
	/// handlers, and the host loads its data by calling BeginInit before the view is used.
	/// </summary>
	internal class ZaliczkiZamowieniaPresenter : IPresenter, IBreakPlaceContainer, IAsyncInit
	{
		/// <summary>
		/// Reference to the view instance.
		/// </summary>
		private ZaliczkiZamowieniaControl _view;
		/// <summary>
		/// Order whose advance rows are shown, set from Scope.Elements["DS"] in BeginInit and read
		/// or changed by every command handler. Its hanZaliczkaZamowienias list is replaced on each
		/// reload in Oswiez, so row objects are only valid until the next reload.
		/// </summary>
		private SELTENIX.ERP.Mag.BO.hanZamowienie hanZamowienie;

		/// <summary>
		/// Constructs a new instance of the presenter object.
		/// </summary>
		/// <param name="view">The view for using this presenter instance.</param>
		public ZaliczkiZamowieniaPresenter(IView view)
		{
			// Direct cast: a view of any other type throws InvalidCastException here, and the View
			// setter casts the same way.
			_view = (ZaliczkiZamowieniaControl)view;
		}

		/// <summary>
		/// Provides access to the associated view instance.
		/// </summary>
		public IView View
		{
			get { return _view; }
			set { _view = (ZaliczkiZamowieniaControl)value; }
		}

		/// <summary>
		/// Backing field for Scope. Scope must be set before BeginInit, which reads the order from
		/// Scope.Elements, and every command opens its child scopes under it.
		/// </summary>
		ViewScope bkw;
		public ViewScope Scope { get { return bkw; } set { bkw = value; } }

		/// <summary>
		/// This method is called after the view and the presenter are constructed, yet before the
		/// view is displayed to the user.
		/// </summary>
		/// <remarks>
		/// This method should put any initialization/preparation code in. Keep in mind that the view
		/// is NOT YET displayed to the user.
		/// </remarks>
		public void Created()
		{
		}

		/// <summary>
		/// This method is called after the view was made visible to the user.
		/// </summary>
		/// <remarks>
		/// You can override this method to do extra things right before the form is shown - e.g.
		/// put initialization code in this method.
		/// </remarks>
		public void BeforeShow()
		{
		}

		/// <summary>
		/// Enables presenter to prepare datasource.
		/// </summary>
		private void SetDataSource()
		{
		}

		/// <summary>
		/// Enables presenter to process information after showing view.
		/// </summary>
		public void AfterShow()
		{
			// Forwards the after-show step to the view's own AfterShow handling.
			_view.AfterShow();
		}

                /// <summary>
                /// Called when BindingSource Current Changed event is triggered.
                /// Contains logic to be executed when BindingSource Current Changed event is triggered.
                /// </summary>
                private void BindingSource_CurrentChanged(object sender, EventArgs e)
                {
                        // A change of selected row recomputes every command state, not only the
                        // per-row ones, because UstawKomendy ends by calling
                        // UstawKomendyDlaPozycji for the new current row.
                        UstawKomendy();
                }

        /// <summary>
        /// Sets order-level command states; the parity of the order's IdTypuDokumentu picks the
        /// branch, and .Value throws when it is null. In both branches the add commands are hidden
        /// once the order counts as fully prepaid, that is, when Zaliczka equals WartoscBrutto. The
        /// method always ends with the per-row commands for the current row.
        /// </summary>
        private void UstawKomendy()
        {
            // Each SetStatus call passes the key of a localized reason along with the status;
            // these two reason keys are the ones used most in the branches below.
            string sbNiedostepne = lkNiedostepneWAktualnymStanieObiektu.Key;
            string sbPrzedplacone = lkWPelniPrzedplacone.Key;

            //wystaw zaliczkę
            if (hanZamowienie.IdTypuDokumentu.Value % 2 == 0)
            {
                // Even order types: KW, BW and PW stay visible whatever the amounts. Example:
                // WartoscBrutto 1000 and Zaliczka 1000 hide the KP/BP/PP, partial-invoice and
                // pick-document commands; Zaliczka 400 enables them instead.
                Scope.Commands[cmdDodajKW].SetStatus(sbNiedostepne, GinaCommandStatus.Visible);
                Scope.Commands[cmdDodajBW].SetStatus(sbNiedostepne, GinaCommandStatus.Visible);
                Scope.Commands[cmdDodajPW].SetStatus(sbNiedostepne, GinaCommandStatus.Visible);

                // Nulls count as zero on both sides, so an order with neither value set is treated
                // as fully prepaid and its add commands are hidden.
                if ((hanZamowienie.Zaliczka ?? 0) == (hanZamowienie.WartoscBrutto ?? 0))
                {
                    Scope.Commands[cmdDodajKP].SetStatus(sbPrzedplacone, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajBP].SetStatus(sbPrzedplacone, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajPP].SetStatus(sbPrzedplacone, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus(sbPrzedplacone, GinaCommandStatus.Hidden);
                    // The cmdDodajFaktureZaliczkowaKoncowa command is hidden only when the order's
                    // IdTypuFaktury is 42 or 43; for any other value this branch leaves its status
                    // as it was.
                    if (hanZamowienie.IdTypuFaktury == 42 || hanZamowienie.IdTypuFaktury == 43)
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdWybierzDokumentFinansowy].SetStatus(sbPrzedplacone, GinaCommandStatus.Hidden);
                }
                else
                {
                    Scope.Commands[cmdDodajKP].SetStatus(sbPrzedplacone, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajBP].SetStatus(sbPrzedplacone, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajPP].SetStatus(sbPrzedplacone, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus(sbPrzedplacone, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdWybierzDokumentFinansowy].SetStatus(sbPrzedplacone, GinaCommandStatus.Enabled);

                    // Looks for any advance row with a non-null, non-empty
                    // NumerFakturyZaliczkowej. Only then is cmdDodajFaktureZaliczkowaKoncowa
                    // enabled; with no such row it is hidden.
                    bool jest = false;
                    foreach (var t in hanZamowienie.hanZaliczkaZamowienias)
                    {
                        if (t.NumerFakturyZaliczkowej != null && t.NumerFakturyZaliczkowej != "")
                        {
                            jest = true;
                            break;
                        }
                    }
                    if (!jest)
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Hidden);
                    else
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);

                }
            }


            //zarejestruj zaliczkę
            else
            {
                // Odd order types: the two per-row issue commands get the register labels, KP, BP
                // and PP are disabled whatever the amounts, and the remaining add commands are
                // gated by the same fully-prepaid test as the even branch.
                Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].Text = lkZarejestrujFaktureZaliczkowa.Localize();
                Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].Text = lkZarejestrujFaktureZaliczkowaKoncowa.Localize();

                Scope.Commands[cmdDodajKP].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                Scope.Commands[cmdDodajBP].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                Scope.Commands[cmdDodajPP].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                // Same null-as-zero comparison as in the even branch; e.g. WartoscBrutto 500 with
                // Zaliczka null gives 500 against 0, so the commands below are enabled.
                if ((hanZamowienie.Zaliczka ?? 0) == (hanZamowienie.WartoscBrutto ?? 0))
                {
                    Scope.Commands[cmdDodajKW].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajBW].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajPW].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                    if (hanZamowienie.IdTypuFaktury == 42 || hanZamowienie.IdTypuFaktury == 43)
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdWybierzDokumentFinansowy].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                }
                else
                {
                    // cmdDodajFaktureZaliczkowaKoncowa is enabled here, but the invoice-number
                    // check just below overrides it, so that check alone decides its final state.
                    Scope.Commands[cmdDodajKW].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajBW].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajPW].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);

                    bool jest = false;
                    foreach (var t in hanZamowienie.hanZaliczkaZamowienias)
                    {
                        if (t.NumerFakturyZaliczkowej != null && t.NumerFakturyZaliczkowej != "")
                        {
                            jest = true;
                            break;
                        }
                    }
                    if (!jest)
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Hidden);
                    else
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);

                }
            }


            // Per-row commands depend on the selection; 'as' yields null when nothing is current,
            // and UstawKomendyDlaPozycji treats null as no selection.
            var ne = _view.BindingSource.Current as hanZaliczkaZamowienia;
            UstawKomendyDlaPozycji(ne);
        }

        /// <summary>
        /// Sets the six row-level commands. With no row, all of them are disabled. If any row of
        /// the order holds commercial document type 42 or 43, every row command is hidden except
        /// the correction for that very row. Otherwise the row's DataWystawieniaFakturyZaliczkowej
        /// decides between editing or correcting its invoice and issuing one or unlinking the row.
        /// </summary>
        public void UstawKomendyDlaPozycji(hanZaliczkaZamowienia poz)
        {

            // No selection: every row command is disabled and the method returns, so the code
            // after this point always has a row.
            if (poz == null)
            {
                Scope.Commands[cmdEdytujDokumentFinansowy].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdEdytujFakture].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Disabled);

                return;
            }
            else
            {
                // Provisional Enabled state under the lkBrakZaliczek reason; the branches below
                // set the final states under other reasons. cmdOdwiazZZamowieniem is left out here
                // and gets its state only further down.
                Scope.Commands[cmdEdytujDokumentFinansowy].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdEdytujFakture].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(lkBrakZaliczek.Key, GinaCommandStatus.Enabled);

            }
            string sbNiedostepne = lkNiedostepneWAktualnymStanieObiektu.Key;

            if (poz != null)
            {
                // Scans all rows, not just the selected one, for type 42 or 43, the type ids that
                // the Koncowa commands create.
                bool jest = false;
                foreach (var t in hanZamowienie.hanZaliczkaZamowienias)
                {
                    if (t.IdTypuDokumentuHandlowego == 42 || t.IdTypuDokumentuHandlowego == 43)
                    {
                        jest = true;
                        break;
                    }
                }

                if (jest)
                {
                    Scope.Commands[cmdEdytujDokumentFinansowy].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdEdytujFakture].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);
                    Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Hidden);

                    // Only the row that holds the type-42/43 document keeps the correction
                    // command. For example, selecting a type-40 row while a type-42 row exists
                    // leaves every row command hidden.
                    if (poz.IdTypuDokumentuHandlowego == 42 || poz.IdTypuDokumentuHandlowego == 43)
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(lkWystawionoFaktureZaliczkowaKoncowa.Key, GinaCommandStatus.Enabled);

                }
                else
                {
                    // No type-42/43 document on the order: the row's financial document can always
                    // be edited.
                    Scope.Commands[cmdEdytujDokumentFinansowy].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    // A set DataWystawieniaFakturyZaliczkowej marks a row whose invoice already
                    // exists. Such a row can be edited, but it cannot be issued again or unlinked
                    // from the order.
                    if (poz.DataWystawieniaFakturyZaliczkowej != null)
                    {
                        Scope.Commands[cmdEdytujFakture].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                        Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                        Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);

                        // Correction is offered for types 40 and 41 and for any type that
                        // hanDokumentHandlowy.CzyKorektaZaliczkowa accepts; every other type keeps
                        // it disabled.
                        if (poz.IdTypuDokumentuHandlowego == 40 || poz.IdTypuDokumentuHandlowego == 41 || hanDokumentHandlowy.CzyKorektaZaliczkowa(poz.IdTypuDokumentuHandlowego))
                            Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                        else
                            Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);

                        Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                    }
                    else
                    {
                        // Row without an invoice date: it can get a partial invoice or be
                        // unlinked, but it has no invoice to edit or correct.
                        Scope.Commands[cmdEdytujFakture].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                        Scope.Commands[cmdDodajKorekteDoZaznaczonegoFakture].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                        Scope.Commands[cmdWystawFaktureZaliczkowaCzastkowa].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                        Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                        // The final-invoice command is allowed only for the last row and only when
                        // nothing remains to pay. Example: brutto 1000, Zaliczka 1000 and the last
                        // of three rows gives Enabled. The same row with Zaliczka 700 (remainder
                        // 300), or the first row, gives Disabled.
                        if (hanZamowienie.hanZaliczkaZamowienias.IndexOf(poz) != hanZamowienie.hanZaliczkaZamowienias.Count - 1 ||
                            (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0) != 0)
                            Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Disabled);
                        else
                            Scope.Commands[cmdWystawFaktureZaliczkowaKoncowa].SetStatus(sbNiedostepne, GinaCommandStatus.Enabled);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes resources that are no longer needed.
        /// </summary>
        public void Dispose()
        {
		}

		#region IBreakPlaceContainer Members

		/// <summary>
		/// Break at this very place.
		/// </summary>
		public void BreakPlace()
		{
		}

                #endregion

                #region Gina Commands

                /// <summary>
                /// The six cmdDodaj* handlers for financial documents differ only in the
                /// TypDokumentuEnum value they pass to DodajDokument.
                /// </summary>
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajKP(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.KP, cec);
                }
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajKW(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.KW, cec);
                }
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajPP(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.PP, cec);
                }
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajPW(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.PW, cec);
                }
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajBP(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.BP, cec);
                }
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajBW(CommandExecutionContext cec)
                {
                        DodajDokument(TypDokumentuEnum.BW, cec);
                }

                [GinaCommand(RootKey = "Refresh")]
                public void cmdRefresh(CommandExecutionContext cec)
                {
                        // The command finishes only when Oswiez calls back: after the rows are
                        // reloaded and the VAT of the advance invoices is fetched, or on the first
                        // error.
                        Oswiez(cec.FinishedAsyncHandler);
                }
                /// <summary>
                /// Creates a new financial document of the given type, prefilled with the order's
                /// outstanding amount, and opens it for insertion. On save, the document's value is
                /// added to the order's Zaliczka and the tab reloads. An error from BeginNew
                /// finishes the command with that error.
                /// </summary>
                private void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
                {
                        hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(idTypuDokumentu, ""), (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }
                                var dok = e.Object;

                                // Outstanding amount, with nulls counted as zero. Example:
                                // WartoscBrutto 1000 and Zaliczka 300 give MaksymalnaWartosc 700
                                // and a single position with Wartosc 700.
                                dok.MaksymalnaWartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
                                var poz = dok.hanPozycjaDokumentuFinansowegos.AddNew();
                                poz.Wartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
                                poz.TytulPlatnosci = string.Format("Wpłata zaliczki do zamówienia {0}", hanZamowienie.Numer);
                                // The contractor is always copied from the order, but the order id
                                // is linked only when the order is not new.
                                dok.konKontrahent = hanZamowienie.konKontrahent;
                                if (!hanZamowienie.IsNew)
                                        dok.IdZamowienia = hanZamowienie.IdZamowienia;

                                // Insert scope nested under this tab's scope; the Save handler
                                // registered below runs at the After stage of its Save command.
                                var scn = new InsertScope(Scope);
                                scn.ScopedType = typeof(hanDokumentFinansowy);
                                scn.ObjectToEdit = e.Object;
                                scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                {
                                        // Adds the saved document's Wartosc, not the prefilled
                                        // amount, to Zaliczka (e.g. 300 + 700 = 1000), then
                                        // reloads. The reload's outcome is ignored.
                                        this.hanZamowienie.UstawWartoscZaliczki((this.hanZamowienie.Zaliczka ?? 0) + (dok.Wartosc ?? 0));
                                        this.Oswiez((ov, ev) => { });
                                });

                                // The command finishes when the insert scope ends, not when the
                                // document is saved.
                                scn.BeginRun(cec.FinishedAsyncHandler);
                        });
                }

                /// <summary>
                /// Creates a new document from FakturaZaliczkowaCriteria for this order with type
                /// 40, or 41 when the order type is 23, and hands it to DodajNowaFaktureZaliczkowa.
                /// </summary>
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajFaktureZaliczkowaCzastkowa(CommandExecutionContext cec)
                {
                        int idTyptu = 40;
                        if (hanZamowienie.IdTypuDokumentu == 23)
                                idTyptu = 41;//udzielona zaliczka

                        hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(hanZamowienie.IdZamowienia, "", idTyptu), (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }
                                var dok = e.Object;

                                this.DodajNowaFaktureZaliczkowa(cec, dok);
                        });
                }

                /// <summary>
                /// Same flow as DodajNowaFaktureZaliczkowa, but with type 42, or 43 for order type
                /// 23. On save, the invoice type goes into the order and its gross value is added
                /// to Zaliczka. On close after a save, a follow-up document may be offered, and
                /// then the tab reloads.
                /// </summary>
                [GinaCommand(RootKey = "Add")]
                public void cmdDodajFaktureZaliczkowaKoncowa(CommandExecutionContext cec)
                {
                        int idTyptu = 42; //faktura zaliczkowa
                        if (hanZamowienie.IdTypuDokumentu == 23)
                                idTyptu = 43;//udzielona zaliczka

                        hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(hanZamowienie.IdZamowienia, "", idTyptu), (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }
                                var dok = e.Object;
                                var scn = new InsertScope(Scope);
                                scn.ScopedType = typeof(hanDokumentHandlowy);
                                scn.ObjectToEdit = dok;
                                // Captured by both handlers, so Close can tell whether Save ran in
                                // this scope. Closing without a save skips the prompt and the
                                // reload.
                                bool wasSaved = false;
                                scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                {
                                        wasSaved = true;
                                        // The order's IdTypuFaktury takes the saved invoice's
                                        // type, which UstawKomendy later reads to hide
                                        // cmdDodajFaktureZaliczkowaKoncowa.
                                        hanZamowienie.IdTypuFakturyProperty.Load(hanZamowienie, dok.IdTypuDokumentu);
                                        //dodaj zaliczkę
                                        this.hanZamowienie.UstawWartoscZaliczki((this.hanZamowienie.Zaliczka ?? 0) + (dok.WartoscBrutto ?? 0));
                                });
                                scn.AddCommandHandler(ExecutionStage.After, "Close", (os, es) =>
                                {

                                        //jeśli zamknięto bez zapisu to wszyto

                                        if (!wasSaved) return;

                                        // The follow-up prompt appears only when at least one
                                        // position of the invoice has RodzajTowaru 1.
                                        bool dodajWz = false;
                                        foreach (var a in dok.hanPozycjaDokumentuHandlowegos)
                                        {
                                                if (a.RodzajTowaru == 1)
                                                {
                                                        dodajWz = true;
                                                        break;
                                                }
                                        }


                                        if (dodajWz == true)
                                        {
                                                MsgBox mb = new MsgBox();
                                                // Order type 24 uses the WydanieZewnetrzne question
                                                // and creates a WZ from a ZO; any other type uses
                                                // the PrzyjecieZewnetrzne question and a PZ from a
                                                // ZD. The order id is the only source id passed.
                                                mb.LocalizationKey = hanZamowienie.IdTypuDokumentu == 24 ? SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentWydanieZewnetrzne : SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentPrzyjecieZewnetrzne;
                                                mb.BoxType = MsgBoxType.Question;
                                                mb.Buttons = MsgBoxButtons.YesNo;

                                                if (mb.Show() == MsgBoxResult.Yes)
                                                {
                                                        if (hanZamowienie.IdTypuDokumentu == 24)
                                                                Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZO, TypDokumentuEnum.WZ, hanZamowienie.IdKontrahenta.Value, new List<long> { hanZamowienie.IdZamowienia }, 0);
                                                        else
                                                                Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZD, TypDokumentuEnum.PZ, hanZamowienie.IdKontrahenta.Value, new List<long> { hanZamowienie.IdZamowienia }, 0);
                                                }
                                        }


                                        // The reload runs on close, after the optional follow-up
                                        // document, rather than straight after the save.
                                        this.Oswiez((ov, ev) => { });

                                });

                                scn.BeginRun(cec.FinishedAsyncHandler);
                        });
                }

                [GinaCommand(RootKey = "Add")]
                public void cmdWybierzDokumentFinansowy(CommandExecutionContext cec)
                {
					// The parity of the financial document types to offer is the opposite of the
					// order type's parity: odd order types give 0 (even document types), and even
					// order types give 1.
					int idtyp = hanZamowienie.IdTypuDokumentu.Value % 2 == 1 ? 0 : 1;
					var m = hanZamowienie.IdKontrahenta.Value;
					// The still-uncovered amount. .Value throws when WartoscBrutto or
					// IdKontrahenta is null, while a null Zaliczka counts as zero. Example: 1000 −
					// 250 = 750 caps the documents offered at 750.
					var brakujace = hanZamowienie.WartoscBrutto.Value - (hanZamowienie.Zaliczka ?? 0);

                    var x = new SelectScope(Scope);
                    x.ScopedType = typeof(hanDokumentFinansowy);

                    // en-US formatting keeps a dot as the decimal separator in the SQL text, e.g.
                    // 750.5 rather than 750,5 under a culture that uses a decimal comma.
                    var ci = new CultureInfo("en-US");

                    // Offers documents that belong to the order's contractor, have the chosen type
                    // parity and are not yet linked to any order. Each one's settlement balance
                    // must equal its value in absolute terms, and its value must fit in the
                    // uncovered amount.
                    x.DataContext["EqualsParam"] = new SimpleQueryAndContextItem
                    {
                        Where = string.Format("hanDokumentFinansowy.IdPodmiotu={0} and hanDokumentFinansowy.IdTypuDokumentu%2={1} and hanDokumentFinansowy.IdZamowienia is null and abs(hanRozrachunek.Saldo)=hanDokumentFinansowy.[Wartosc] and hanDokumentFinansowy.[Wartosc]<={2}", m, idtyp, brakujace.ToString(ci))
                    };

                    x.DefaultUiTarget = ModalTarget.Main;
                    x.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
                    {
                            var idZamowienia = hanZamowienie.IdZamowienia;
                            var id = (long)x.DataSet.CurrentId;
                            // Reads the id and Wartosc of the chosen row from the select scope's
                            // data set; the casts require a long id and a decimal value.
                            var wartosc = (decimal)x.DataSet.Current.GetPropertyValueAccessor()["Wartosc"];

                            // One batch with two statements: it links the document to the order
                            // ({0} is the order id, {1} the document id) and adds the document's
                            // value to the stored Zaliczka, treating NULL as 0.
                            var query = string.Format(
@"
    update dbo.hanDokumentFinansowy set IdZamowienia={0} where IdDokumentu={1}
    update dbo.hanZamowienie set Zaliczka=isnull(Zaliczka,0)+{2} where IdZamowienia={0}
                    ", idZamowienia, id, wartosc.ToString(ci));

                            // Errors from the update are only shown to the user; the callback does
                            // not change the flow that follows.
                            StoredProcedures.BeginExecuteSqlQuery(query, (oc, ec) =>
                            {
                                    if (ec.Error != null) { ec.ShowIt(); }
                            });

							// After the reload, focus moves to the row whose IdDokumentu matches
							// the linked document; if no row matches, focus is left alone.
							Oswiez((os, es) =>
							{
								foreach (var t in hanZamowienie.hanZaliczkaZamowienias)
								{
									if (t.IdDokumentu == id)
									{
										_view.UstawFocusNaPozycje(t);
										break;
									}
								}
							});
                    });

                    x.BeginRun(cec.FinishedAsyncHandler);
                }

                /// <summary>
                /// Reverses cmdWybierzDokumentFinansowy for the current row: it clears the
                /// document's IdZamowienia and subtracts the row's value from the stored Zaliczka.
                /// For example, Zaliczka 1000 and a row worth 300 leave 700. It relies on a current
                /// row, which UstawKomendyDlaPozycji requires before enabling the command.
                /// </summary>
                [GinaCommand(RootKey = "Add")]
                public void cmdOdwiazZZamowieniem(CommandExecutionContext cec)
                {
                        var l = (hanZaliczkaZamowienia)_view.BindingSource.Current;

                        var m = hanZamowienie.IdKontrahenta.Value;
                        var wr = l.Wartosc;

                        var idFakturyZaliczkowej = l.IdDokumentu;
                        var orgnialnyIdZamowienia = hanZamowienie.IdZamowienia;

                        var ci = new CultureInfo("en-US");

                        // Placeholders: {0} is the order id, {1} the row's IdDokumentu, and {2}
                        // the row's value with a dot as decimal separator.
                        var query = string.Format(
@"
update dbo.hanDokumentFinansowy set IdZamowienia=null where IdDokumentu={1}
update dbo.hanZamowienie set Zaliczka=isnull(Zaliczka,0)-{2} where IdZamowienia={0}
            ", orgnialnyIdZamowienia, idFakturyZaliczkowej, wr.ToString(ci));

						StoredProcedures.BeginExecuteSqlQuery(query, (oc, ec) =>
						{
							// The command is finished before the result is handled. On success the
							// tab reloads; on error the error is shown and nothing reloads.
							cec.Finished();
							if (ec.Error != null)
							{
								ec.ShowIt();
							}
							else
							{
								Oswiez((os, es) => { });
							}

						});
                }

                /// <summary>
                /// Opens a new invoice for insertion under this tab. Save loads the invoice's type
                /// into the order and adds its gross value to Zaliczka. Close, only after a save,
                /// may offer a follow-up document and then reloads.
                /// </summary>
                private void DodajNowaFaktureZaliczkowa(CommandExecutionContext cec, hanDokumentHandlowy dok)
                {
                        var scn = new InsertScope(Scope);
                        scn.ScopedType = typeof(hanDokumentHandlowy);
                        scn.ObjectToEdit = dok;
                        // Per-call flag shared by the Save and Close handlers below.
                        bool wasSaved = false;
                        scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                        {
                                wasSaved = true;
                                hanZamowienie.IdTypuFakturyProperty.Load(hanZamowienie, dok.IdTypuDokumentu);
                                //dodaj zaliczkę
                                this.hanZamowienie.UstawWartoscZaliczki((this.hanZamowienie.Zaliczka ?? 0) + (dok.WartoscBrutto ?? 0));
                        });
                        scn.AddCommandHandler(ExecutionStage.After, "Close", (os, es) =>
                        {

                                //jeśli zamknięto bez zapisu to wszyto

                                if (!wasSaved) return;

                                // Checks the invoice's own positions for RodzajTowaru 1.
                                bool dodajWz = false;
                                foreach (var a in dok.hanPozycjaDokumentuHandlowegos)
                                {
                                        if (a.RodzajTowaru == 1)
                                        {
                                                dodajWz = true;
                                                break;
                                        }
                                }


                                // On Yes, order type 24 produces a WZ from a ZO, and every other
                                // type produces a PZ from a ZD.
                                if (dodajWz == true)
                                {
                                        MsgBox mb = new MsgBox();
                                        mb.LocalizationKey = hanZamowienie.IdTypuDokumentu == 24 ? SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentWydanieZewnetrzne : SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentPrzyjecieZewnetrzne;
                                        mb.BoxType = MsgBoxType.Question;
                                        mb.Buttons = MsgBoxButtons.YesNo;

                                        if (mb.Show() == MsgBoxResult.Yes)
                                        {
                                                if (hanZamowienie.IdTypuDokumentu == 24)
                                                        Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZO, TypDokumentuEnum.WZ, hanZamowienie.IdKontrahenta.Value, new List<long> { hanZamowienie.IdZamowienia }, 0);
                                                else
                                                        Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZD, TypDokumentuEnum.PZ, hanZamowienie.IdKontrahenta.Value, new List<long> { hanZamowienie.IdZamowienia }, 0);
                                        }
                                }

                                this.Oswiez((ov, ev) => { });
                        });

                        scn.BeginRun(cec.FinishedAsyncHandler);
                }

                /// <summary>
                /// Fills BindingSource with given asynchronous call of getting SubformDS data.
                /// </summary>
                private void Oswiez(AsyncHandler handler)
                {
                        // Reloads the rows for the order's id and replaces the order's list. It
                        // then recalculates through PrzeliczZaliczki, rebinds both binding
                        // sources, resets the commands, triggers Refresh on the parent and
                        // grandparent scopes, and fetches the VAT of the advance invoices before
                        // calling handler. Any error goes to handler and stops the chain.
                        hanZaliczkaZamowienias.BeginGet(new hanZaliczkaZamowienias.ZamowieniaCriteria(hanZamowienie.IdZamowienia), (o, e) =>
                        {
                                if (e.Error != null)
                                { handler(this, new AsyncArgs { Error = e.Error }); return; }

                                // The list is replaced as a whole, so row objects from the
                                // previous load, such as a previously current row, are no longer
                                // in the order's list.
                                hanZamowienie.hanZaliczkaZamowienias = e.Object;

						        // przeliczamy zaliczki
						        hanZamowienie.PrzeliczZaliczki();
						        // The rows are bound before UstawKomendy runs, because it reads
						        // BindingSource.Current to set the per-row commands.
						        _view.BindingSource.DataSource = hanZamowienie.hanZaliczkaZamowienias;
						        _view.hanZamowienieBindingSource.DataSource = hanZamowienie;
						        UstawKomendy();

						        // Each ancestor is refreshed only if it exists, is not being
						        // disposed and exposes a Refresh command; Scope is read once into
						        // sco for both checks.
						        var sco = Scope;
						        if (sco != null && sco.ParentScope != null && !sco.ParentScope.IsDisposing &&
							        sco.ParentScope.Commands.ContainsKey("Refresh"))
							        sco.ParentScope.Commands["Refresh"].Execute();

						        if (sco != null && sco.ParentScope != null && sco.ParentScope.ParentScope != null && !sco.ParentScope.ParentScope.IsDisposing &&
							        sco.ParentScope.ParentScope.Commands.ContainsKey("Refresh"))
							        sco.ParentScope.ParentScope.Commands["Refresh"].Execute();

						        // handler runs only after this last call, so cmdRefresh and
						        // BeginInit finish after the VAT data is loaded; the command
						        // states were already set above.
						        hanZamowienie.PobierzVatFakturZaliczkowych((ov, ev) =>
						        {
							        if (ev.Error != null)
							        { handler(this, new AsyncArgs { Error = ev.Error }); return; }

							        handler(this, AsyncArgs.Empty);
						        });
                        });
                }

                /// <summary>
                /// Opens the current row's commercial document for editing. Without a row, or when
                /// the row has no IdDokumentuHandlowego, the command just finishes.
                /// </summary>
                [GinaCommand]
                public void cmdEdytujFakture(CommandExecutionContext cec)
                {
                        if (_view.BindingSource.Current == null)
                        { cec.Finished(); return; }

                        var fin = (hanZaliczkaZamowienia)_view.BindingSource.Current;
                        if (fin.IdDokumentuHandlowego == null)
                        { cec.Finished(); return; }

                        var id = fin.IdDokumentuHandlowego.Value;

                        hanDokumentHandlowy.BeginGet(id, (o,e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }

                                var scn = new UpdateScope(Scope);
                                scn.ScopedType = typeof(hanDokumentHandlowy);
                                scn.ObjectToEdit = e.Object;

                                var dok = e.Object;
                                // After a save, the current row's Wartosc takes the document's
                                // gross value and the order is recalculated locally, with no
                                // reload from the server. .Value requires WartoscBrutto to be set.
                                scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                {
                                        ((hanZaliczkaZamowienia)_view.BindingSource.Current).Wartosc = dok.WartoscBrutto.Value;
                                        this.hanZamowienie.PrzeliczZaliczki();
                                });

                                scn.BeginRun(cec.FinishedAsyncHandler);
                        });
                }

                /// <summary>
                /// Works like cmdEdytujFakture on the row's financial document, found by
                /// IdDokumentu; after a save the row takes the document's Wartosc.
                /// </summary>
                [GinaCommand]
                public void cmdEdytujDokumentFinansowy(CommandExecutionContext cec)
                {
                        if (_view.BindingSource.Current == null)
                        { cec.Finished(); return; }

                        var poz = (hanZaliczkaZamowienia)_view.BindingSource.Current;

                        hanDokumentFinansowy.BeginGet(poz.IdDokumentu, (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }

                                var scn = new UpdateScope(Scope);
                                scn.ScopedType = typeof(hanDokumentFinansowy);
                                scn.ObjectToEdit = e.Object;

                                var dok = e.Object;
                                scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                {
                                        ((hanZaliczkaZamowienia)_view.BindingSource.Current).Wartosc = dok.Wartosc.Value;
                                        this.hanZamowienie.PrzeliczZaliczki();
                                });

                                scn.BeginRun(cec.FinishedAsyncHandler);
                        });
                }

                /// <summary>
                /// Issues an invoice for the current row with type 40, or 41 for order type 23,
                /// through WystawFaktureZaliczkowa. With no current row the command just finishes.
                /// </summary>
                [GinaCommand]
                public void cmdWystawFaktureZaliczkowaCzastkowa(CommandExecutionContext cec)
                {
                        if (_view.BindingSource.Current == null)
                        {
                                cec.Finished(); return;
                        }

                        int idTyptu = 40;
                        if (hanZamowienie.IdTypuDokumentu == 23)
                                idTyptu = 41;//udzielona zaliczka

                        hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(hanZamowienie.IdZamowienia, "", idTyptu), (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }

                                WystawFaktureZaliczkowa(cec, e);
                        });
                }

                /// <summary>
                /// Counterpart of cmdWystawFaktureZaliczkowaCzastkowa with type 42, or 43 for order
                /// type 23, through the same WystawFaktureZaliczkowa flow.
                /// </summary>
                [GinaCommand]
                public void cmdWystawFaktureZaliczkowaKoncowa(CommandExecutionContext cec)
                {
                        if (_view.BindingSource.Current == null)
                        {
                                cec.Finished(); return;
                        }

                        int idTyptu = 42;
                        if (hanZamowienie.IdTypuDokumentu == 23)
                                idTyptu = 43;//udzielona zaliczka

                        hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(hanZamowienie.IdZamowienia, "", idTyptu), (o, e) =>
                        {
                                if (e.Error != null) { cec.Finished(e); return; }

                                WystawFaktureZaliczkowa(cec, e);
                        });
                }

                /// <summary>
                /// Locks the current row's financial document through SemaforManager, then prefills
                /// the new invoice with one prepayment built from that row and opens it for
                /// insertion. If another user holds the lock, a message names the owner and nothing
                /// is opened. Save adds the invoice's gross value to Zaliczka and reloads. Close,
                /// after saving a type 42 or 43 invoice, may offer a follow-up document.
                /// </summary>
                private void WystawFaktureZaliczkowa(CommandExecutionContext cec, DataPortalResult<hanDokumentHandlowy> e)
                {
                        var fin = (hanZaliczkaZamowienia)_view.BindingSource.Current;
                        // Reads BindingSource.Current again; the callers only checked that it was
                        // not null before the asynchronous BeginNew.
                        var blokada = new SemaforManager.ZablokujDokument(fin.IdDokumentu);

                        DataPortal.BeginExecute<SemaforManager.ZablokujDokument>(blokada, (oz, ez) =>
                        {
                                if (ez.Error != null) { cec.Finished(ez); return; }

                                // IsOwn false means another user holds the lock, and the message
                                // pattern takes that owner as its {0}.
                                if (!ez.Object.SemaphoreInfo.IsOwn)
                                {
                                        lpDokumentJestZablokowanyPrzezUzytkownika.Localize(new object[] { ez.Object.SemaphoreInfo.Owner }).ShowIt();
                                        cec.Finished();
                                        return;
                                }

                                var dok = e.Object;
                                // A fresh prepayment list replaces whatever the new document had
                                // and gets exactly one entry from the row: its settlement
                                // (IdRozrachunku must be set), its value, its date and the
                                // invoice's type id.
                                dok.hanPrzedplataDokumentuHandlowegos = hanPrzedplataDokumentuHandlowegos.New();
                                var przedplata = dok.hanPrzedplataDokumentuHandlowegos.AddNew();
                                przedplata.IdDokumentu = -1;
                                przedplata.IdRozrachunku = fin.IdRozrachunku.Value;
                                przedplata.Wartosc = fin.Wartosc;
                                przedplata.DataWystawienia = fin.DataWystawieniaDokumentu;
                                przedplata.IdTypuDokumentu = dok.IdTypuDokumentu;
                                // Przedplaty and WartoscZaliczki both take the row's value; for
                                // example, a row of 500 sets both to 500.
                                dok.Przedplaty = fin.Wartosc;
                                dok.WartoscZaliczki = fin.Wartosc;

                                var scn = new InsertScope(Scope);
                                scn.Elements["BlokujZaliczke"] = true;
                                scn.ScopedType = typeof(hanDokumentHandlowy);
                                scn.ObjectToEdit = e.Object;
                                bool wasSaved = false;
                                // Unlike DodajNowaFaktureZaliczkowa, this path reloads straight
                                // after the save instead of on close.
                                scn.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                {
                                        wasSaved = true;
                                        //dodaj zaliczkę
                                        this.hanZamowienie.UstawWartoscZaliczki((this.hanZamowienie.Zaliczka ?? 0) + (dok.WartoscBrutto ?? 0));
                                        this.Oswiez((ov, ev) => { });
                                });
                                scn.AddCommandHandler(ExecutionStage.After, "Close", (os, es) =>
                                {
                                        if (!wasSaved) return;

                                        // Only types 42 and 43 go on to the follow-up prompt; any
                                        // other saved invoice stops here.
                                        if (dok.IdTypuDokumentu != 42 && dok.IdTypuDokumentu != 43) return;

                                        var idTypuZamowienia = hanZamowienie.IdTypuDokumentu;
                                        var idKontrahenta = hanZamowienie.IdKontrahenta.Value;
                                        var idZamowienia = hanZamowienie.IdZamowienia;

                                        bool dodajWz = false;
                                        // Here the order's own positions are checked for
                                        // RodzajTowaru 1, not the invoice's positions as in
                                        // DodajNowaFaktureZaliczkowa.
                                        foreach (var poz in hanZamowienie.hanPozycjaZamowienias)
                                        {
                                                if (poz.RodzajTowaru == 1)
                                                {
                                                        dodajWz = true;
                                                        break;
                                                }
                                        }

                                        if (dodajWz)
                                        {
                                                MsgBox mb = new MsgBox();
                                                mb.LocalizationKey = idTypuZamowienia == 24 ? SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentWydanieZewnetrzne : SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands.lkCzyStworzycDokumentPrzyjecieZewnetrzne;
                                                mb.BoxType = MsgBoxType.Question;
                                                mb.Buttons = MsgBoxButtons.YesNo;

                                                if (mb.Show() == MsgBoxResult.Yes)
                                                {
                                                        if (idTypuZamowienia == 24)
                                                                Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZO, TypDokumentuEnum.WZ, idKontrahenta, new List<long> { idZamowienia }, 0);
                                                        else
                                                                Client.Commands.BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.ZD, TypDokumentuEnum.PZ, idKontrahenta, new List<long> { idZamowienia }, 0);
                                                }
                                        }
                                });

                                scn.BeginRun(cec.FinishedAsyncHandler);
                        });
                }

                /// <summary>
                /// Opens or creates a correction for the current row's commercial document. With no
                /// row the command just finishes, and .Value requires IdDokumentuHandlowego to be
                /// set.
                /// </summary>
                [GinaCommand]
                public void cmdDodajKorekteDoZaznaczonegoFakture(CommandExecutionContext cec)
                {
                        var view = _view.BindingSource.Current as hanZaliczkaZamowienia;
                        if (view == null) { cec.Finished(); return; }

                        DodajKorekteZaliczki(cec, view.IdDokumentuHandlowego.Value, "KorektyZaliczki");
                }

                /// <summary>
                /// Runs FindKorygowanyQuery for the document and reads the first cell of its first
                /// result row. Zero creates a new correction with type 50, or 51 for order type 23,
                /// and reloads after its save. Any other value opens the KorektyDokumentuHandlowego
                /// form for the document, keyed by key when that is not empty.
                /// </summary>
                protected void DodajKorekteZaliczki(CommandExecutionContext cec, long idDokumentu, string key)
                {
                        var query = DokumentHandlowyCommandBase.FindKorygowanyQuery.Make(new object[] { idDokumentu });
                        StoredProcedures.BeginExecuteDataSetQuery(query, (o, e) =>
                        {
                                // Errors go to cec when there is one; otherwise Process is called
                                // on the result.
                                if (e.Error != null) { if (cec != null) cec.Finished(e); else e.Process(); return; }
                                // The int cast and the indexing require at least one result row
                                // whose first column holds an int.
                                var val = (int)e.Key.DataSet.Tables[0].Rows[0][0];

                                if (val == 0)
                                {
                                        int idtyp = 50;
                                        if (hanZamowienie.IdTypuDokumentu == 23)
                                        {
                                            idtyp = 51;
                                        }

                                        var c = new hanDokumentHandlowy.KorektaZaliczkiCriteria(idDokumentu, idtyp, false);


                                        hanDokumentHandlowy.BeginNew(c, (o1, e1) =>
                                        {
                                                if (e1.Error == null)
                                                {
                                                        var scn = new InsertScope(Scope);
                                                        scn.ScopedType = typeof(hanDokumentHandlowy);
                                                        // After the correction is saved, the tab reloads and
                                                        // any error from the reload is shown.
                                                        scn.AddCommandHandler(ExecutionStage.After, "Save", (o3,e3) =>
                                                            {
                                                                this.Oswiez((os, es) =>
                                                            es.ShowErrorIfErrorArgs());
                                                            });
                                                        scn.ObjectToEdit = e1.Object;

                                                        scn.BeginRun(cec.FinishedAsyncHandler);
                                                }
                                                else
                                                {
                                                        if (cec != null) cec.Finished(e1); else e1.Process();
                                                }

                                        });
                                }
                                else
                                {
                                        var scn = new FormScope(Scope, "KorektyDokumentuHandlowego");
                                        if (!string.IsNullOrEmpty(key))
                                                scn.Key = key;
                                        // The form receives the document id through its
                                        // IdDokumentu element.
                                        scn.Elements["IdDokumentu"] = idDokumentu;

                                        // With no cec, the form's completion result goes to
                                        // Process instead.
                                        if (cec != null)
                                        {
                                                scn.BeginRun(cec.FinishedAsyncHandler);
                                        }
                                        else
                                                scn.BeginRun((o2, e2) => e2.Process());
                                }
                        });

                }

                #endregion

                #region Inicjalizacja asynchroniczna

                /// <summary>
                /// Asynchronously prepares the object e.g. loads all the data from the database.
                /// </summary>
                public void BeginInit(EventHandler finished)
                {
                        // Whoever creates this scope must put the order into Scope.Elements["DS"],
                        // and the cast throws for any other type. It must run before Oswiez, which
                        // reads the order's id.
                        hanZamowienie = (hanZamowienie)Scope.Elements["DS"];
                        // finished is called once Oswiez completes, with its arguments, including
                        // any error.
                        Oswiez((o, e) => finished(o, e));
                }

                #endregion

                #region Lokalizacja

                /// <summary>
                /// Localization entries: two command labels for the odd-type branch of
                /// UstawKomendy, the reasons passed with SetStatus, progress messages, and the
                /// lock-owner message pattern.
                /// </summary>
                public static LocalizationKey lkZarejestrujFaktureZaliczkowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "ZarejestrujFaktureZaliczkowa", PL = "Zarejestruj fakturę zaliczkową" };
                public static LocalizationKey lkZarejestrujFaktureZaliczkowaKoncowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "ZarejestrujFaktureZaliczkowaKoncowa", PL = "Zarejestruj fakturę zaliczkową końcową" };
                public static LocalizationKey lkNiedostepneWAktualnymStanieObiektu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatusReason, Key = "NiedostepneWAktualnymStanieObiektu", PL = "Niedostępne w aktualnym stanie obiektu" };
                public static LocalizationKey lkWPelniPrzedplacone = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatusReason, Key = "WPelniPrzedplacone", PL = "Zamówienie jest przedpłacone w całości" };
                public static LocalizationKey lkWystawionoZaliczki = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatusReason, Key = "WystawionoZaliczki", PL = "Wystawiono zaliczki" };
                public static LocalizationKey lkBrakZaliczek = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatusReason, Key = "BrakZaliczek", PL = "Brak zaliczek" };
                public static LocalizationKey lkWystawionoFaktureZaliczkowaKoncowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatusReason, Key = "WystawionoFaktureZaliczkowaKoncowa", PL = "Wystawiono fakturę zaliczkową końcową" };
                public static LocalizationKey lkTrwaZapisaniaZamowienia = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ProgressMessage, Key = "TrwaZapisaniaZamowienia", PL = "Trwa zapisania zamówienia." };
                public static LocalizationKey lkTrwaZablokowaniaDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ProgressMessage, Key = "TrwaZablokowaniaDokumentu", PL = "Trwa operacji blokowania dokumentu. Proszę czekać." };
                /// <summary>
                /// The {0} placeholder takes the lock owner that WystawFaktureZaliczkowa passes
                /// when the document is locked by someone else.
                /// </summary>
                public static LocalizationPattern lpDokumentJestZablokowanyPrzezUzytkownika = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Pattern = "hanDokumentHandlowy.DokumentJestZablokowanyPrzezUzytkownia{0}", PL = "Dokument jest zablokowany przez użytkownia {0}" };

                #endregion
        }
        #endregion
}
