// Stand-in for CSLA .NET 3.8: BrokenRulesCollection.ToString(RuleSeverity), reachable from other assemblies.
namespace Csla.Validation
{
    public static partial class BrokenRulesCollectionExtensions
    {
        /// <summary>The descriptions of the broken rules of one severity, one per line.</summary>
        public static string ToString(this BrokenRulesCollection rules, RuleSeverity severity)
        {
            return rules.ToString(severity);
        }
    }
}
