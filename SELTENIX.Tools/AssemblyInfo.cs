using System.Runtime.CompilerServices;

// ProcessTools and ServicesController.GetRunTypeName are internal in the parts' sources; the
// configurator programs that call them see them through this.
[assembly: InternalsVisibleTo("KonfiguratorSerweraApi")]
[assembly: InternalsVisibleTo("SELTENIX.KonfiguratorScheduleraIntegracji")]
