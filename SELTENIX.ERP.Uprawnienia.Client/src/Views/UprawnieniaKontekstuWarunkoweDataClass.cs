/*
 * Declares an empty class whose only member is a public parameterless constructor that does
 * nothing.
 */
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.ERP.Uprawnienia.Client.Views;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    public class UprawnieniaKontekstuWarunkoweDataClass
    {
        public UprawnieniaKontekstuWarunkoweDataClass()
        {
        }
    }
}
