/*
 * Builds two collections on first read: a case-sensitive dictionary from type name to provider
 * that holds every provider listed in the getter, and a list of four image file extensions. Each
 * is created once, and later reads return the same mutable instance. Callers look a record type up
 * by its TypeName string to learn its module, id field and lookup field; for example,
 * BibliotekaProviders["konKontrahent"] yields IdKontrahenta and NazwaKrotka.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public static class BibliotekaRegistry
    {
        #region Members

        private static Dictionary<string, IBibliotekaProvider> _bibliotekaProviders;
        private static List<string> _rozszerzeniaPlikowDlaZdjec;

        #endregion

        public static Dictionary<string, IBibliotekaProvider> BibliotekaProviders
        {
            get
            {
                if (_bibliotekaProviders == null)
                {
                    // The field must be assigned before any provider is added, because
                    // AddBibliotekaClientProvider writes straight into it. A second provider with
                    // a TypeName already present makes Dictionary.Add throw ArgumentException.
                    _bibliotekaProviders = new Dictionary<string, IBibliotekaProvider>();

                    //inicjalizacja bibliotek

                    #region Otwórz / Dodaj tu
                    AddBibliotekaClientProvider(new BibliotekaProviderForTowar());
                    AddBibliotekaClientProvider(new BibliotekaProviderForKontrahent());
                    AddBibliotekaClientProvider(new BibliotekaProviderForKontakt());
                    AddBibliotekaClientProvider(new BibliotekaProviderForDokumentHandlowy());
                    AddBibliotekaClientProvider(new BibliotekaProviderForDokumentMagazynowy());
                    AddBibliotekaClientProvider(new BibliotekaProviderForZamowienie());
                    AddBibliotekaClientProvider(new BibliotekaProviderForPracownik());
                    AddBibliotekaClientProvider(new BibliotekaProviderForRozrachunek());
                    AddBibliotekaClientProvider(new BibliotekaProviderForDokumentWindykacyjny());
                    AddBibliotekaClientProvider(new BibliotekaProviderForDokumentFinansowy());
                    AddBibliotekaClientProvider(new BibliotekaProviderForWydarzenieCRM());
                    #endregion
                }

                return _bibliotekaProviders;
            }
        }

        private static void AddBibliotekaClientProvider(IBibliotekaProvider provider)
        {
            _bibliotekaProviders.Add(provider.TypeName, provider);
        }

        public static List<string> RozszerzeniaPlikowDlaZdjec
        {
            get
            {
                // The entries are lowercase and start with a dot, and List.Contains compares them
                // exactly, so ".JPG" or "jpg" will not match unless callers normalise first.
                if (_rozszerzeniaPlikowDlaZdjec == null)
                {
                    _rozszerzeniaPlikowDlaZdjec = new List<string>();
                    _rozszerzeniaPlikowDlaZdjec.Add(".jpg");
                    _rozszerzeniaPlikowDlaZdjec.Add(".gif");
                    _rozszerzeniaPlikowDlaZdjec.Add(".bmp");
                    _rozszerzeniaPlikowDlaZdjec.Add(".png");
                }
                return _rozszerzeniaPlikowDlaZdjec;
            }

        }
    }
}
