using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Scopes
{
    internal partial class DataView
    {
        private ObjectsInFocus objectsInFocus;

        /// <summary>Bieżący wiersz siatki albo pokazany obiekt; zmienia się z bieżącym wierszem.</summary>
        public ObjectsInFocus ObjectsInFocus
        {
            get
            {
                if (objectsInFocus == null)
                {
                    objectsInFocus = new ObjectsInFocus(() => new[] { Current });
                    CurrentChanged += (o, e) => objectsInFocus.RaiseChanged();
                }
                return objectsInFocus;
            }
        }
    }
}
