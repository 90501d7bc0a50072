using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;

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

        /// <summary>The table's id in sysTabela (what a tie, crmObiektPowiazany.TableId, stores).</summary>
        public int TableId { get { return CrmRegistry.IdTabeli(TableName); } }

        /// <summary>The business type of the records: the registered type named as the table.</summary>
        public Type ObjectType { get { return Ops.BoTypes.Values.FirstOrDefault(t => t.Name == TableName); } }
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

        private static Dictionary<string, int> _idTabel;

        /// <summary>The sysTabela id of a registered table, read once for all of them.</summary>
        public static int IdTabeli(string tableName)
        {
            if (_idTabel == null)
                _idTabel = DataPortal.Execute(new PobierzIdTabel { Nazwy = Konfiguracje.Keys.ToList() }).IdTabel;
            int id;
            return _idTabel.TryGetValue(tableName, out id) ? id : 0;
        }

        private static void Add(Dictionary<string, KonfiguracjaObiektuPowiazanego> k, string table, string idField, string lookupField, string displayName)
        {
            k.Add(table, new KonfiguracjaObiektuPowiazanego { TableName = table, IdFieldName = idField, LookupFieldName = lookupField, DisplayTypeName = displayName });
        }
    }

    /// <summary>Reads the sysTabela ids of the named tables.</summary>
    [Serializable]
    public class PobierzIdTabel : CommandBase
    {
        public List<string> Nazwy { get; set; }
        public Dictionary<string, int> IdTabel { get; private set; }

        protected override void DataPortal_Execute()
        {
            IdTabel = new Dictionary<string, int>();
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var nazwa in Nazwy)
                {
                    var id = ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa={0}", nazwa).SingleOrDefault();
                    if (id != 0)
                        IdTabel.Add(nazwa, id);
                }
            }
        }
    }
}
