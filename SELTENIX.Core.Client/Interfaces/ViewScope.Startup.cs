namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>Nazwa polecenia zakresu nadrzędnego, które otworzyło widok (np. listę).</summary>
        public string ParentStartupCommandName { get; set; }

        /// <summary>
        /// Klucz konfiguracji, pod którym stoi miejsce widoku użytkownika ("ScopeData.UiTargets.&lt;konfiguracja&gt;").
        /// </summary>
        public string UiTargetConfigurationKey
        {
            get { return "ScopeData.UiTargets." + ConfigurationName; }
        }
    }
}
