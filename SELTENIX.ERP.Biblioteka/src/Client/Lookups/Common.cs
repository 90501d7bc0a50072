using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Winforms;

namespace SELTENIX.ERP.Biblioteka.Client.Lookups
{
	/// <summary>
	/// Podstawowa baza funkcjonalności lookupów.
	/// </summary>
	public static class Common
	{
		/// <summary>
		/// Aplikuje konfigurację dopasowania wyszukiwania autouzupełniania ze wskazanygo miejsca.
		/// </summary>
		/// <param name="item">Repozytorium</param>
		/// <param name="midKey">Ścieżka do miejsca.</param>
		public static void ApplyConfigurations( AutoCompleteRepositoryItem item, String midKey )
		{
			// Both values are read from configuration keys built as "Lookups.<midKey>.Delay" and
			// "Lookups.<midKey>.MinSigns"; the cast to int requires that each stored value is a
			// boxed int.
			item.QueryDelay = (int)Ops.Configurations["Lookups."+midKey+".Delay"];
			item.MinimumQueryTextLength = (int)Ops.Configurations["Lookups."+midKey+".MinSigns"];
		}


		/// <summary>
		/// Funkcja tworzy silnik zapytań asynchronicznych na bazie fulltextu.
		/// Dodatkowo mogą być dopisane operatory wyrażeń, różne wy próbowanie formatu wyrażenia i dopuszczona ilość wyników.
		/// </summary>
		/// <param name="lookedType">Typ poszukiwany</param>
		/// <param name="settings">Wstępne ustawienia zapytań</param>
		/// <returns>Gotowy silnik zapytań</returns>
		public static FreeQueryEngine  MakeQueryEngine( Type lookedType,FullTextQuerySettings settings )
		{
			FreeQueryEngine qe = new FreeQueryEngine();

			// The factory registered for lookedType must implement IFreeQueryProvider; otherwise
			// the "as" cast leaves the provider null.
			qe.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;


			SqlQueryStringMaker qsm = new SqlQueryStringMaker { Settings = settings };
			qe.QueryStringMaker = qsm;

			return qe;
		
		}
		private static FreeQueryEngine MakeLocateEngine( Type lookedType, string sbiqs )
		{
			// The query string is the prefix with the value appended as a literal, so the prefix
			// must end where a value is expected, for example "... where Id=".
			return new FreeQueryEngine
							       {
							       	FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
									   MakeQueryString = ( queryObject ) =>
									   {
										   string query = sbiqs + ToSqlLiteral(queryObject);
										   return query;
									   }
							       };
		}

		/// <summary>
		/// Turns a value into a T-SQL literal. Null becomes NULL and numbers use invariant culture,
		/// so 1.5 stays "1.5" rather than "1,5". Anything else becomes an N'' string with single
		/// quotes doubled, so O'Brien becomes N'O''Brien'.
		/// </summary>
		private static string ToSqlLiteral( object value )
		{
			if( value == null )
				return "NULL";
			// A Guid is returned bare, without quotes, so whatever text it is placed into has to
			// supply its own quoting.
			if( value is Guid )
				return value.ToString();
			if( value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
			    || value is long || value is ulong || value is decimal || value is float || value is double )
				return Convert.ToString( value, CultureInfo.InvariantCulture );
			return "N'" + value.ToString().Replace( "'", "''" ) + "'";
		}

		/// <summary>
		/// Funkcja tworzy silnik zapytań asynchronicznych dla procedur składowanych.
		/// </summary>
		/// <param name="lookedType">Typ zapytany</param>
		/// <param name="sbiqs">Początkowe ustawienia procedury w dwu parametrach: pierwszy string zapytania procedury składowanej, /// drugi ściezka do wartości znajdującej się w przekazywanym obiekcie "identyfikującym"</param>
		/// <returns>Gotowy do użycia silnik zapytań</returns>
	    public static FreeQueryEngine  MakeLocateEngine( Type lookedType, SelectByIdQuerySettings sbiqs )
		{
			// SelectString is a format with a {0} placeholder that receives the literal, for
			// example "where IdStatusu={0}" with 7 gives "where IdStatusu=7".
			return new FreeQueryEngine
							       {
							       	FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
									   MakeQueryString = (queryObject)=>
													     String.Format(sbiqs.SelectString, ToSqlLiteral(queryObject))
							       };
		}

