namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        /// <summary>
        /// Obrazki leżą w katalogu Images programu pod nazwą klucza (nazwa.png), jeden na klucz dla
        /// każdego przeznaczenia; gdy pliku nie ma - null.
        /// </summary>
        public string GetAssociatedImageName(string purpose, string key)
        {
            var path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Images", key + ".png");
            return System.IO.File.Exists(path) ? key : null;
        }
    }
}
