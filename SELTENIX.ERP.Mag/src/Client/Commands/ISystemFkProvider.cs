/*
 * Describes an export provider shown by its name that can run either for ids chosen in a browser,
 * mapped long to int, or from a whole scope.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public interface ISystemFkProvider
    {
        string NazwaWyswietlana { get; }
        void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids);
        void UruchomEksport(CommandExecutionContext cec, Scope scope);
    }
}
