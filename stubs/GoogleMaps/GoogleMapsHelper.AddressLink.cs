// Stands in for GoogleMapsHelper: the one-line address link (the map service is unreachable).
namespace SELTENIX.ERP.Mag.BO.Helpers
{
    public static partial class GoogleMapsHelper
    {
        /// <summary>Link to an address given in one line on the map: the map service is unreachable.</summary>
        public static string GenerujLinkLokalizacji(string adres)
        {
            throw Niedostepny(adres);
        }
    }
}
