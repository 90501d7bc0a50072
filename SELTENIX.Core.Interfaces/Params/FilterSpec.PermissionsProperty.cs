namespace SELTENIX.Core.Interfaces.Params
{
    public partial class FilterSpec
    {
        /// <summary>Właściwość kontekstu uprawnień, której dotyczy filtr w uprawnieniach warunkowych (atrybut PermissionsPropertyName), albo null.</summary>
        public string PermissionsPropertyName
        {
            get { return Node.GetAttributeValue("PermissionsPropertyName"); }
        }
    }
}

namespace SELTENIX.Core.Interfaces.Configuration
{
    public static partial class RepositoryServiceExtensions
    {
        /// <summary>Zasoby grupy modułów (null - wszystkich), do użycia później (jak BeginGetResources z immediateUse false).</summary>
        public static void BeginGetResources(this IRepositoryService service, string resourceGroup, string[] moduleNames, RepositoryItemEventHandler finished)
        {
            service.BeginGetResources(resourceGroup, false, moduleNames, finished);
        }
    }
}
