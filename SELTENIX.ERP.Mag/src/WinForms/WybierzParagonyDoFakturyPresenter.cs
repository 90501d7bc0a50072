/*
 * Presents a list of receipts that can be attached to an invoice. BeforeShow binds the view to the
 * ParagonyPowiazaneZFaktura object stored in Scope.Elements["DS"], subscribes to its
 * selection-count event and runs cmdPobierzDane. That command builds SQL from scope elements and
 * the object's date range, runs it asynchronously and refills Paragony, marking rows locked by
 * another session as not editable. cmdZaznaczWszystkie and cmdUsunZaznaczone hand the work to the
 * data object, disabling checkbox editing and both commands until its callback returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using Csla;
using SELTENIX.ERP.Mag.Client.Editors;
using System.Data;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client.Lookups;



namespace SELTENIX.ERP.Mag.WinForms
	{internal class WybierzParagonyDoFakturyPresenter : IPresenter, IDisposable
	{
        private WybierzParagonyDoFakturyControl _view;
        /// <summary>
        /// Message shown while the UI is frozen during cmdZaznaczWszystkie.
        /// </summary>
        public static LocalizationKey lkTrwaZaznaczanie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Common,
            Key = "TrwaZaznaczanie",
            PL = "Trwa zaznaczanie."
        };
        /// <summary>
        /// Its Key is the reason passed to SetEnabled when the two selection commands are disabled
        /// and re-enabled, so each disable pairs with the matching enable.
        /// </summary>
        public static LocalizationKey lkRunning = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.GinaApp,
            Key = "Running",
            PL = "Polecenie jest w trakcie wykonywania"
        };
        /// <summary>
        /// Placeholders {0} and {1} sit inside SQL comments, so only currency {2}, sales location
        /// {3} and the half-open date range {4} to {5} filter the rows, together with the fixed
        /// document type and the rule that no invoice is linked yet. The left join supplies the
        /// login of the session holding the semaphore, or NULL.
        /// </summary>
        public static TestableFormattedQueryString QueryParagonyKontrahenta = new TestableFormattedQueryString() {Format = @"
select 
     par.IdDokumentu
    ,par.Numer
    ,par.NazwaKontrahenta
    ,par.DataWystawienia
    ,par.WartoscNetto
    ,par.WartoscBrutto
    ,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika
from dbo.hanDokumentHandlowy par 
inner join [dbo].[wspDokument] d on par.IdDokumentu=d.IdDokumentu
left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
where par.IdTypuDokumentu=26 --and par.IdPlatnika in (1,{0})
and par.IdWaluty={2} and (par.IdFakturyDoParagonu is null)-- or par.IdFakturyDoParagonu in ({1}))
and par.IdLokalizacjiSprzedazy={3} and par.DataWystawienia>= '{4}' and par.DataWystawienia<'{5}'
order by par.DataWystawienia",
            TestArgsValues = new	List<object[]>()
            {
                new object[]{1,5,10,1},
                new object[]{1,3,3,1},
                new object[]{1,2,10,1}
            }};
        /// <summary>
        /// Returns the same columns as the list query, so one row-reading loop in BeginReadParagony
        /// handles either result.
        /// </summary>
        public static TestableFormattedQueryString QueryParagonWybrany = new TestableFormattedQueryString() {Format = @"
select 
     par.IdDokumentu
    ,par.Numer
    ,par.NazwaKontrahenta
    ,par.DataWystawienia
    ,par.WartoscNetto
    ,par.WartoscBrutto
    ,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika
from dbo.hanDokumentHandlowy par 
inner join [dbo].[wspDokument] d on par.IdDokumentu=d.IdDokumentu
left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
where par.IdDokumentu={0}",
            TestArgsValues = new	List<object[]>()
            {
                new object[]{1},
                new object[]{1},
                new object[]{1}
            }};
        /// <summary>
        /// A view of any other type throws InvalidCastException here.
        /// </summary>
        public WybierzParagonyDoFakturyPresenter(IView view)
        {
            _view = (WybierzParagonyDoFakturyControl)view;
        }
        #region Implementation of IPresenter

        public IView View
        {
            get { return _view; }
            set { _view = (WybierzParagonyDoFakturyControl) value; }
        }

        ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            
        }

        /// <summary>
        /// Order matters: the binding and the event handler are in place before the load runs, so
        /// the first fill already reaches the grid.
        /// </summary>
        public void BeforeShow()
        {
            _view.BindingSource.DataSource = Scope.Elements["DS"];
        
            var wdm=(ParagonyPowiazaneZFaktura)Scope.Elements["DS"];
            // cmdPobierzDane is enabled only while no receipt is selected, which stops a reload
            // from replacing a selection; the guard skips the call once the scope is gone or
            // disposing.
            wdm.IloscWybranychZmieniona += (o, e) => 
            {
                if (Scope == null || Scope.IsDisposing) return;
                Scope.Commands[cmdPobierzDane].SetEnabled("SaWybraneParagony",wdm.WybraneParagony.Count == 0);
            };
            Scope.Commands[cmdPobierzDane].Execute();
        }


        public void AfterShow()
        {
            
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The UI is frozen after the asynchronous call has been handed off; the callback unfreezes
        /// it and restores checkbox editing whether or not an error occurred.
        /// </summary>
        [GinaCommand]
        public void cmdZaznaczWszystkie(CommandExecutionContext cec)
        {
            _view.SetCheckBoxEditabe(false);
            Scope.Commands[cmdZaznaczWszystkie].SetEnabled(lkRunning.Key, false);
            Scope.Commands[cmdUsunZaznaczone].SetEnabled(lkRunning.Key, false);
	    ((ParagonyPowiazaneZFaktura)_view.BindingSource.DataSource).cmdZaznaczWszystkie((o, e) =>
            {
                Ui.UnFreeze();
                _view.SetCheckBoxEditabe(true);
                if (e.Error != null)
                {
                     cec.Finished(e);
                     return;
                }
                // ResetBindings(false) makes the bound controls reread every item after the
                // selection changed in bulk.
                _view.BindingSource.ResetBindings(false);

                Scope.Commands[cmdZaznaczWszystkie].SetEnabled(lkRunning.Key, true);
                Scope.Commands[cmdUsunZaznaczone].SetEnabled(lkRunning.Key, true);
                
                cec.Finished();
            });
        
            Ui.Freeze(lkTrwaZaznaczanie);
        }

        [GinaCommand(Paralell = false)]
        public void cmdPobierzDane(CommandExecutionContext cec)
        {
            // The callback's arguments go straight to cec.Finished, so both AsyncArgs.Empty and an
            // error reach the command context.
            BeginReadParagony((o, e) =>
            {
                cec.Finished(e);
            });
        }

        [GinaCommand]
        public void cmdZamknij(CommandExecutionContext cec)
        {
            cec.FinishAndCloseScope();
        }

        
        /// <summary>
        /// Follows the same disable, call and re-enable sequence as cmdZaznaczWszystkie, but
        /// without freezing the UI.
        /// </summary>
        [GinaCommand]
        public void cmdUsunZaznaczone(CommandExecutionContext cec)
        {
            _view.SetCheckBoxEditabe(false);
            Scope.Commands[cmdZaznaczWszystkie].SetEnabled(lkRunning.Key, false);
            Scope.Commands[cmdUsunZaznaczone].SetEnabled(lkRunning.Key, false);
            
            var pzf=(ParagonyPowiazaneZFaktura)_view.BindingSource.DataSource;
            pzf.cmdUsunZaznaczone((o, e) =>
            {      
                _view.SetCheckBoxEditabe(true);
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }
                _view.BindingSource.ResetBindings(false);

                Scope.Commands[cmdZaznaczWszystkie].SetEnabled(lkRunning.Key, true);
                Scope.Commands[cmdUsunZaznaczone].SetEnabled(lkRunning.Key, true);
                
                cec.Finished();
            });
        }
        
        /// <summary>
        /// Flips the Zaznaczony flag of a row clicked in the view; objects that are not Paragon are
        /// ignored, and the completion callback does nothing.
        /// </summary>
        internal void ChangeZaznaczony(ParagonyPowiazaneZFaktura wdm,object ob)
        {
            if (ob is ParagonyPowiazaneZFaktura.Paragon)
            {
                wdm.AktualizujPozycje((ParagonyPowiazaneZFaktura.Paragon)ob, !((ParagonyPowiazaneZFaktura.Paragon)ob).Zaznaczony, (o, e1) => { });
            }        
        }
        
        
        /// <summary>
        /// Each scope element is cast directly, so a missing key or a wrong type throws before any
        /// query runs. Paragony is cleared before the query, so the list stays empty if the query
        /// fails.
        /// </summary>
        private void BeginReadParagony(AsyncHandler finished)
        {
            var idLokalizacji = (int)Scope.Elements["IdLokalizacji"];
            var idKontrahenta = (long)Scope.Elements["IdKontrahenta"];
            var wybranyIdDo = (string)Scope.Elements["WybraneParagonyIdDoWhere"];
            var idw = (int)Scope.Elements["IdWaluty"];
            var pzf = (ParagonyPowiazaneZFaktura)Scope.Elements["DS"];
            var dataOd = pzf.DataOd.ToString("yyyyMMdd");
            // DataDo is moved one day forward because the query compares DataWystawienia with <,
            // so a receipt issued during the last day still falls in range; for example DataDo
            // 2024-03-31 becomes '20240401'.
            var dataDo = pzf.DataDo.AddDays(1).ToString("yyyyMMdd");
            pzf.Paragony.Clear();
        	var sql =QueryParagonyKontrahenta.Make(idKontrahenta, wybranyIdDo, idw,idLokalizacji,dataOd,dataDo);
            // The filtered SQL is still built first, so every element read above is required even
            // when only one receipt is loaded.
            if (Scope.Elements.ContainsKey("JedenId")) // jesli bezposrednio z paragonu
            {
                sql = QueryParagonWybrany.Make(Scope.Elements["JedenId"]);
            }

            StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(this, new AsyncArgs { Error = e.Error });
                    return;
                }
                try
                {
                    // A row counts as checked when its IdDokumentu is already a key in
                    // Paragonydict; a DBNull in Numer or another cast column throws
                    // InvalidCastException, which the catch below reports.
                    foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                    {
                        var czyZaznaczony=pzf.Paragonydict.ContainsKey((long)item["IdDokumentu"]);

                        var d = new ParagonyPowiazaneZFaktura.Paragon((long)item["IdDokumentu"], pzf, czyZaznaczony)
                        {
                            Numer = (string)item["Numer"],
                            DataWystawienia = (DateTime)item["DataWystawienia"],
                            WartoscNetto = (decimal)item["WartoscNetto"],
                            WartoscBrutto = (decimal)item["WartoscBrutto"],
                            NazwaKontrahenta = (string)item["NazwaKontrahenta"]
                        };
                        // A row without a semaphore is editable. A locked row stays editable only
                        // if it is already in WybraneParagony; otherwise the lock holder's login
                        // and time are recorded and the row is read-only. For example, a receipt
                        // locked by a session but not yet selected shows that login and is not
                        // editable.
                        if (item["UIDSesjiZakladaSemafor"] != DBNull.Value)
                        {
                            if (!pzf.WybraneParagony.ContainsKey((long)item["IdDokumentu"]))
                            {
                                
                                if (item["LoginUzytkownika"] != DBNull.Value)
                                    d.ZablokowanyPrzezUzytkownika = (string)item["LoginUzytkownika"];
                                if (item["DataZakladaniaSemafor"] != DBNull.Value)
                                    d.ZablokowanyOd = (DateTime)item["DataZakladaniaSemafor"];
                                d.CzyEdytowana = false;
                            }
                            else
                            {
                                d.CzyEdytowana = true;
                            }
                        }
                        else
                        {
                            d.CzyEdytowana = true;
                        }
                        
                        pzf.Paragony.Add(d);
                    }
                }
                catch (Exception e1)
                {
                    finished(this, new AsyncArgs { Error = e1 });
                    return;
                }
                finished(this, AsyncArgs.Empty);
            });

        }


        #endregion
    }
}
