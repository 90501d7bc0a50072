using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class BindingSourceDataSet
    {
        private readonly ExtendedDictionary<string, object> customSelection = new ExtendedDictionary<string, object>();

        /// <summary>Dodatkowe warunki wyboru danych po nazwie, podane przez wywołującego.</summary>
        public ExtendedDictionary<string, object> CustomSelection
        {
            get { return customSelection; }
        }
    }
}
