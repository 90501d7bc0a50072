using System;
using System.Threading;
using Csla.Validation;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Runs the checks of async validation rules on a worker thread, off the thread that changed the
    /// property; the data portal calls they begin end on that thread's synchronization context (the
    /// bound views hear the rule's end on the UI thread).
    /// </summary>
    public partial class ValidationScheduler
    {
        /// <summary>
        /// Schedules check(context). A check that throws fails the rule with the exception's message.
        /// </summary>
        public void Check(AsyncValidationRuleContext context, Action<AsyncValidationRuleContext> check)
        {
            var caller = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(state =>
            {
                SynchronizationContext.SetSynchronizationContext(caller);
                try
                {
                    check(context);
                }
                catch (Exception ex)
                {
                    context.OutArgs.Description = ex.Message;
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                    if (caller != null) caller.Post(_ => context.Complete(), null);
                    else context.Complete();
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(null);
                }
            });
        }
    }
}

namespace SELTENIX.Core.Interfaces.FullSearch
{
    /// <summary>
    /// One hit of the full-text search over the modules' objects.
    /// </summary>
    public partial interface ISearchResult
    {
    }
}
