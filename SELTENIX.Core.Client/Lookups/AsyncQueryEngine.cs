using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>Called when a lookup query ends: its results (a collection or a DataTable), or Cancelled.</summary>
    public delegate void ProcessResultsHandler(object sender, ProcessResultsArgs e);

    public partial class ProcessResultsArgs : AsyncArgs
    {
        public object Results { get; set; }
        public bool Cancelled { get; set; }
    }

    /// <summary>
    /// A lookup's query engine: runs the query for the typed text (or a located id) and hands the
    /// results to the callback; a handler of <see cref="OnBeforeQueryStarted"/> may cancel it.
    /// </summary>
    public partial interface IAsyncQueryEngine
    {
        event CancelEventHandler OnBeforeQueryStarted;

        void BeginExecuteQuery(object queryObject, ProcessResultsHandler processResults);
    }
}

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// A query engine over a list in memory: the results are the elements the selector accepts
    /// for the query object, in list order; the callback runs before BeginExecuteQuery returns
    /// (with an OnBeginQueryStarted handler: when the handler calls Proceed).
    /// </summary>
    public partial class SimpleAsyncQueryEngine<T> : IAsyncQueryEngine, ISourceEnumerableProvider
    {
        public ICollection<T> Collection { get; set; }

        /// <summary>(element, query object) -> whether the element is a result.</summary>
        public Func<T, object, bool> Selector { get; set; }

        public event CancelEventHandler OnBeforeQueryStarted;

        public System.Collections.IEnumerable SourceEnumerable
        {
            get { return Collection; }
        }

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
            Action run = () =>
            {
                System.Collections.IList results;
                lock (queryLocker)
                    results = Collection.Where(e => Selector(e, queryObject)).ToList();
                processResults(this, new ProcessResultsArgs { Results = results });
            };
            if (OnBeginQueryStarted != null)
                OnBeginQueryStarted(this, new BeginQueryStartedArgs { QueryObject = queryObject, ProceedAction = run });
            else
                run();
        }
    }
}

namespace SELTENIX.Core.Interfaces
{
    /// <summary>An object that describes its state for the developer's diagnostics.</summary>
    public partial interface IDebugInfoProvider
    {
        string GetDebugInfo(string infoKind);
    }

    /// <summary>An entry of a fixed tree lookup: an id with name under its parent's id (null for a root).</summary>
    public partial class IdWithNameForTree : IdWithName
    {
        public int? ParentKey { get; set; }
    }
}