		/// <summary>
		/// Zwraca standardowo skonfigurowanego operatora zapytań.
		/// </summary>
		/// <param name="repositoryItem">Repozytorium na którym pracuje operator</param>
		/// <param name="lookedType">Typ poszukiwany</param>
		/// <param name="QuerySettings">Bazowe ustawienia zapytań fulltext</param>
		/// <param name="textColumnName">Nazwa kolumny bazowej z wynikiem do wyświetlenia jako tekst</param>
		/// <returns></returns>
	    public static QueryOperator MakeStandardQuery(AutoCompleteRepositoryItem repositoryItem,Type lookedType,
	                                                  FullTextQuerySettings QuerySettings, String textColumnName)
	    {
	        FreeQueryEngine qe = MakeQueryEngine(lookedType, QuerySettings);
	        // An existing QueryOperator on the item is reused rather than replaced, so settings
	        // already placed on it are kept; only the engine and the text getter are overwritten.
	        QueryOperator qo = repositoryItem.QueryOperator;
	        if (qo == null)
	        {
	            qo = new QueryOperator();
	            repositoryItem.QueryOperator = qo;
	        }

	        // Writing through repositoryItem.QueryOperator is safe here because qo was assigned to
	        // it just above when it was missing.
	        repositoryItem.QueryOperator.GetStringFromResult = (o) =>
	                                                           {
	                                                               if (o == null)
	                                                                   return null;
	                                                               else if (o is System.Data.DataRow)
	                                                               {
	                                                                   // The text column must hold a string, or a DBNull,
	                                                                   // or the cast throws.
	                                                                   return Convert.IsDBNull((o as System.Data.DataRow)[textColumnName])
	                                                                       ? null : (String)(o as System.Data.DataRow)[textColumnName];
	                                                               }
	                                                               else if (o is System.Data.DataRowView)
	                                                                   return Convert.IsDBNull((o as System.Data.DataRowView).Row[textColumnName])
	                                                                       ? null : (String)(o as System.Data.DataRowView).Row[textColumnName];
	                                                               // Only DataRow and DataRowView results are
	                                                               // supported; any other result type throws.
	                                                               throw new Exception("Wrong");
	                                                           };
	        qo.QueryEngine = qe;
	        return qo;
	    }

	    /// <summary>
		/// Zwraca standardowy resultViewOperator
		/// </summary>
		/// <param name="resultViewColumnNames">Tablica nazw kolumn do ukazania użytkownikowi</param>
		/// <returns>Skonfigurowany standardowy operator dla podglądu wyników.</returns>
		public static GridResultsViewOperator MakeStandardRVO( String[] resultViewColumnNames )
		{
			GridResultsViewOperator rvo = new GridResultsViewOperator();

			rvo.ColumnSettings = new List<ColumnSettings>();
			foreach( String rvcn in resultViewColumnNames )
			{
				// Every column is displayed with the "html" format type, one column per name and
				// in the order given.
				rvo.ColumnSettings.Add( new ColumnSettings
				                        	{
				                        		Name = rvcn,
				                        		FormatType = "html"
				                        	}
				);
			}
			return rvo;
		}

