using System.Collections;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class GridControlClientDataSet
    {
        /// <summary>Czy podano już obiekty listy (<see cref="SetObjects"/>).</summary>
        public bool ObjectsSet { get; private set; }

        internal object PendingCurrentId { get; set; }

        internal AsyncHandler PendingCurrentFinished { get; set; }

        /// <summary>
        /// Podaje siatce obiekty listy; obiekt, o który poproszono wcześniej
        /// (<see cref="DataSetExtenders.BeginSetCurrentById"/>), staje się bieżącym.
        /// </summary>
        public void SetObjects(IEnumerable objects)
        {
            BindingSource.DataSource = objects;
            ObjectsSet = true;
            if (PendingCurrentId != null || PendingCurrentFinished != null)
            {
                var id = PendingCurrentId;
                var finished = PendingCurrentFinished;
                PendingCurrentId = null;
                PendingCurrentFinished = null;
                this.BeginSetCurrentById(id, finished);
            }
        }
    }
}
