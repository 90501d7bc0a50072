using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SELTENIX.ERP.Sys.BO.Server
{
  /// <summary>
  /// Wspólne elementy serwera aplikacji i jego klientów.
  /// </summary>
  public static partial class ServiceCommon
  {
    public static partial class BindingUtil
    {
      /// <summary>
      /// Wiązanie portalu danych: net.tcp bez zabezpieczeń, z limitami pozwalającymi przesłać
      /// duże obiekty biznesowe (listy, dokumenty z pozycjami).
      /// </summary>
      public static Binding CreateBinding()
      {
        var binding = new NetTcpBinding(SecurityMode.None);
        binding.MaxReceivedMessageSize = int.MaxValue;
        binding.MaxBufferSize = int.MaxValue;
        binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
        return binding;
      }
    }
  }
}
