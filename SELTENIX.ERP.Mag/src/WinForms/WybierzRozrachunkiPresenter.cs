/*
 * Presenter that binds a Rozliczenia object to its view and runs the commands that select its
 * Rozrachunki. BeforeShow takes the object from the scope's "DS" element, and the commands read it
 * back from the view's binding source. One command refreshes data through the scope's
 * RozliczenieDokumentFinansowy while the UI is frozen. Another closes the scope once the data is
 * valid. Scope must be set, and BeforeShow must have run, before any command.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class WybierzRozrachunkiPresenter : IPresenter
    {
        private WybierzRozrachunkiControl _view;
        public WybierzRozrachunkiPresenter(IView view)
        {
            // The view must be a WybierzRozrachunkiControl; any other IView throws
            // InvalidCastException here.
            _view = (WybierzRozrachunkiControl) view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (WybierzRozrachunkiControl) value; }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // The "DS" element must be a Rozliczenia or this cast throws.
            var d = (Rozliczenia)Scope.Elements["DS"];

            _view.BindingSource.DataSource = d;
        }

        public void AfterShow()
        {
        }
        #region Commands

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            var rozliczenia = _view.BindingSource.DataSource as Rozliczenia;

            // Invalid data finishes the command without closing, so the window stays open for
            // corrections.
            if (!rozliczenia.IsValid)
            {
                cec.Finished();
                return;
            }
            cec.BeginFinished(delegate(object o, AsyncArgs e)
                                  {
                                      Scope.Commands["Close"].Execute();
                                  }); /*Danie znać rodzicowi, że można zamknąć okno*/
        }

        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdWybierzWszystkie(CommandExecutionContext cec)
        {
            var r = _view.BindingSource.DataSource as Rozliczenia;
            // A positive document value fills Suma instead of ticking rows: it totals
            // DoRozliczania over editable rows and caps it at WartoscDokumentu. Example: value 100
            // with editable rows of 60 and 70 totals 130, so Suma becomes 100; rows of 30 and 20
            // give 50.
            if (r.WartoscDokumentu > 0)
            {
                decimal suma = 0;
                foreach (var dokument in r.Rozrachunki)
                {
                    var d = dokument;
                    // Rows that cannot be edited are left out of the total.
                    if(!d.CzyEdytowana)
                        continue;
                    suma += d.DoRozliczania;
                }
                if(suma>=r.WartoscDokumentu)
                {
                    r.Suma = r.WartoscDokumentu;
                }
                else
                {
                    r.Suma = suma;
                }
            }
            else
            {
                // A zero or negative document value marks every editable row with Rozlicz instead
                // of setting Suma.
                foreach (var dokument in r.Rozrachunki)
                {
                    var d = dokument;
                    if(!d.CzyEdytowana)
                        continue;
                    d.Rozlicz = true;
                }
            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdUsunZaznaczone(CommandExecutionContext cec)
        {
            var r = _view.BindingSource.DataSource as Rozliczenia;
            foreach (var dokument in r.Rozrachunki)
            {
                var d = dokument;
                // Only editable rows are unmarked; locked rows keep their Rozlicz flag.
                if(!d.CzyEdytowana)
                    continue;
                d.Rozlicz = false;
            }
            cec.Finished();
        }

        /// <summary>
        /// Prompt shown while the UI is frozen during a refresh.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
                                                          {
                                                              PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.Prompt,
                                                              Key = "TrwaPobieranieDanych",
                                                              PL = "Trwa pobieranie danych."
                                                          };
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdOdswiez(CommandExecutionContext cec)
        {
            // The refresh goes through this scope element, not through the bound Rozliczenia.
            RozliczenieDokumentFinansowy r =
                Scope.Elements["RozliczenieDokumentFinansowy"] as RozliczenieDokumentFinansowy;
            // The callback unfreezes the UI, then finishes the command with the error if one
            // occurred, or without one otherwise.
            r.Odswiez(delegate(object o, AsyncArgs e)
                          {
                              Ui.UnFreeze();
                              if (e.Error != null)
                              {
                                  cec.Finished(e);
                                  return;
                              }
                              cec.Finished();
                          });
            Ui.Freeze(lkTrwaPobieranieDanych);
        }

        #endregion



        #region IPresenter Members

        public void Dispose()
        {
        }

        #endregion
    }
}
