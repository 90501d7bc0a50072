using System.Collections.Generic;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// How records of another module are tied to an event (crmObiektPowiazany): the table, its key
    /// column, the column shown as the record's name, and the type's name shown to the user.
    /// </summary>
    public class KonfiguracjaObiektuPowiazanego
    {
        public string TableName { get; set; }
        public string IdFieldName { get; set; }
        public string LookupFieldName { get; set; }
        public string DisplayTypeName { get; set; }
    }

    /// <summary>
    /// The kinds of records an event can be tied to, keyed by table (= business object type) name.
    /// </summary>
    public static class CrmRegistry
    {
        private static Dictionary<string, KonfiguracjaObiektuPowiazanego> _konfiguracje;

        public static Dictionary<string, KonfiguracjaObiektuPowiazanego> Konfiguracje
        {
            get
            {
                if (_konfiguracje == null)
                {
                    var k = new Dictionary<string, KonfiguracjaObiektuPowiazanego>();
                    Add(k, "konKontrahent", "IdKontrahenta", "Nazwa", "Kontrahent");
                    Add(k, "konKontakt", "IdKontaktu", "Nazwa", "Osoba kontaktowa");
                    Add(k, "towTowar", "IdTowaru", "Nazwa", "Towar");
                    Add(k, "hanDokumentHandlowy", "IdDokumentu", "Numer", "Dokument handlowy");
                    Add(k, "magDokumentMagazynowy", "IdDokumentu", "Numer", "Dokument magazynowy");
                    Add(k, "hanZamowienie", "IdZamowienia", "Numer", "Zamówienie");
                    Add(k, "hanRozrachunek", "IdRozrachunku", "Numer", "Rozrachunek");
                    Add(k, "praPracownik", "IdPracownika", "Nazwisko", "Pracownik");
                    _konfiguracje = k;
                }
                return _konfiguracje;
            }
        }

        private static void Add(Dictionary<string, KonfiguracjaObiektuPowiazanego> k, string table, string idField, string lookupField, string displayName)
        {
            k.Add(table, new KonfiguracjaObiektuPowiazanego { TableName = table, IdFieldName = idField, LookupFieldName = lookupField, DisplayTypeName = displayName });
        }
    }
}
