using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Pokazuje błąd wyniku operacji, jeśli jest (usługa interfejsu: ShowErrorIfErrorArgs).</summary>
        public static void ShowErrorIfErrorArgs(this AsyncArgs args)
        {
            GinaCoreService.Instance.GetService<IUiService>().ShowErrorIfErrorArgs(args);
        }
    }
}
