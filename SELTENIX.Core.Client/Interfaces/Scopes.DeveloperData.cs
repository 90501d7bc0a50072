using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Obiekt obsługujący dane zakresu; podaje opis swojego stanu dla programisty.</summary>
    public partial interface IDataOperator
    {
        IDictionary<string, string> GetInformations();
    }

    public partial interface IViewForm
    {
        /// <summary>Włącza/wyłącza z podaną przyczyną kontrolki widoku przeniesione do okna.</summary>
        void SetEnabled(bool enabled, string cause);
    }

    public partial class Scope
    {
        /// <summary>Nazwa konfiguracji zakresu najwyższego (dla widoku - jego okna, dla innych zakresów - własna).</summary>
        public string RootConfigurationName
        {
            get { var view = this as ViewScope; return view != null ? view.RootConfigurationName : ConfigurationName; }
        }

        /// <summary>Konteksty poleceń zakresu, które jeszcze się nie zakończyły.</summary>
        public List<CommandExecutionContext> RunningContexts { get; } = new List<CommandExecutionContext>();

        /// <summary>Pyta dostawców o stan każdego polecenia zakresu.</summary>
        public void EvaluateCommands()
        {
            foreach (var command in Commands.Values.ToList())
                command.EvaluateStatus();
        }

        /// <summary>Obsługa danych zakresu (null, gdy zakres jej nie ma).</summary>
        public IDataOperator DataOperator { get; set; }

        /// <summary>Dane zakresu dla programisty: nazwa, zakres nadrzędny i elementy.</summary>
        public string GetDeveloperData()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("DistinctName: {0}\r\n", DistinctName);
            sb.AppendFormat("ParentScope: {0}\r\n", ParentScope == null ? "null" : ParentScope.GetType().FullName + " " + ParentScope.DistinctName);
            foreach (var element in Elements.OrderBy(e => e.Key))
                sb.AppendFormat("Elements[{0}]: {1}\r\n", element.Key, element.Value);
            return sb.ToString();
        }
    }

    public partial class ViewScope
    {
        /// <summary>Zakresy podrzędne widoku, które podaje jego prezenter (<see cref="ISubScopesProvider"/>).</summary>
        public List<ViewScope> SubScopes
        {
            get
            {
                var provider = Presenter as ISubScopesProvider;
                return provider == null ? null : provider.GetSubScopes();
            }
        }

        /// <summary>Zakresy wprowadzania danych otwarte z widoku.</summary>
        public List<ViewScope> InputSubScopes { get; private set; } = new List<ViewScope>();
    }
}
