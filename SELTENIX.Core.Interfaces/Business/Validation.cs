using System;
using System.Threading;
using Csla.Validation;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Runs the checks of async validation rules on a worker thread, off the thread that changed the
    /// property.
    /// </summary>
    public partial class ValidationScheduler
    {
        /// <summary>
        /// Schedules check(context). A check that throws fails the rule with the exception's message.
        /// </summary>
        public void Check(AsyncValidationRuleContext context, Action<AsyncValidationRuleContext> check)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    check(context);
                }
                catch (Exception ex)
                {
                    context.OutArgs.Description = ex.Message;
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                    context.Complete();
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
