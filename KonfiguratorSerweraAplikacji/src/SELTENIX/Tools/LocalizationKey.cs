using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Klasa obsługująca klucze lokalizacyjne dla określonego modułu. Nazwa modułu występuje jako parametr w konstruktorze. 
    /// </summary>
    public class LocalizationKey
    {
        /// <summary>
        /// Only the module is set here. Key, Group and PL stay null and PurposeEnum keeps the
        /// enum's zero value until assigned.
        /// </summary>
        public LocalizationKey(string moduleName)
        {
            Module = moduleName;
        }

        /// <summary>
        /// Określa intencję użycia klucza: dla serwera czy dla klienta
        /// </summary>
        private LocalizationPurposeEnum _Purpose;

        /// <summary>
        /// Właścwiość określa intencję użycia klucza: dla serwera czy dla klienta. Typem wartości jest <see cref="LocalizationPurposeEnum"/>
        /// </summary>
        public LocalizationPurposeEnum PurposeEnum
        {
            get { return _Purpose; }
            set { _Purpose = value; }
        }
	
        /// <summary>
        /// Nazwa modułu do któego należy klucz
        /// </summary>
        private string _Module;

        /// <summary>
        /// Właściwość określa nazwę modułu do którego należy klucz lokalizacyjny
        /// </summary>
        public string Module
        { 
            get { return _Module; }
            set { _Module = value; }
        }

        private string _Key;

        /// <summary>
        /// właściwość określa nazwę klucza lokalizacyjnego
        /// </summary>
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
	
        private string _Group = null;
        /// <summary>
        /// Grupa klucza lokalizacyjnego
        /// </summary>
        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        /// <summary>
        /// metoda pozawala uzyskać zlokalizowaną wersję wskazaną przez klucz lokalizacyjny
        /// </summary>
        public string Localize()
        {
            // Always returns the Polish text; Module, Key, Group and PurposeEnum play no part in
            // the result. Returns null until PL is assigned.
            return PL;
        }

        /// <summary>
        /// Lokalizuje wartość właściwości Text kontrolki wpasowanej jako ctrl. na podstawie wartośći klucza lokalizacyjnego
        /// </summary>
        /// <param name="ctrl">Kontrolka, dla której zostanie zlokalizwana wartośc właściwości Text</param>
        public void SetToControl(Control ctrl)
        {
            // Throws NullReferenceException when ctrl is null. The caption gets whatever Localize
            // returns, so an entry without PL text passes null.
            ctrl.Text = Localize();
        }

        /// <summary>
        /// Stays null until assigned, which makes Localize return null.
        /// </summary>
        private string _PL = null;
        /// <summary>
        /// Zawiera wartość stringa polskiego powiązanego z wyznaczonym kluczem lokalizacyjnym
        /// </summary>
        public string PL
        {
            get { return _PL; }
            set { _PL = value; }
        }
    }
}
