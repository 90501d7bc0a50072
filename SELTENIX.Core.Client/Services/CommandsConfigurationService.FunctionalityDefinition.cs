namespace SELTENIX.Core.Client.Services
{
    public partial class FunctionalityService
    {
        public SELTENIX.Core.Interfaces.IFunctionalityDefinition GetFunctionalityDefinition(string name)
        {
            foreach (var definition in GetFunctionalities())
                if (definition.Name == name) return definition;
            return null;
        }
    }
}