		/// <summary>
		/// Funkcja tworzy wszystkie standardowe operatory dla zasobu.
		/// </summary>
		/// <param name="repositoryItem">repozytorium</param>
		/// <param name="businessType">Typ biznesowy</param>
		/// <param name="querySettings">Ustawienia zapytań fulltext</param>
		/// <param name="resultViewColumnNames">Nazwy kolumn do oglądu</param>
		/// <param name="textColumnName">Kolumna która będzie pokazywana wewnątrz repozytorium</param>
		/// <param name="onApplyData">Metoda ustawiająca obiekt</param>
		/// <returns></returns>
		/// <remarks></remarks>
		public static StandardOperators MakeStaticFreeQuery( AutoCompleteRepositoryItem repositoryItem, Type businessType,
		                                              FullTextQuerySettings querySettings, String[] resultViewColumnNames,
																	 String textColumnName, ApplyDataHandler onApplyData )
		{
			// Configures query, result view, extra actions and binding on a single item and
			// returns them together. onApplyData is added with +=, so calling this again on the
			// same item when it already has a binding operator adds the handler a second time.
			Type lookedType = businessType;
			var queryOperator = MakeStandardQuery( repositoryItem, businessType, querySettings, textColumnName );
			var resultsViewOperator = MakeStandardRVO( resultViewColumnNames );

			ExtraActionsOperator eao = new ExtraActionsOperator();
			eao.Add( new ExtraActions.ShowAll() );
			repositoryItem.MakeActionButtons( ExtraActionButtons.BrowseButton, true );

			// An existing binding operator is reused, and handlers subscribed earlier stay
			// attached.
			BusinessBindingOperator bbo = repositoryItem.BusinessBindingOperator ?? new BusinessBindingOperator();
			bbo.BusinessType = lookedType;
			bbo.OnApplyData += onApplyData;

			repositoryItem.ExtraActionsOperator = eao;
			repositoryItem.ResultsViewOperator = resultsViewOperator;
			repositoryItem.BusinessBindingOperator = bbo;

			StandardOperators operators = new StandardOperators
			                              	{
			                              		QueryOperator = repositoryItem.QueryOperator,
														ExtraActionsOperator = eao,
														BusinessBindingOperator = bbo,
														ResultsViewOperator = resultsViewOperator
			                              	};
			return operators;
		}

	    /// <summary>
	    /// Autocomplete over a fixed list of strings. Every space-separated word must appear in the
	    /// element, so "ab cd" matches "xxcdab".
	    /// </summary>
	    public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem,String[] lookupStrings, Boolean AcceptLookupText)
		{
			SELTENIX.Core.Client.SimpleAsyncQueryEngine<String> sae = new SELTENIX.Core.Client.SimpleAsyncQueryEngine<string>
		
		                                              	{
		                                              		Collection = lookupStrings,
															Selector = (element,searchString) =>
						                        			{
							                        			//Ta metoda określa co jest akceptowane jako poprawny string - szukanie case insensitive
							                        			//Całość stringu jest traktowana jako AND
							                        			
																String[] searchPhrase = ((String)searchString).Split(' ');
																// Both the element and the search words are
																// lowercased, so the match ignores case.
																String evalElement = element.ToLower();

																int found = 0;
																int count = searchPhrase.Length;
																foreach (String s in searchPhrase)
																{
																	//ignore empty
																	if (s == String.Empty || s == " ")
																	{
																		// Empty words, which come from repeated or edge
																		// spaces, are left out of the required count. An
																		// input made only of spaces therefore matches every
																		// element, because 0 found equals 0 required.
																		--count;
																	}
																	else if (evalElement.Contains(s.ToLower()))
																		++found;
																}
																if (found == count)
																{
																	return true;		
																}
																return false;
															}
		                                              	};

			QueryOperator qo = repositoryItem.QueryOperator;
			if (qo == null)
			{
				qo = new QueryOperator();
				repositoryItem.QueryOperator = qo;
			}
			qo.QueryEngine = sae;

			// Results are the strings themselves, so the displayed text is the element as it is.
			repositoryItem.QueryOperator.GetStringFromResult = (o) =>
			{
				if (o == null)
			    	return null;
			
				else
					return (String)o;
			};

			GridResultsViewOperator rvo =new GridResultsViewOperator();
			rvo.ColumnSettings = new List<ColumnSettings>();
			rvo.ShowHeader = false;
			rvo.ColumnSettings.Add( new ColumnSettings
			                        	{
			                        		Name = "",
			                        		FormatType = "html"
			                        	});


			repositoryItem.AcceptLookupText = AcceptLookupText;
			ExtraActionsOperator eao = new ExtraActionsOperator();
			eao.Add( new ExtraActions.ShowAll() );
			repositoryItem.MakeActionButtons( ExtraActionButtons.BrowseButton, true );

			repositoryItem.ExtraActionsOperator = eao;
			repositoryItem.ResultsViewOperator = rvo;
		}

