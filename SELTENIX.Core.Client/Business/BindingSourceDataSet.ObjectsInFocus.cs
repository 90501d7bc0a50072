using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class BindingSourceDataSet
    {
        private ObjectsInFocus objectsInFocus;

        /// <summary>Bieżący element źródła; zmienia się z nim.</summary>
        public ObjectsInFocus ObjectsInFocus
        {
            get
            {
                if (objectsInFocus == null)
                {
                    objectsInFocus = new ObjectsInFocus(() => new[] { Current });
                    BindingSource.CurrentChanged += (o, e) => objectsInFocus.RaiseChanged();
                }
                return objectsInFocus;
            }
        }
    }
}
