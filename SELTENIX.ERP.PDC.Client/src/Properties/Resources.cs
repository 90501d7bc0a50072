namespace SELTENIX.ERP.PDC.Client.Properties
{
    /// <summary>The module's resources (its files take none from here yet).</summary>
    internal class Resources
    {
    }
}
