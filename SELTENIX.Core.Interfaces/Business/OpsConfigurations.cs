namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>
        /// The application's configuration values by key, installed by the host (the configuration module).
        /// </summary>
        public static IConfigurations Configurations { get; set; }
    }
}
