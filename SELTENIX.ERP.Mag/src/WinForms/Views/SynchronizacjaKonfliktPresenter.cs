/*
 * Presents the conflicts found by a card synchronization command and lets the user confirm them.
 * BeforeShow takes the command from the scope element "DS" and binds its SyncObiektList to the
 * view, so it must run before cmdPotwierdz. cmdPotwierdz sends the command through the CSLA
 * DataPortal, which runs it asynchronously, and finishes the command context in the callback.
 */
using System;
using SELTENIX.Core.Client.Interfaces;

using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Forms;

using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using Csla;
namespace SELTENIX.ERP.Mag.Winforms.Views
{
    public class SynchronizacjaKonfliktPresenter : SELTENIX.Core.Client.Interfaces.IPresenter, IDisposable, SELTENIX.Core.Interfaces.IBreakPlaceContainer
    {
        #region IPresenter Members
        SynchronizacjaKonfliktControl _view;
        SynchronizacjaKartotekZPlikuCommand _Synch;

        ViewScope cpr;
        public SynchronizacjaKonfliktPresenter(IView view)
        {
            // The cast throws InvalidCastException for any other view type; the View setter casts
            // the same way.
            _view = (SynchronizacjaKonfliktControl)view;
        }
        [SELTENIX.Core.Interfaces.GinaCommand]
        public void cmdPotwierdz(CommandExecutionContext cec)
        {
            // The flag is cleared on the shared command object before it is sent.
            _Synch.TylkoSprawdzKonfikty = false;
            var m = _Synch.SyncObiektList;
            // The command runs with a clone, so the list bound to the view stays untouched. If
            // execution fails, the original list m is put back.
            var so = m.Clone();
            _Synch.SyncObiektList = so;
            DataPortal.BeginExecute(_Synch,
                (o,e)=>{
                    // On error, the command gets its bound list back and the error is passed to
                    // cec. On success the scope is closed.
                    if(e.Error!=null)
                    {
                        _Synch.SyncObiektList = m;
                        cec.Finished(e.Error);
                    }
                    else
                        cec.FinishAndCloseScope();

                });//jeśli dojdzie do synchronizowania kart to wywoła się cec.FinishAndCloseScope();
        }
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (SynchronizacjaKonfliktControl)value;
            }
        }
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return cpr;
            }
            set
            {
                cpr = value;
            }
        }
        public void Created()
        {
        }

        public void BeforeShow()
        {
            // The cast throws if the "DS" element is not this command type.
            _Synch = (SynchronizacjaKartotekZPlikuCommand)Scope.Elements["DS"];
            var m = _Synch.SyncObiektList;
            _view.BindingSource.DataSource = m;
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
           
        }
        #endregion
        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
