using System.Runtime.CompilerServices;

// ProcessTools, ServicesController.GetRunTypeName and SqlTools.BeginTestConnection are internal in the
// parts' sources; the configurator programs that call them see them through this.
[assembly: InternalsVisibleTo("KonfiguratorSql")]
[assembly: InternalsVisibleTo("KonfiguratorSerweraApi")]
[assembly: InternalsVisibleTo("KonfiguratorSerweraAplikacji")]
[assembly: InternalsVisibleTo("KonfiguratorScheduleraIntegracji")]
[assembly: InternalsVisibleTo("Konfiguratory.Tests")]
