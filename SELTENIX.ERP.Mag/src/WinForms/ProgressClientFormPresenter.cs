/*
 * Presenter for the client progress view: it runs a Podstep's work while the view shows its
 * progress, and it closes the view when the Podstep reports completion. BeforeShow takes the
 * Podstep from the scope element Podstep and copies its minimum and maximum to the progress bar.
 * AfterShow hides Close, subscribes to Zakonczone and only then starts ZadanieDoUruchomienia, with
 * errors shown to the user. cmdPrzerwij asks the Podstep to stop.
 */
using System;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.WinForms
{
    class ProgressClientFormPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        ProgressClientFormControl _view;
        public ProgressClientFormPresenter(IView view) { _view = (ProgressClientFormControl)view; }
        public SELTENIX.Core.Client.Interfaces.IView View { get { return _view; } set { _view = (ProgressClientFormControl)value; } }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }
        /// <summary>
        /// Null until BeforeShow assigns an instance, because DataSource still holds the Podstep
        /// type rather than an object until then.
        /// </summary>
        private Podstep Podstep { get { return _view.BindingSource.DataSource as Podstep; } }
        public void BeforeShow()
        {
            if (Scope.Elements.ContainsKey("Podstep"))
            {
                _view.BindingSource.DataSource = (Podstep)Scope.Elements["Podstep"];
            }
            if (Podstep != null)
            {
                _view.progressBarControl.Properties.Minimum = Podstep.MinimalnaWartosc;
                _view.progressBarControl.Properties.Maximum = Podstep.MaximalnaWartosc;
            }
        }

        public void AfterShow()
        {
            Scope.Commands["Close"].ShowInUi = false;
            if (Podstep != null)
            {
                // Subscribed before the work starts, so a completion raised while
                // ZadanieDoUruchomienia runs still closes the view. The Scope check skips Close
                // once the scope is being torn down.
                Podstep.Zakonczone += delegate
                {
                    if (Scope != null && !Scope.IsDisposing)
                    {
                        Scope.Commands["Close"].Execute();
                    }
                };
                System.Threading.Thread.Sleep(10);
                try
                {
                    Podstep.ZadanieDoUruchomienia();
                }
                catch (Exception ex)
                {
                    Cops.Ui.MsgException(ex);
                }
            }
        }

        public void Dispose()
        {
        }

        public void BreakPlace() { }

        [GinaCommand]
        public void cmdPrzerwij(CommandExecutionContext cec)
        {
            var podstep = _view.BindingSource.DataSource as Podstep;
            if (podstep != null)
            {
                podstep.Przerwij();
            }
            cec.Finished();
        }
    }
}