		/// <summary>
		/// Autocomplete over id/name pairs. A string input matches on words in the name; any other
		/// input is matched against the id by comparing the ToString forms.
		/// </summary>
		public static void MakeSelectFromStringsWithIds(AutoCompleteRepositoryItem repositoryItem,ICollection<IdWithName> values,Boolean highlightMatches)
		{
			SELTENIX.Core.Client.SimpleAsyncQueryEngine<IdWithName> sae = new SELTENIX.Core.Client.SimpleAsyncQueryEngine<IdWithName>
		
		                                              	{
		                                              		Collection = values,
															Selector = (element,searchObject) =>
						                        			{
						                        				//Ta metoda określa co jest akceptowane jako poprawny string - szukanie case insensitive
							                        			//Całość stringu jest traktowana jako AND
																//Przyjmuje jako termin wyszukiwania Id albo String
																if( searchObject is String)
																{
																	String s = (String) searchObject;
																	String[] searchPhrase = s.Split(' ');
																	// The name and the search words are lowercased,
																	// the same as in MakeSelectFromStrings.
																	String evalElement = element.Value.ToLower();

																	int found = 0;
																	int count = searchPhrase.Length;
																	foreach (String s2 in searchPhrase)
																	{
																		//ignore empty
																		if (s2 == String.Empty || s2 == " ")
																		{
																			--count;
																		}
																		else if (evalElement.Contains(s2.ToLower()))
																			++found;
																	}
																	if (found == count)
																	{
																		return true;		
																	}
																}
																else // if searching by id
																{
																	// Null input (no id given) matches nothing.
																	if( searchObject==null)
																		return false; //nic nie zwracaj jak nawet nie podano parametru
																	//nie da się szukać Guida w fulltext search!
																	if( element.Key.ToString().Equals(searchObject.ToString()))
																	{
																		return true;		
																	}
																}
																return false;
															}
		                                              	};

			QueryOperator qo = repositoryItem.QueryOperator;
			if (qo == null)
			{
				qo = new QueryOperator();
				repositoryItem.QueryOperator = qo;
			}
			qo.QueryEngine = sae;
			// Using the same engine for locating lets a stored id be turned back into its name
			// through the non-string branch.
			qo.LocateEntryStringEngine = sae;

			repositoryItem.QueryOperator.GetStringFromResult = (o) =>
			{
				if (o == null)
			    	return null;
			
				else
					return ((IdWithName)o).Value;
			};

			GridResultsViewOperator rvo =new GridResultsViewOperator();
			rvo.ColumnSettings = new List<ColumnSettings>();
			rvo.ShowHeader = false;
			// A null format type shows the name as plain text. "html" is used only when
			// highlightMatches is set.
			String f = null;
			if (highlightMatches)
				f = "html";
			rvo.ColumnSettings.Add( new ColumnSettings
			                        	{
			                        		Name = "Value",
			                        		FormatType = f
			                        	});



			ExtraActionsOperator eao = new ExtraActionsOperator();
			eao.Add( new ExtraActions.ShowAll() );
			repositoryItem.MakeActionButtons( ExtraActionButtons.BrowseButton, true );

			repositoryItem.ExtraActionsOperator = eao;
			repositoryItem.ResultsViewOperator = rvo;

			// A binding operator is created only when none exists yet, so one already present is
			// kept.
			if (repositoryItem.BusinessBindingOperator == null)
				repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
		}

	}
}
