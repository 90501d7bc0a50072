using Csla.Server.Hosts;

namespace SELTENIX.ERP.Sys.BO.Server
{
  /// <summary>
  /// Portal danych aplikacji udostępniany przez serwer aplikacji (WCF): wywołania klientów
  /// wykonuje po stronie serwera portal CSLA.
  /// </summary>
  public partial class GinaWcfPortal : WcfPortal
  {
  }
}
