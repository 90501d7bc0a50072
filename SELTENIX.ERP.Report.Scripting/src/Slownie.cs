/*
 * Two thin wrappers forward a double to the core Tools.Slownie.Podaj: PodajWWalucie also passes
 * the currency symbol, Podaj passes the value alone.
 */
namespace SELTENIX.ERP.Report.Scripting
{
    public static class Slownie
    {
        public static string Podaj(double wartosc)
        {
            return SELTENIX.Core.Interfaces.Tools.Slownie.Podaj(wartosc);
        }
        public static string PodajWWalucie(double wartosc, string symbolWaluty)
        {
            return SELTENIX.Core.Interfaces.Tools.Slownie.Podaj(wartosc, symbolWaluty);
        }

    }
}
