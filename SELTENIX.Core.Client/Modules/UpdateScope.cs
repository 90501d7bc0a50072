using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres edycji obiektu <see cref="ObjectToEdit"/> w edytorze zarejestrowanym dla typu
    /// <see cref="SingleBusinessViewScope.ScopedType"/> ([EditorControl], pod kluczem
    /// <see cref="Scope.DistinctName"/>, a gdy go brak - pod kluczem pustym).
    /// </summary>
    public partial class UpdateScope : SingleBusinessViewScope
    {
        public UpdateScope(Scope parentScope) : base(parentScope)
        {
        }

        public object ObjectToEdit { get; set; }

        /// <summary>
        /// Tworzy edytor i uruchamia go z obiektem jako bieżącym; gdy dla typu nie zarejestrowano
        /// edytora, <paramref name="finished"/> dostaje błąd.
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
            DataSet = new BindingSourceDataSet(this, new BindingSource { DataSource = ObjectToEdit }) { DataType = ScopedType };
            Run(view, finished);
        }
    }
}
