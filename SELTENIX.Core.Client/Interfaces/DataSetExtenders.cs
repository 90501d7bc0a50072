using System;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class DataSetExtenders
    {
        /// <summary>
        /// Pełny obiekt biznesowy bieżącego wiersza (w <see cref="AsyncArgs{T}.Key"/>): pobrany fabryką
        /// typu zakresu po <see cref="IDataSet.CurrentId"/>; bieżący obiekt tego typu jest podawany wprost.
        /// </summary>
        public static void BeginGetCurrentBo(this IDataSet dataSet, AsyncHandler<object> handler)
        {
            Scope scope = dataSet is GridControlClientDataSet ? ((GridControlClientDataSet)dataSet).Scope
                : dataSet is BindingSourceDataSet ? ((BindingSourceDataSet)dataSet).Scope
                : dataSet is EditorDataSet ? ((EditorDataSet)dataSet).Scope : null;
            var businessScope = scope as IBusinessScope;
            var current = dataSet.Current;
            if (current == null)
            {
                handler(dataSet, new AsyncArgs<object> { Error = new InvalidOperationException("Brak bieżącego obiektu.") });
                return;
            }
            if (businessScope == null || businessScope.ScopedType.IsInstanceOfType(current))
            {
                handler(dataSet, new AsyncArgs<object>(current));
                return;
            }
            var factory = GinaCoreService.Instance.GetService<IBusinessRegistryService>().Factories[businessScope.ScopedType];
            if (factory == null)
            {
                handler(dataSet, new AsyncArgs<object> { Error = new InvalidOperationException("Nie zarejestrowano fabryki dla typu " + businessScope.ScopedType.FullName) });
                return;
            }
            factory.BeginFetch(dataSet.CurrentId, (o, e) =>
                handler(dataSet, e.Error != null ? new AsyncArgs<object> { Error = e.Error } : new AsyncArgs<object>(e.Object)));
        }
    }
}
