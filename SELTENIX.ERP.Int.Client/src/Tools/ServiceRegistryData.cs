/*
 * Holds a service's startup type and executable path read from the registry.
 */
namespace SELTENIX.Tools
{
   public class ServiceRegistryData
    {
        public string ImagePath;
        public int StartupType;
    }
}
