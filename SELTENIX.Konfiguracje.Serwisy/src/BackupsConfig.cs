/*
 * Holds the backups root path, stored as XML by ConfigurationController.
 */
namespace SELTENIX.Konfiguracje.Serwisy
{
    public class BackupsConfig
    {
        private string _BackupsRootPath;
        public string BackupsRootPath { get { return _BackupsRootPath; } set { _BackupsRootPath = value; } }
    }
}
