using System;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Konfiguracja programu wykonywanego
    /// </summary>
    public class ExecProgramConfig
    {
        string fExecProgramPath;

        /// <summary>
        /// Ścieżka pod którą znajduje się plik programu
        /// </summary>
        public string ExecProgramPath
        {
            get { return fExecProgramPath; }
            set { fExecProgramPath = value; }
        }

        string fArguments;

        /// <summary>
        /// Argumenty programu
        /// </summary>
        public string Arguments
        {
            get { return fArguments; }
            set { fArguments = value; }
        }

      /// <summary>
      /// Formatuje argumenty
      /// </summary>
      /// <param name="config">konfiguracja komunikacji</param>
      /// <returns>argumenty z podstawionymi zmiennymi</returns>
        public string FormatArguments(DataCollTextFileCommunicationConfig config)
        {
            // Plain text substitution of every occurrence of the placeholders; for example "-p
            // $port$ -b $rate$" with port 1 and rate 9600 becomes "-p 1 -b 9600". Numbers use the
            // current culture's ToString, and a null Arguments throws.
            return Arguments.Replace("$port$", config.PortNo.ToString()).Replace("$rate$", config.Rate.ToString());
        }
    }

    /// <summary>
    /// Konfiguracja komunikacji
    /// </summary>
    public class DataCollTextFileCommunicationConfig
    {
        /// <summary>
        /// Port number substituted for $port$ in the program arguments.
        /// </summary>
        int fPortNo;

        /// <summary>
        /// Numer portu
        /// </summary>
        public int PortNo
        {
            get { return fPortNo; }
            set { fPortNo = value; }
        }

        /// <summary>
        /// Transmission rate substituted for $rate$ in the program arguments.
        /// </summary>
        int fRate;
        /// <summary>
        /// Szybkość transmisji
        /// </summary>
        public int Rate
        {
            get { return fRate; }
            set { fRate = value; }
        }
    }
}
