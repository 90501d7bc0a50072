using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        /// <summary>
        /// Daje zakresowi okno widoku (ViewForm) przed Created prezentera - widoki rejestrują w nim
        /// grupy funkcjonalności i ustawiają ich stan; <see cref="PlaceView"/> umieszcza je potem.
        /// Tu bez okna: to okno powstaje w PlaceView.
        /// </summary>
        public virtual void MakeViewForm(ViewScope scope)
        {
        }
    }
}
