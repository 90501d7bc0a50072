using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Import kartotek z tabeli odczytanej z pliku (CSV, zob. CsvConverter): nazwa tabeli to rodzaj
    /// rekordu (Towar, Kontrahent), kolumny - pola; wiersze zapisane w bazie jak w
    /// <see cref="ImportujDaneXml"/> (puste komórki pominięte), wynik w dzienniku <see cref="Log"/>.
    /// </summary>
    [Serializable]
    public class ImportujDataTable : CommandBase
    {
        public DataTable InputDataTable { get; set; }
        public Guid GuidZadania { get; set; }
        public LogImport Log { get; private set; }

        protected override void DataPortal_Execute()
        {
            Log = new LogImport();
            var rodzaj = InputDataTable == null ? null : RekordyXml.RodzajRekordu(InputDataTable.TableName);
            if (rodzaj == null)
            {
                Log.Dodaj(LogLevelEnum.Err, 0, "Nieznany rodzaj danych pliku: " + (InputDataTable == null ? "(brak danych)" : InputDataTable.TableName));
                return;
            }
            var rekordy = new List<IDictionary<string, string>>();
            foreach (DataRow wiersz in InputDataTable.Rows)
            {
                var pola = new Dictionary<string, string>();
                foreach (DataColumn kolumna in InputDataTable.Columns)
                    if (!wiersz.IsNull(kolumna) && Convert.ToString(wiersz[kolumna]).Length > 0)
                        pola[kolumna.ColumnName] = Convert.ToString(wiersz[kolumna]);
                rekordy.Add(pola);
            }
            RekordyXml.Importuj(rodzaj, rekordy, w => RekordyXml.DoDziennika(Log, w), (w, max) =>
            {
                if (GuidZadania != Guid.Empty)
                    SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, w, max, "Import");
            });
        }
    }
}
