// Stands in for GoogleMapsHelper, which builds the Google Maps addresses (a location, a route
// between two addresses) that the warehouse client opens in the browser. Google Maps is an outside
// web service that cannot be reached from here: asking for a link ends in the connect failure a
// client gets when no service answers, and no address is made up.
using System.Net;

namespace SELTENIX.ERP.Mag.BO.Helpers
{
    public static partial class GoogleMapsHelper
    {
        /// <summary>Link to the route from one address to another: the map service is unreachable.</summary>
        public static string GenerujLinkTrasy(string ulicaZ, string kodZ, string miejscowoscZ, string ulicaDo, string kodDo, string miejscowoscDo)
        {
            throw Niedostepny(miejscowoscDo);
        }

        /// <summary>Link to an address on the map: the map service is unreachable.</summary>
        public static string GenerujLinkLokalizacji(string ulica, string kod, string miejscowosc)
        {
            throw Niedostepny(miejscowosc);
        }

        private static WebException Niedostepny(string miejscowosc)
        {
            return new WebException(string.Format("The map service is unreachable: no map of {0} can be shown.", miejscowosc), WebExceptionStatus.ConnectFailure);
        }
    }
}
