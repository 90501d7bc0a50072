/*
 * Sets up three variants of a full-text autocomplete lookup over magPartia records, differing in
 * the searched fields, column layout and popup height. Each method builds the query with
 * Common.MakeStaticFreeQuery, then applies the shared "Small" configuration, sets AcceptLookupText
 * to false, adds a new-record action button, installs an empty-results operator and finally sizes
 * the popup of the returned query's results view.
 */
using DevExpress.Data.Linq.Helpers;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
	internal static class towKodKreskowyLookupConfiguration
	{
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem properties, FullTextQuerySettings settings)
		{
			// The callback gives Nazwa and Opis an explicit width of 150; the other listed fields
			// are left untouched by it.
			var s = Common.MakeStaticFreeQuery(properties, typeof(magPartia), settings, new[] { "Nazwa", "KodKreskowy", "KodWariantu", "Opis", "Parametry" }, "NazwaLookup",
				null, cs => {
					if (cs.FieldName == "Nazwa") cs.Width = 150;
					if (cs.FieldName == "Opis") cs.Width = 150;
				});
			Common.ApplyConfigurations(properties, "Small");
			properties.AcceptLookupText = false;
			properties.MakeActionButtons(ExtraActionButtons.NewRecord);
			properties.EmptyResultsOperator = new EmptyResultsViewOperator(false);
			// The popup height here is 100, half the 200 used by the two other variants, while the
			// width of 750 is the same in all three.
			s.ResultsViewOperator.PopupSize = new System.Drawing.Size(750, 100);
		}

		public static void MakeStanConfiguration(AutoCompleteRepositoryItem properties, FullTextQuerySettings settings)
		{
			// No per-column callback is passed here; column formatting is set afterwards by
			// assigning a whole new ColumnSettings list.
			var s = Common.MakeStaticFreeQuery(properties, typeof(magPartia), settings, new[] { "Nazwa", "KodWariantu", "KodKreskowy", "Ilosc", "Cena", "Parametry", "JednostkaMiary", "Mnoznik" }, "NazwaLookup");
			// There is one entry per searched field, though KodKreskowy comes before KodWariantu
			// here, the reverse of the field array. Text columns use the html format type, and
			// numeric ones use a format string (n3 for Ilosc, n2 for Cena and Mnoznik). The widths
			// total 870.
			s.ResultsViewOperator.ColumnSettings = new System.Collections.Generic.List<ColumnSettings> {
				new ColumnSettings{ Name = "Nazwa", FormatType = "html", Width = 150 },
				new ColumnSettings{ Name = "KodKreskowy", FormatType = "html", Width = 100 },
				new ColumnSettings{ Name = "KodWariantu", FormatType = "html", Width = 150 },
				new ColumnSettings{ Name = "Ilosc", Format = "n3", Width = 80 },
				new ColumnSettings{ Name = "Cena", Format = "n2", Width = 80 },
				new ColumnSettings{ Name = "Parametry", FormatType = "html", Width = 150 },
				new ColumnSettings{ Name = "JednostkaMiary", FormatType = "html", Width = 80 },
				new ColumnSettings{ Name = "Mnoznik", Format = "n2", Width = 80 },
			};
			Common.ApplyConfigurations(properties, "Small");
			properties.AcceptLookupText = false;
			properties.MakeActionButtons(ExtraActionButtons.NewRecord);
			properties.EmptyResultsOperator = new EmptyResultsViewOperator(false);
			s.ResultsViewOperator.PopupSize = new System.Drawing.Size(750, 200);

		}

		public static void MakeStanZTowaremConfiguration(AutoCompleteRepositoryItem properties, FullTextQuerySettings settings)
		{
			// Nazwa is replaced by NazwaTowaru, and Indeks and Wariant are added ahead of the
			// fields shared with the previous variant.
			var s = Common.MakeStaticFreeQuery(properties, typeof(magPartia), settings, new[] { "NazwaTowaru", "Indeks", "Wariant", "KodWariantu", "KodKreskowy", "Ilosc", "Cena", "Parametry", "JednostkaMiary", "Mnoznik" }, "NazwaLookup");
			// The widths total 1140: NazwaTowaru gets 250, while KodWariantu drops to 100 and
			// Mnoznik to 70 compared with the previous variant.
			s.ResultsViewOperator.ColumnSettings = new System.Collections.Generic.List<ColumnSettings> {
				new ColumnSettings{ Name = "NazwaTowaru", FormatType = "html", Width = 250 },
				new ColumnSettings{ Name = "Indeks", FormatType = "html", Width = 80 },
				new ColumnSettings{ Name = "Wariant", FormatType = "html", Width = 150 },
				new ColumnSettings{ Name = "KodKreskowy", FormatType = "html", Width = 100 },
				new ColumnSettings{ Name = "KodWariantu", FormatType = "html", Width = 100 },
				new ColumnSettings{ Name = "Ilosc", Format = "n3", Width = 80 },
				new ColumnSettings{ Name = "Cena", Format = "n2", Width = 80 },
				new ColumnSettings{ Name = "Parametry", FormatType = "html", Width = 150 },
				new ColumnSettings{ Name = "JednostkaMiary", FormatType = "html", Width = 80 },
				new ColumnSettings{ Name = "Mnoznik", Format = "n2", Width = 70 },
			};
			Common.ApplyConfigurations(properties, "Small");
			properties.AcceptLookupText = false;
			properties.MakeActionButtons(ExtraActionButtons.NewRecord);
			properties.EmptyResultsOperator = new EmptyResultsViewOperator(false);
			s.ResultsViewOperator.PopupSize = new System.Drawing.Size(750, 200);

		}
	}
}
