using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class DataSetExtenders
    {
        /// <summary>
        /// Ustawia bieżącym obiekt o danym Uid; gdy lista siatki nie ma jeszcze obiektów, robi to
        /// po ich podaniu (<see cref="GridControlClientDataSet.SetObjects"/>).
        /// </summary>
        public static void BeginSetCurrentById(this IDataSet dataSet, object id, AsyncHandler finished)
        {
            var grid = dataSet as GridControlClientDataSet;
            if (grid != null && !grid.ObjectsSet)
            {
                grid.PendingCurrentId = id;
                grid.PendingCurrentFinished = finished;
                return;
            }
            var bindingSource = grid != null ? grid.BindingSource
                : dataSet is BindingSourceDataSet ? ((BindingSourceDataSet)dataSet).BindingSource
                : dataSet is EditorDataSet ? ((EditorDataSet)dataSet).BindingSource : null;
            var found = bindingSource != null && PositionById(bindingSource, id);
            if (finished != null)
                finished(dataSet, found ? AsyncArgs.Empty : AsyncArgs.MakeErrorArgs(new InvalidOperationException("Nie znaleziono obiektu o identyfikatorze " + id)));
        }

        /// <summary>Ustawia pozycję źródła na obiekcie o danym Uid; false, gdy go nie ma.</summary>
        internal static bool PositionById(BindingSource bindingSource, object id)
        {
            for (int i = 0; i < bindingSource.Count; i++)
            {
                var uid = bindingSource[i] as IUid;
                if (uid != null && Equals(uid.Uid, id))
                {
                    bindingSource.Position = i;
                    return true;
                }
            }
            return false;
        }
    }
}
