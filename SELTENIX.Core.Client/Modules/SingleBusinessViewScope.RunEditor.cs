using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>Obiekt pokazany w edytorze typu (bieżący obiekt DataSet).</summary>
        public object ObjectToEdit { get; set; }

        /// <summary>
        /// Tworzy edytor zarejestrowany dla typu (pod kluczem <see cref="Scope.DistinctName"/>, a gdy
        /// go brak - pod kluczem pustym) i uruchamia go z obiektem jako bieżącym; gdy edytora nie
        /// zarejestrowano, <paramref name="finished"/> dostaje błąd. Obiekt trafia do źródła widoku
        /// (IBindingSourceContainer) i dane edytora (EditorDataSet); gdy widok stoi, zakres zgłasza ScopeEvent.OnDataSetSet i ScopeEvent.Loaded,
        /// a prezenter (ICurrentChangedSubscriber) dostaje pierwszy bieżący.
        /// </summary>
        public void BeginRun(AsyncHandler finished)
        {
            IView view;
            try
            {
                var editors = GinaCoreService.Instance.GetService<IBusinessRegistryService>().Editors;
                var element = editors.Get(ScopedType, DistinctName ?? "") ?? editors.Get(ScopedType, "");
                if (element == null)
                    throw new InvalidOperationException("Nie zarejestrowano edytora dla typu " + (ScopedType == null ? "(brak)" : ScopedType.FullName));
                view = element.CreateView();
            }
            catch (Exception ex)
            {
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            var container = view as IBindingSourceContainer;
            var bindingSource = container != null ? container.BindingSource : new BindingSource();
            // As under WinForms on .NET, the view's controls take the object's values when the view
            // stands (its presenter with its scope and commands); Mono would push them at once.
            bindingSource.SuspendBinding();
            bindingSource.DataSource = ObjectToEdit;
            DataSet = new EditorDataSet { Scope = this, BindingSource = bindingSource, DataType = ScopedType };
            AddHandlerOnce(ScopeEvent.BeforeShow, (o, e) => { bindingSource.ResumeBinding(); bindingSource.ResetBindings(false); });
            try
            {
                Run(view, finished);
            }
            catch (Exception ex)
            {
                Dispose();
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            // The editor's data set was set before its presenter stood: the presenter, with its commands, hears of it now.
            TriggerEvent(ScopeEvent.OnDataSetSet.ToString());
            TriggerEvent(ScopeEvent.Loaded.ToString());
            var subscriber = Presenter as ICurrentChangedSubscriber;
            if (subscriber != null) subscriber.CurrentChanged(true);
        }
    }
}
