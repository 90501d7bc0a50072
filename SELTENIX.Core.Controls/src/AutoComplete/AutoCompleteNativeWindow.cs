/*
 * Wires an autocomplete editor together. A native-window hook hides the results popup when a click
 * lands outside the editor, and when the window moves or resizes. Static helpers build the query,
 * results-view, extra-actions and binding operators and attach them to a repository item. Each
 * query setup reuses the item's existing QueryOperator or creates one, then sets how a result
 * becomes text and which engine runs the search. The free-query setup gets its provider from the
 * business factory registered for the type; the string-list setups search an in-memory collection
 * by space-separated words.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
	/// <summary>
	/// This object exists specifically to impliment a listener for WndProc messages
	/// that are being sent to a specific window.
	/// </summary>
	public class WinHook : NativeWindow
	{
		#region - Private Variables, Constructor -

		private AutoCompleteTextEditor tb;
		public WinHook(AutoCompleteTextEditor tbox) 
		{
			tb = tbox;

			
		}

		#endregion

		#region - NativeWindow Overrides -

		/// <summary>
		/// WndProc is our listening function. We can see all the messages being
		/// passed to the TextBox here, and then we return them as we like
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			switch ((WM)m.Msg)
			{
				// ACTIVATE returns before base.WndProc, so the hooked window never runs default
				// processing for activation messages.
				case WM.ACTIVATE:
					return;

				case WM.NCLBUTTONDOWN:
				case WM.NCRBUTTONDOWN:
				case WM.NCMBUTTONDOWN:
				case WM.LBUTTONDOWN:
				case WM.LBUTTONDBLCLK:
				case WM.RBUTTONDOWN:
				case WM.RBUTTONDBLCLK:
				case WM.MBUTTONDOWN:
				case WM.MBUTTONDBLCLK:
					// A click outside the editor's screen rectangle hides the results. LParam
					// packs x in the low word and y in the high word; non-client clicks carry
					// screen coordinates, other clicks are converted from form coordinates.
					var form = tb.FindForm();
					// Without a form the click is dropped here and never reaches base.WndProc.
					if (form == null) return;
					long lParam = m.LParam.ToInt64();
					// Worked example: LParam 0x0014000A gives (10, 20). The short casts
					// sign-extend each word, so a low word of 0xFFF6 yields x = -10, which keeps
					// coordinates left of or above the origin.
					var clickPoint = new Point(unchecked((short)lParam), unchecked((short)(lParam >> 16)));
					var msg = (WM)m.Msg;
					var pointInWindow = (msg == WM.NCLBUTTONDOWN || msg == WM.NCRBUTTONDOWN || msg == WM.NCMBUTTONDOWN) ? clickPoint : form.PointToScreen(clickPoint);

					// The editor's own rectangle in screen coordinates; a click inside it leaves
					// the results open.
					var selfloc = tb.PointToScreen(new Point(0, 0));
					var selfRect = new Rectangle(selfloc, tb.Size);
					if (!selfRect.Contains(pointInWindow))
					{
						tb.ResultsViewOperator.HideResultsWhenNeeded();
					}

					break;

				// Moving or resizing hides the results unconditionally, whereas clicks go through
				// HideResultsWhenNeeded.
				case WM.MOVE:
				case WM.SIZE:
					tb.ResultsViewOperator.HideResults();

					break;
				case WM.PARENTNOTIFY:
					// The whole WParam is cast to a message code; when it equals one of the click
					// codes below, the notification returns without base processing.
					var id = (WM)(int)m.WParam;
					switch (id)
					{
						case WM.NCLBUTTONDOWN:
						case WM.NCRBUTTONDOWN:
						case WM.NCMBUTTONDOWN:
						case WM.LBUTTONDOWN:
						case WM.LBUTTONDBLCLK:
						case WM.RBUTTONDOWN:
						case WM.RBUTTONDBLCLK:
						case WM.MBUTTONDOWN:
						case WM.MBUTTONDBLCLK:
							return;


					}
					break;
					
			}


			// Every message not returned above, including the handled clicks, moves and sizes,
			// still gets default processing.
			base.WndProc(ref m);
		}

		#endregion
	}

	/// <summary>
	/// Return bundle of MakeStaticFreeQuery; it holds the same operator objects that were placed on
	/// the repository item.
	/// </summary>
	public class StandardOperators
	{
		public GridResultsViewOperator ResultsViewOperator;
		public BusinessBindingOperator BusinessBindingOperator;
		public ExtraActionsOperator ExtraActionsOperator;
		public QueryOperator QueryOperator;
	}

	public static class AutoCompleteConfigurationHelper
	{
		public static bool ContainsAllParts(string stringProperty, string searchString)
		{
			// A null or empty search matches everything. Example: "ab  cd" splits into "ab", "",
			// "cd"; the empty part is dropped from the count, leaving 2, so "xabcd" matches and
			// "ab" alone does not.
			if (searchString.IsNullOrEmpty()) return true;
			stringProperty = stringProperty.ToLower();
			searchString = searchString.ToLower();
			var searchParts = searchString.Split(' ');
			int searchStrings = searchParts.Count();
			int foundStrings = 0;
			foreach (var searchPart in searchParts)
			{
				if (searchPart.IsNullOrEmpty())
				{
					searchStrings--;
					continue;
				}
				if (stringProperty.Contains(searchPart)) foundStrings++;
			}
			// True only when every non-empty part occurs somewhere in stringProperty, in any order
			// and possibly overlapping: "abc" matches parts "ab" and "bc".
			if (foundStrings == searchStrings) return true; else return false;

		}


		/// <summary>
		/// Case-insensitive: stringProperty and each part are lowercased. A null or empty array,
		/// or one holding only empty parts, matches everything.
		/// </summary>
		public static bool ContainsAllParts(string stringProperty, string[] searchParts)
		{
			if (searchParts == null || searchParts.Count() == 0) return true;
			stringProperty = stringProperty.ToLower();
			int searchStrings = searchParts.Count();
			int foundStrings = 0;
			foreach (var searchPart in searchParts)
			{
				if (searchPart.IsNullOrEmpty())
				{
					searchStrings--;
					continue;
				}
				// Each part is lowercased here, whereas the string overload lowercases the whole
				// search once before splitting.
				if (stringProperty.Contains(searchPart.ToLower())) foundStrings++;
			}
			if (foundStrings == searchStrings) return true; else return false;

		}

		public static void ApplyConfigurations(AutoCompleteRepositoryItem item, string midKey)
		{
			// The keys are Lookups.<midKey>.Delay and Lookups.<midKey>.MinSigns. The (int) cast
			// unboxes, so a stored value that cannot be unboxed as int throws
			// InvalidCastException.
			item.QueryDelay = (int)Ops.Configurations.GetValue("Lookups." + midKey + ".Delay");
			item.MinimumQueryTextLength = (int)Ops.Configurations.GetValue("Lookups." + midKey + ".MinSigns");
		}

		public static FreeQueryEngine MakeQueryEngine(Type lookedType, FullTextQuerySettings settings)
		{
			FreeQueryEngine feq = new FreeQueryEngine();
			// The provider is the factory registered for lookedType; the as-cast leaves it null
			// when that factory is not an IFreeQueryProvider.
			feq.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;
			var sqqs = new SqlQueryStringMaker()
							{
								Settings = settings
							};
			feq.QueryStringMaker = sqqs;
			return feq;
		}

		/// <summary>
		/// The query string is the given prefix followed by the query object's text, so prefix "X="
		/// and object 5 give "X=5". This engine is marked as a locate engine.
		/// </summary>
		private static FreeQueryEngine MakeLocateEngine(Type lookedType, string sbiqs)
		{
			return new FreeQueryEngine()
			{
				IsLocateEngine=true,
				FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
				MakeQueryString = delegate(object queryObject) { var ret = sbiqs + queryObject.ToString(); return ret; }
			};
		}
		/// <summary>
		/// The query object's text replaces {0} in SelectString; this overload leaves
		/// IsLocateEngine unset.
		/// </summary>
		public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings sbiqs)
		{
			return new FreeQueryEngine()
			{
				FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
				MakeQueryString = delegate(object queryObject) { var ret = string.Format(sbiqs.SelectString, queryObject); return ret; }
			};
		}


		private static string TextOrNull(object value)
		{
			// DBNull becomes null; any other non-string value throws InvalidCastException on the
			// cast.
			return value == DBNull.Value ? null : (string)value;
		}

		public static QueryOperator MakeStandardQuery(AutoCompleteRepositoryItem repositoryItem, Type lookedType, FullTextQuerySettings QuerySettings, string textColumnName)
		{
			var queryEngine = AutoCompleteConfigurationHelper.MakeQueryEngine(lookedType, QuerySettings);
			// An existing QueryOperator keeps its other settings; only its text conversion and
			// engine are replaced.
			var tar = repositoryItem.QueryOperator;
			if (tar == null)
			{
				tar = new QueryOperator();
				repositoryItem.QueryOperator = tar;
			}

			// This is set on the same operator as tar. Only DataRow and DataRowView results are
			// accepted; a DBNull text value gives null.
			repositoryItem.QueryOperator.GetStringFromResult = delegate(object o)
			{
				if (o == null) return null;
				if (o is DataRow) return TextOrNull((o as DataRow)[textColumnName]);
				if (o is DataRowView) return TextOrNull((o as DataRowView).Row[textColumnName]);
				throw new Exception("Wrong");
			};
			tar.QueryEngine = queryEngine;
			return tar;
		}
		public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames)
		{
			// Each name becomes one column, in the given order, always formatted as html; an empty
			// array gives no columns.
			GridResultsViewOperator rvo = new GridResultsViewOperator();
			rvo.ColumnSettings = new System.Collections.Generic.List<ColumnSettings>();
			foreach (var str in resultViewColumnNames)
				rvo.ColumnSettings.Add(new SELTENIX.Core.Interfaces.ColumnSettings() { Name = str, FormatType = "html" });
			return rvo;
		}
		public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem,Type businessType, FullTextQuerySettings querySettings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData)
		{
			var lookedType = businessType;


			// The returned operator is not kept; it is read back from repositoryItem.QueryOperator
			// when the result bundle is built.
			AutoCompleteConfigurationHelper.MakeStandardQuery(repositoryItem, businessType, querySettings, textColumnName);
			GridResultsViewOperator rvo = AutoCompleteConfigurationHelper.MakeStandardRVO(resultViewColumnNames);

			// ShowAll is the only action in this new operator, which replaces any operator already
			// on the item.
			ExtraActionsOperator acx = new ExtraActionsOperator();
			acx.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
			repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

			// An existing binding operator is reused, and the type and handler below are applied
			// to it whether it is reused or new. Because of that, repeated calls on the same item
			// add onApplyData once more each time.
			BusinessBindingOperator bbo=repositoryItem.BusinessBindingOperator;
			if (bbo==null)
		 bbo = new BusinessBindingOperator();
		 bbo.BusinessType = lookedType;
		 bbo.OnApplyData += onApplyData;

			repositoryItem.ExtraActionsOperator = acx;
			repositoryItem.ResultsViewOperator = rvo;
			repositoryItem.BusinessBindingOperator = bbo;

			StandardOperators so = new SELTENIX.Core.Controls.AutoComplete.StandardOperators()
			{
				QueryOperator = repositoryItem.QueryOperator,
				ExtraActionsOperator = acx,
				BusinessBindingOperator = bbo,
				ResultsViewOperator = rvo
			};
			return so;
		}

		public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem, string[] lookupStrings, bool AcceptLookupText)
		{
			// Selector example: search "Ab c" gives parts "ab" and "c". Element "Cabin" lowercases
			// to "cabin", which contains both and so matches; "Able" lacks "c" and does not. The
			// search object is cast to string, so any other type throws.
			var queryEngine = new SimpleAsyncQueryEngine<string>() { Collection = lookupStrings, Selector = delegate(string element, object searchString)
			{
				// Element and search text are both lowercased, so matching ignores case. An
				// empty search leaves no counted parts and matches every string.
				string[] searchStrings = ((string)searchString).ToLower().Split(' ');
				string searchedElement = element.ToLower();
				int foundStrings = 0;
				int SearchedStrings = searchStrings.Length;
			foreach (var searchedString in searchStrings)
				{
					if (searchedString == string.Empty || searchedString == " ")
					{ SearchedStrings--; continue; }
					if (searchedElement.Contains(searchedString)) foundStrings++;
				}
				if (foundStrings == SearchedStrings)
				{
					return true;
				}
				return false;
			}};

			var tar = repositoryItem.QueryOperator;
			if (tar == null)
			{
				tar = new QueryOperator();
				repositoryItem.QueryOperator = tar;
			}
			// Results are the strings themselves, so the text is the result cast to string.
			repositoryItem.QueryOperator.GetStringFromResult = delegate(object o) { if (o == null) return null; return (string)o; };
			tar.QueryEngine = queryEngine;
			// One headerless column with an empty Name, formatted as html.
			var rvo = new GridResultsViewOperator() { ColumnSettings = new System.Collections.Generic.List<ColumnSettings>()};
			rvo.ShowHeader = false;
			rvo.ColumnSettings.Add(new SELTENIX.Core.Interfaces.ColumnSettings() { Name = "", FormatType = "html" });
			// Unlike MakeStaticFreeQuery, no BusinessBindingOperator is set here; AcceptLookupText
			// comes from the caller.
			repositoryItem.AcceptLookupText = AcceptLookupText;
			ExtraActionsOperator acx = new ExtraActionsOperator();
			acx.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
			repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

			repositoryItem.ExtraActionsOperator = acx;
			repositoryItem.ResultsViewOperator = rvo;
		}

		/// <summary>
		/// Extension method that searches an in-memory IdWithName collection and shows each entry's
		/// Value in the results.
		/// </summary>
		public static void MakeSelectFromStringsWithIds(this AutoCompleteRepositoryItem repositoryItem, System.Collections.Generic.ICollection<IdWithName> values, bool highlightMatches)
		{
			var queryEngine = new SimpleAsyncQueryEngine<IdWithName>() {
				Collection = values,
				Selector = delegate(IdWithName element, object searchObject)
			{
				// A string search matches words in Value, as in MakeSelectFromStrings. Any other
				// object is compared by its text with Key, so Key 7 matches a boxed int 7 or long
				// 7. A null search returns false.
				if (searchObject is string)
				{
					var searchString = (string)searchObject;
					string[] searchStrings = searchString.ToLower().Split(' ');
					string searchedElement = element.Value.ToLower();
					int foundStrings = 0;
					int SearchedStrings = searchStrings.Length;
					foreach (var searchedString in searchStrings)
					{
						if (searchedString == string.Empty || searchedString == " ")
						{ SearchedStrings--; continue; }
						if (searchedElement.Contains(searchedString)) foundStrings++;
					}
					if (foundStrings == SearchedStrings)
					{
						return true;
					}
				}
				else
				{
					if (searchObject == null) return false;
					if (element.Key.ToString().Equals(searchObject.ToString()))
					{
						return true;
					}
				}
				return false;
			}
			};
			var tar = repositoryItem.QueryOperator;
			if (tar == null)
			{
				tar = new QueryOperator();
				repositoryItem.QueryOperator = tar;
			}
			repositoryItem.QueryOperator.GetStringFromResult = delegate(object o)  {
				if (o == null) return null;
				return ((IdWithName)o).Value;};
			tar.QueryEngine = queryEngine;
			// The same engine, and so the same text-or-key selector, is also set as
			// LocateEntryStringEngine.
			tar.LocateEntryStringEngine = queryEngine;
			var rvo = new GridResultsViewOperator() { ColumnSettings = new System.Collections.Generic.List<ColumnSettings>() };
			rvo.ShowHeader = false;
			// With highlightMatches the column is formatted as html; otherwise FormatType stays
			// null.
			string format=null;
			if (highlightMatches)
				format="html";
			rvo.ColumnSettings.Add(new SELTENIX.Core.Interfaces.ColumnSettings() { Name = "Value", FormatType =format });
			ExtraActionsOperator acx = new ExtraActionsOperator();
			acx.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
			repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

			repositoryItem.ExtraActionsOperator = acx;
			repositoryItem.ResultsViewOperator = rvo;
			// A binding operator is created only when missing; an existing one keeps its settings.
			if (repositoryItem.BusinessBindingOperator == null) repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
		}
	}
}
