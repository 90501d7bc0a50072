using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Nowy obiekt typu <typeparamref name="T"/> w edytorze zarejestrowanym dla typu (zakres dopisania),
    /// w oknie <see cref="ViewForm"/> pokazywanym modalnie (<see cref="ScopeForm.ShowModal"/>);
    /// <typeparamref name="TEditor"/> nazywa rodzaj edytora. Zwolnienie zamyka okno i zakres.
    /// </summary>
    public partial class ScopedElement<T, TEditor> : IDisposable
    {
        internal ScopedElement(InsertScope scope, ScopeForm viewForm)
        {
            Scope = scope;
            ViewForm = viewForm;
        }

        /// <summary>Zakres dopisania obiektu.</summary>
        public InsertScope Scope { get; private set; }

        /// <summary>Okno z edytorem obiektu (jego widokiem i poleceniami).</summary>
        public ScopeForm ViewForm { get; private set; }

        public void Dispose()
        {
            if (!ViewForm.IsDisposed) ViewForm.Dispose();
            Scope.Dispose();
        }
    }

    public static partial class ScopedElementExtensions
    {
        /// <summary>
        /// Tworzy nowy obiekt <typeparamref name="T"/> (portal danych) i uruchamia dla niego zakres dopisania
        /// (podrzędny zakresowi widoku, w którym stoi <paramref name="owner"/>); jego edytor staje w oknie
        /// z nagłówkiem <paramref name="caption"/>, jeszcze niepokazanym. Zamknięcie okna zamyka zakres,
        /// a zamknięcie zakresu (np. poleceniem SaveAndClose) - okno. Błąd uruchomienia edytora jest rzucany.
        /// </summary>
        public static ScopedElement<T, TEditor> CreateScopedElement<T, TEditor>(this Control owner, string caption)
        {
            var scope = new InsertScope(FindScope(owner))
            {
                ScopedType = typeof(T),
                ObjectToEdit = Csla.DataPortal.Create<T>(),
                // Edytor staje najpierw na stosie poza interfejsem, skąd bierze go okno elementu.
                UiTarget = new StackTarget(new StackPlace(new Panel()))
            };
            scope.CustomUiInfo = new CustomScopeInfo(scope) { HeaderTextFunc = () => caption };
            Exception error = null;
            scope.BeginRun((o, e) => { if (e.Error != null) error = e.Error; });
            if (error != null)
            {
                scope.Dispose();
                throw error;
            }

            var form = new ScopeForm(scope) { Text = caption, StartPosition = FormStartPosition.CenterParent };
            bool closed = false;
            form.FormClosed += delegate
            {
                closed = true;
                scope.Dispose();
            };
            scope.AddHandler("Closed", delegate
            {
                if (!closed && !form.IsDisposed) form.Close();
            });
            return new ScopedElement<T, TEditor>(scope, form);
        }

        /// <summary>Zakres najbliższego widoku, w którym stoi kontrolka; null - brak.</summary>
        private static Scope FindScope(Control control)
        {
            for (var c = control; c != null; c = c.Parent)
            {
                var view = c as IView;
                if (view != null && view.IPresenter != null && view.IPresenter.Scope != null)
                    return view.IPresenter.Scope;
            }
            return null;
        }
    }
}
