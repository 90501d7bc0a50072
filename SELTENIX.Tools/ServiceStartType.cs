// Service start types of SELTENIX.Tools (missing from the parts; written from their callers).
namespace SELTENIX.Tools
{
    /// <summary>
    /// Wartości Start klucza serwisu w rejestrze (ServiceRegistryData.StartupType).
    /// </summary>
    public static class ServiceStartType
    {
        public const int Boot = 0;
        public const int System = 1;
        public const int Automatic = 2;
        public const int Manual = 3;
        public const int Disabled = 4;
    }
}
