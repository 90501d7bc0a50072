using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Scopes
{
    internal partial class DataView
    {
        private readonly ExtendedDictionary<string, object> customSelection = new ExtendedDictionary<string, object>();

        /// <summary>Dodatkowe warunki wyboru danych po nazwie, podane przez wywołującego.</summary>
        public ExtendedDictionary<string, object> CustomSelection
        {
            get { return customSelection; }
        }
    }
}
