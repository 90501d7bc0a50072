using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>
    /// Kontroler typu biznesowego rejestrowany przez moduł (RegController).
    /// </summary>
    public partial interface IBusinessController
    {
        /// <summary>Wiąże kontroler z zakresem edytora (woła to prezenter edytora przy pierwszym bieżącym obiekcie).</summary>
        void Init(SingleBusinessViewScope scope);
    }

    /// <summary>
    /// Podstawa kontrolerów obiektów typu <typeparamref name="T"/>: po <see cref="Init"/> dostaje
    /// bieżący obiekt zakresu (<see cref="CurrentChanged"/>) i zmiany jego właściwości
    /// (<see cref="PropertyChanged"/>), a dostępność edytorów właściwości ustawia przez
    /// <see cref="ChangeBusinessEnabled(string, bool)"/>.
    /// </summary>
    public abstract partial class BusinessController<T> : IBusinessController
    {
        private SingleBusinessViewScope scope;

        /// <summary>Bieżący obiekt zakresu edytora.</summary>
        protected T Current
        {
            get { return (T)scope.DataSet.Current; }
        }

        public void Init(SingleBusinessViewScope scope)
        {
            this.scope = scope;
            var current = scope.DataSet.Current as INotifyPropertyChanged;
            if (current != null)
                current.PropertyChanged += (o, e) => PropertyChanged(e.PropertyName);
            CurrentChanged();
        }

        /// <summary>Wołane po zmianie bieżącego obiektu.</summary>
        protected virtual void CurrentChanged()
        {
        }

        /// <summary>Wołane po zmianie właściwości <paramref name="propertyName"/> bieżącego obiektu.</summary>
        protected virtual void PropertyChanged(string propertyName)
        {
        }

        /// <summary>Włącza albo wyłącza w oknie widoku zakresu kontrolki związane (DataBindings) z właściwością.</summary>
        protected void ChangeBusinessEnabled(string propertyName, bool enabled)
        {
            ChangeBusinessEnabled(new[] { propertyName }, enabled);
        }

        protected void ChangeBusinessEnabled(string[] propertyNames, bool enabled)
        {
            // The window of the view holds its fields (a layout window takes them over from the view).
            var view = scope.ViewForm as Control ?? scope.View as Control;
            if (view != null)
                foreach (var propertyName in propertyNames)
                    ChangeBusinessEnabled(view, propertyName, enabled);
        }

        private static void ChangeBusinessEnabled(Control control, string propertyName, bool enabled)
        {
            foreach (Binding binding in control.DataBindings)
                if (binding.BindingMemberInfo.BindingMember == propertyName)
                    control.Enabled = enabled;
            foreach (Control child in control.Controls)
                ChangeBusinessEnabled(child, propertyName, enabled);
        }
    }
}
