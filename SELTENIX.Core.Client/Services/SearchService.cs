using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Rodzaj wyniku wyszukiwania nawigatora.</summary>
    public enum QueriedObjectFamily
    {
        UNKNOWN,
        Command,
        Commands,
        Data,
        View,
        BusinessObject,
        Standard
    }

    /// <summary>Usługa wyszukiwania nawigatora: silnik zapytań, opis wyniku i jego wykonanie.</summary>
    public partial interface ISearchService
    {
        IAsyncQueryEngine QueryEngine { get; }
        Func<object, CompositeQueryResultElement> CompositeElementBuilder { get; }
        Func<object, string, string> GetDisplayTextTagged { get; }
        Action<object> Execute { get; }
    }

    /// <summary>Usługa wyszukiwania złożona z delegatów.</summary>
    public partial class SearchService : ISearchService
    {
        public QueriedObjectFamily ObjectFamily { get; set; }
        public string ObjectNameKey { get; set; }
        public IAsyncQueryEngine QueryEngine { get; set; }
        public Func<object, CompositeQueryResultElement> CompositeElementBuilder { get; set; }
        public Func<object, string, string> GetDisplayTextTagged { get; set; }
        public Action<object> Execute { get; set; }
    }

    /// <summary>Wynik wyszukiwania złożonego: obiekt wyniku, silnik, który go dał, i opis grupy.</summary>
    public partial class CompositeQueryResultElement
    {
        public object ResultObject { get; set; }
        public IAsyncQueryEngine QueryEngine { get; set; }
        public virtual QueriedObjectFamily ObjectFamily { get; set; }
        public virtual string ObjectNameKey { get; set; }
        public string ObjectSortKey { get; set; }
        public virtual Image Image { get; set; }
    }

    /// <summary>Silnik składowy wyszukiwania złożonego.</summary>
    public partial class CompositeEngineElement
    {
        public IAsyncQueryEngine Engine { get; set; }
        public Func<object, CompositeQueryResultElement> CompositeObjectBuilder { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// Wyszukiwanie złożone: pyta po kolei wybrane silniki składowe i zbiera ich wyniki jako
    /// <see cref="CompositeQueryResultElement"/> (obiekt wyniku z silnikiem, który go dał).
    /// </summary>
    public partial class CompositeQueryEngine : IAsyncQueryEngine
    {
        public CompositeQueryEngine()
        {
            EngineElements = new List<CompositeEngineElement>();
        }

        public List<CompositeEngineElement> EngineElements { get; private set; }

        /// <summary>Czy silnik składowy bierze udział w zapytaniu (brak - wszystkie).</summary>
        public Func<CompositeEngineElement, bool> EngineSelector { get; set; }

        public event CancelEventHandler OnBeforeQueryStarted;

        public void BeginExecuteQuery(object queryObject, ProcessResultsHandler processResults)
        {
            if (OnBeforeQueryStarted != null)
            {
                var cancelArgs = new CancelEventArgs(false);
                OnBeforeQueryStarted(this, cancelArgs);
                if (cancelArgs.Cancel)
                {
                    processResults(this, new ProcessResultsArgs { Cancelled = true });
                    return;
                }
            }
            var elements = EngineElements.Where(ee => EngineSelector == null || EngineSelector(ee)).ToList();
            var results = new List<CompositeQueryResultElement>();
            int pending = elements.Count;
            Exception error = null;
            if (pending == 0)
            {
                processResults(this, new ProcessResultsArgs { Results = results });
                return;
            }
            foreach (var element in elements)
            {
                var ee = element;
                ee.Engine.BeginExecuteQuery(queryObject, (o, e) =>
                {
                    if (e.Error != null) error = e.Error;
                    else if (!e.Cancelled && e.Results is IEnumerable)
                        foreach (var r in (IEnumerable)e.Results)
                        {
                            var c = ee.CompositeObjectBuilder != null ? ee.CompositeObjectBuilder(r) : new CompositeQueryResultElement();
                            c.ResultObject = r;
                            c.QueryEngine = ee.Engine;
                            results.Add(c);
                        }
                    if (--pending == 0)
                        processResults(this, error != null ? new ProcessResultsArgs { Error = error } : new ProcessResultsArgs { Results = results });
                });
            }
        }
    }
}
