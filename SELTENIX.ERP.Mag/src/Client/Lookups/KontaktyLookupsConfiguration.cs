/*
 * Sets up autocomplete lookup editors for contact data: element types, type/subtype pairs,
 * subtypes, contacts with email and phone, and element values. Each public method builds a
 * StandardLookupAdapter from a query, the result columns and a text column, then calls Make on the
 * item to get the operators it adjusts. Four methods start from ConfigureStandardOperators, which
 * applies the "Small" configuration, a ClearSelection button, a hidden header and a 200-wide
 * popup. The adjustments after it replace those defaults, so they must run after the helper call.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups {
    /// <summary>
    /// Konfiguracja lookupów EmailTelefon
    /// </summary>
    public static class KontaktyLookupsConfiguration {

        /// <summary>
        /// Konfiguruje lookup z wyszukiwaniem typów elementów kontaktu
        /// </summary>
        /// <param name="item"></param>
        public static void MakeTypElementuConfiguration(AutoCompleteRepositoryItem item) {
            // The single Nazwa column is both the only result column and the TextColumnName.
            StandardLookupAdapter<wspTypElementuKontaktu> lookupAdapter =
                new StandardLookupAdapter<wspTypElementuKontaktu>() {
                    QuerySettings = new QueryTypElementuKontaktu(),
                    ResultViewColumnNames = new string[] { "Nazwa" },
                    TextColumnName = "Nazwa"
                };

            // Make binds the adapter to the item and returns the operators, so it must run before
            // anything touches ResultsViewOperator.
            StandardOperators operators = lookupAdapter.Make(item);

            ConfigureStandardOperators(operators, item);
        }


        /// <summary>
        /// Same query as the plain type lookup, but it shows Typ and Podtyp side by side and adds
        /// add-new and edit actions.
        /// </summary>
        public static void MakeTypIPodtypElementuConfiguration(AutoCompleteRepositoryItem item) {
            StandardLookupAdapter<wspTypElementuKontaktu> lookupAdapter =
                new StandardLookupAdapter<wspTypElementuKontaktu>() {
                    QuerySettings = new QueryTypElementuKontaktu(),
                    ResultViewColumnNames = new string[] { "Typ", "Podtyp" },
                    TextColumnName = "Typ"
                };

            StandardOperators operators = lookupAdapter.Make(item);

            ConfigureStandardOperators(operators, item);

            // Width 500 replaces the 200 set by the helper, leaving room for two columns; placed
            // before the helper call, it would be overwritten.
            operators.ResultsViewOperator.PopupSize = new Size(500, 0);
            // Second MakeActionButtons call on the item, with Edit and false, after the helper's
            // ClearSelection call.
            item.MakeActionButtons(ExtraActionButtons.Edit, false);
            // When a new entry is added, the typed text goes into Nazwa; e.g. typing "Fax" gives a
            // new wspTypElementuKontaktu with Nazwa "Fax". The cast assumes the prepared object is
            // that type.
            item.ExtraActionsOperator.Add(new AddNew() { 
                OnPrepareObject = (ob, str) => { ((wspTypElementuKontaktu)ob).Nazwa = str; } });
            item.ExtraActionsOperator.Add(new EditSelected());

            // Assigned last, after the extra actions are registered.
            item.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        /// <summary>
        /// Konfiguruj lookup z podtypem elementu kontaktu
        /// </summary>
        /// <param name="item"></param>
        public static void MakePodtypElementuConfiguration(AutoCompleteRepositoryItem item) {
            // Uses the subtype entity and QueryTypElementuKontaktuPodtyp, but the same single
            // Nazwa column layout as the type lookup.
            StandardLookupAdapter<wspPodtypElementuKontaktu> lookupAdapter =
                new StandardLookupAdapter<wspPodtypElementuKontaktu>() {
                    QuerySettings = new QueryTypElementuKontaktuPodtyp(),
                    ResultViewColumnNames = new string[] { "Nazwa" },
                    TextColumnName = "Nazwa"
                };

            StandardOperators operators = lookupAdapter.Make(item);

            ConfigureStandardOperators(operators, item);
            item.MakeActionButtons(ExtraActionButtons.Edit, false);

            item.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        /// <summary>
        /// Konfiguruj lookup z wyszukiwaniem po email i telefon
        /// </summary>
        /// <param name="item">Lookup</param>
        public static void MakeKontaktEmailTelefonConfiguration(AutoCompleteRepositoryItem item) {
            StandardLookupAdapter<konKontakt> lookupAdapter =
                new StandardLookupAdapter<konKontakt>() {
                    QuerySettings = new OsobaKontaktQuery(),
                    ResultViewColumnNames = new string[] { "NazwaKontaktu", "Kontrahent", "Email", "Telefon" },
                    TextColumnName = "NazwaKontaktu"
                };

            StandardOperators operators = lookupAdapter.Make(item);

            // Repeats the helper's first two steps inline instead of calling it, because this
            // lookup shows a header and a wider popup.
            Common.ApplyConfigurations(item, "Small");
            item.MakeActionButtons(ExtraActionButtons.ClearSelection, true);

            operators.ResultsViewOperator.ShowHeader = true;
            operators.ResultsViewOperator.PopupSize = new Size(680, 0);
            // Indices follow ResultViewColumnNames order (NazwaKontaktu, Kontrahent, Email,
            // Telefon); 180+180+180+140 = 680, the popup width.
            operators.ResultsViewOperator.ColumnSettings[0].Width = 180;
            operators.ResultsViewOperator.ColumnSettings[1].Width = 180;
            operators.ResultsViewOperator.ColumnSettings[2].Width = 180;
            operators.ResultsViewOperator.ColumnSettings[3].Width = 140;
        }

        /// <summary>
        /// Konfiguruj lookup z wyszukiwaniem elementów
        /// </summary>
        /// <param name="item">Lookup</param>
        /// <param name="typelementu">Typ elementu</param>
        public static void MakeElementKontaktuConfiguration(AutoCompleteRepositoryItem item, string typelementu) {
            // typelementu goes straight to the query constructor, so each lookup built here is
            // tied to the given type string.
            StandardLookupAdapter<wspElementKontaktu> lookupAdapter =
                new StandardLookupAdapter<wspElementKontaktu>() {
                    QuerySettings = new QueryElementKontaktuEmail(typelementu),
                    ResultViewColumnNames = new string[] { "Wartosc" },
                    TextColumnName = "Wartosc"
                };

            StandardOperators operators = lookupAdapter.Make(item);

            ConfigureStandardOperators(operators, item);
            // Repeats the ClearSelection and hidden-header settings the helper already applied.
            item.MakeActionButtons(ExtraActionButtons.ClearSelection, true);
            operators.ResultsViewOperator.ShowHeader = false;
            // Width 180 replaces the helper's 200 and matches the single column width set next.
            operators.ResultsViewOperator.PopupSize = new Size(180, 0);
            operators.ResultsViewOperator.ColumnSettings[0].Width = 180;			
        }

        /// <summary>
        /// Shared base settings; callers then override the popup size, header or buttons after
        /// calling it.
        /// </summary>
        private static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem item) {
            Common.ApplyConfigurations(item, "Small");
            item.MakeActionButtons(ExtraActionButtons.ClearSelection, true);
            operators.ResultsViewOperator.ShowHeader = false;
            operators.ResultsViewOperator.PopupSize = new Size(200, 0);
        }
    }
}
