using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class LogService
    {
        public LogService()
        {
        }

        /// <summary>Dziennik o podanym pliku i poziomie; poziom 0 - dziennik wyłączony (<see cref="IsLogging"/> false).</summary>
        public LogService(ICoreService core, string filePath, int level)
        {
            FilePath = filePath;
            Level = level;
        }

        public string FilePath { get; private set; }
        public int Level { get; set; }

        /// <summary>Czy dziennik jest włączony.</summary>
        public bool IsLogging
        {
            get { return Level > 0; }
        }

        public void AppendFormat(string format, params object[] args)
        {
            Append(string.Format(format, args));
        }
    }
}
