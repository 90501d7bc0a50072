using System.Data;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Silnik wykonujący swobodne polecenia SQL; wynik to DataSet.</summary>
    public partial interface ISQLEngine
    {
        void BeginExecuteStatement(string statement, AsyncHandler<DataSet> finished);
    }

    /// <summary>Silniki SQL zarejestrowane przez moduły, według nazwy (np. "Main").</summary>
    public partial class SQLEnginesCollection
    {
        public SQLEnginesCollection()
        {
            Engines = new ExtendedDictionary<string, ISQLEngine>();
        }

        public ExtendedDictionary<string, ISQLEngine> Engines { get; private set; }
    }

    public partial interface IBusinessRegistryService
    {
        SQLEnginesCollection SQLEngines { get; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    using SELTENIX.Core.Client.Business.Interfaces;

    public partial class BusinessRegistryService
    {
        private readonly SQLEnginesCollection sqlEngines = new SQLEnginesCollection();

        public SQLEnginesCollection SQLEngines
        {
            get { return sqlEngines; }
        }
    }
}
