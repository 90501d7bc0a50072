/*
 * Presenter for an editor whose current object is a finTabelaOdsetekKarnych. It keeps the view and
 * ViewScope and, after Save, refreshes the parent browser. On the first current-object change it
 * lets a registered controller initialize the scope. It also offers a command that removes the
 * ticked finOdsetkiKarne rows from the current table. Scope must be assigned before BeforeShow or
 * CurrentChanged run, because both read it directly.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;


namespace SELTENIX.ERP.Mag.WinForms
{
    class finTabelaOdsetekKarnychEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {

        finTabelaOdsetekKarnychEditorControl _view;
        public finTabelaOdsetekKarnychEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException if the view is not a
            // finTabelaOdsetekKarnychEditorControl; the View setter applies the same rule.
            _view = (finTabelaOdsetekKarnychEditorControl)view;
        }
        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (finTabelaOdsetekKarnychEditorControl)value;
            }
        }

        ViewScope cef;
        public ViewScope Scope
        {
            get { return cef; }
            set { cef = value; }
        }
        #endregion

        public void Created()
        {

        }
        public void BeforeShow()
        {
            // After Save finishes, the parent list is refreshed only when the parent is a
            // BrowserScope that is not being disposed and that defines a Refresh command. Each
            // call to BeforeShow adds another handler.
            Scope.AddCommandHandler(ExecutionStage.AfterExecution, "Save", (o, e) =>
            {   
                BrowserScope p = Scope.ParentScope as BrowserScope;
                if (p == null) return;
                if (p.IsDisposing) return;
                if (!p.Commands.ContainsKey("Refresh")) return;
                p.Commands["Refresh"].Execute();
            });
        }
        public void AfterShow()
        {
        }
        finTabelaOdsetekKarnych TabelaOdsetekKarnychCurrent
        {
            get
            {
                // Null when there is no current object or it is of another type.
                return Scope.DataSet.Current as finTabelaOdsetekKarnych;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                SingleBusinessViewScope s = Scope as SingleBusinessViewScope;
                // The controller is looked up by the scope's business type; a null entry means
                // there is no extra initialization, and this runs only on the first change.
                var controller = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[s.ScopedType];
                if (controller != null) controller.Init(s);
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }
        #endregion


        #region commands

        int iloscZaznaczonychPozycji
        {
            get
            {
                // Recounted on every read by walking the whole row collection and counting rows
                // with CzyWybrany set.
                int k = 0;
                foreach (finOdsetkiKarne r in TabelaOdsetekKarnychCurrent.finOdsetkiKarnes)
                    if (r.CzyWybrany) k++;
                return k;
            }
        }
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdUsunZaznaczonePozycje(CommandExecutionContext cec)
        {
            // Every exit path calls cec.Finished, including the early returns for nothing ticked
            // and for the user declining.
            if (iloscZaznaczonychPozycji == 0)
            {
                MsgBox m = new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    MessageText = lkNieWybranoPozycjiDoUsuniecia.Localize(),
                    Buttons = MsgBoxButtons.OK
                };
                m.Show();
                cec.Finished();
                return;
            }

            MsgBox ms = new MsgBox
            {
                BoxType = MsgBoxType.Question,
                MessageText = lkCzyUsunacZaznaczonePozycje.Localize(),
                Buttons = MsgBoxButtons.YesNo
            };
            MsgBoxResult result = ms.Show();
            if (result != MsgBoxResult.Yes)
            {
                cec.Finished();
                return;
            }

            // Rows are gathered first and removed afterward, because removing inside the first
            // foreach would change the collection while it is being enumerated. For example, with
            // rows A (ticked), B and C (ticked), toDelete becomes [A, C] and only B remains.
            List<finOdsetkiKarne> toDelete = new List<finOdsetkiKarne>();
            foreach (finOdsetkiKarne k in TabelaOdsetekKarnychCurrent.finOdsetkiKarnes)
                if (k.CzyWybrany) toDelete.Add(k);
            foreach (finOdsetkiKarne k in toDelete)
                TabelaOdsetekKarnychCurrent.finOdsetkiKarnes.Remove(k);

            cec.Finished();
        }

        #endregion

        public static LocalizationKey lkNieWybranoPozycjiDoUsuniecia = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBoxQuestion,
            Key = "NieWybranoPozycjiDoUsuniecia",
            PL = "Nie zostały zaznaczone żadne pozycje do usunięcia."
        };
        public static LocalizationKey lkCzyUsunacZaznaczonePozycje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBoxQuestion,
            Key = "CzyUsunacZaznaczonePozycje",
            PL = "Czy usunąć zaznaczone pozycje dokumentu?"
        };

    }
}
