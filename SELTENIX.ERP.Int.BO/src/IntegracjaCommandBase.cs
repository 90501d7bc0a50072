/*
 * Serves as the common base for integration commands: a serializable CSLA command holding the
 * integration definition, its parameters, a result report, an optional logger and a cancellation
 * flag. PreInit prepares the report and the parameters and has to run before derived code uses
 * them. AktualizujPostep writes progress to the task record and turns a stop request from that
 * record into IsBreak. The static localization entries supply the progress and report texts that
 * derived commands pass in.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Mag.BO;
using System.Data.SqlClient;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaCommandBase : Csla.CommandBase
    {
        public bool IsScheduler = false;
        /// <summary>
        /// Logger and integracjaParams are excluded from serialization, so after a data-portal
        /// transfer they are null until set again; PreInit rebuilds integracjaParams.
        /// </summary>
        [NonSerialized]
        public ILogger Logger;
        /// <summary>
        /// Does nothing without a logger; with one, definicja must be set, because its Nazwa
        /// prefixes every line, followed by the concrete command type name.
        /// </summary>
        public void Log(string str)
        {
            if (Logger != null)
                Logger.Log(definicja.Nazwa + ":" + GetType().Name + " " + str);
        }


        private bool _IsBreak= false;
        /// <summary>
        /// True when either this command was stopped or the process-wide exit flag is set.
        /// </summary>
        public bool IsBreak
        {
            get
            {
                return IsIntegrationExit || _IsBreak;
            }
            // Any assignment sets the flag to true, whatever value is assigned; nothing in this
            // class clears it.
            set
            {
                _IsBreak = true;
            }
        }

        /// <summary>
        /// Static, so setting it stops every command in the process at its next IsBreak check.
        /// </summary>
        public static bool IsIntegrationExit = false;

        public Guid IdZadania { get; set; }
        public intDefinicja definicja;
        public int IdDefinicji { get; set; }
        public List<Int64> ListaId { get; set; }
        [NonSerialized]
        public Int.ShoperLib.ShopParamDefinitions integracjaParams;
        /// <summary>
        /// In these entries Pattern forms the lookup key with its placeholders and PL is the Polish
        /// text; the LocalizationPattern2 entries take two arguments, the current item and the
        /// total.
        /// </summary>
        public static LocalizationKey lkPrzerywanieOperacji = new LocalizationKey("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Key = "PrzerywanieOperacji",
            PL = @"Przerywanie operacji",
        };
        public static LocalizationPattern2 lkTrwaImportTowaru = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "TrwaImportTowaru.{0}.{1}",
            PL = @"Trwa import towaru {0} z {1}",
        };
        public static LocalizationPattern2 lkTrwaEksportTowarow = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "TrwaEksportTowarow.{0}.{1}",
            PL = @"Trwa eksport towarów {0} z {1}",
        };
        public static LocalizationPattern2 lkUpdateTowarOIndeksieINazwie = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "UpdateTowarOIndeksieINazwie{0}.{1}",
            PL = @"Aktualizacja towaru o indeksie: {0} - ({1})",
        };
        public static LocalizationPattern2 lkUpdateStanuTowarOIndeksieINazwie = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "UpdateStanuTowarOIndeksieINazwie{0}.{1}",
            PL = @"Aktualizacja stanu magazynowego towaru o indeksie: {0} - ({1})",
        };        
        public static LocalizationPattern2 lkCreateTowarOIndeksieINazwie = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "CreateTowarOIndeksieINazwie{0}.{1}",
            PL = @"Dodawanie towaru o indeksie: {0} - ({1})",
        };
        public static LocalizationPattern2 lkTrwaAktualizacjaStanow = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "TrwaAktualizacjaStanow.{0}.{1}",
            PL = @"Trwa aktualizacja stanów {0} z {1}",
        };
        public static LocalizationPattern2 lkTrwaImportZamowienia = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "TrwaImportZamowienia.{0}.{1}",
            PL = @"Trwa import zamówienia {0} z {1}",
        };


        public static LocalizationPattern lkImportZamowieniaID = new LocalizationPattern("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.ERP,
            Pattern = "lkImportZamowieniaID{0}",
            PL = @"Import zamówienia o ID {0}",
        };


        /// <summary>
        /// Sends the counters and the localized text to the task record for IdZadania. A return
        /// value of 1 is treated as a stop request, so IsBreak is raised and the task text is
        /// replaced by the interrupting message. Example: importCounter 3 and count 10 with
        /// lkTrwaImportZamowienia give "Trwa import zamówienia 3 z 10" in Polish.
        /// </summary>
        public void AktualizujPostep(int importCounter, int count, LocalizationPattern2 importPattern)
        {
            if (sysZadanie.DataPortal_UaktualnijPodstepZadania(IdZadania, importCounter, count, importPattern.Localize(importCounter, count)) == 1)
            {
                IsBreak = true;
                sysZadanie.DataPortal_UaktualnijPodstepZadania(IdZadania, importCounter, count, lkPrzerywanieOperacji.Localize());
            }
        }

        private List<ReportItemInfo> resultReport;

        public List<ReportItemInfo> ResultReport
        {
            get { return resultReport; }
            set { resultReport = value; }
        }
        /// <summary>
        /// Must run before ReportOk, ReportAddFault or the parameters are used, since ResultReport
        /// and integracjaParams start null; it also drops any earlier report entries and loads the
        /// definition by IdDefinicji only when none was assigned.
        /// </summary>
        protected void PreInit()
        {
            ResultReport = new List<ReportItemInfo>();

            if (definicja == null)
                definicja = intDefinicja.Get(IdDefinicji);

            integracjaParams = new ShopParamDefinitions();
            integracjaParams.AssignParamValues(definicja);
        }
        /// <summary>
        /// Adds a failed entry with Uid 0 and the given name, message and stack text.
        /// </summary>
        public void ReportAddFault(string name, string resultString, string stack)
        {
            ResultReport.Add(new ReportItemInfo { Uid = 0, ResultType = false, Name = name, ResultString = resultString, ExceptionStack = stack });
        }
        /// <summary>
        /// Both ReportOk overloads add a success entry, one with a group name and one without.
        /// </summary>
        public void ReportOk(string group)
        {
            ResultReport.Add(new ReportItemInfo { ResultType = true, ResultGroup = group });
        }
        public void ReportOk()
        {
            ResultReport.Add(new ReportItemInfo { ResultType = true});
        }
    }

}
