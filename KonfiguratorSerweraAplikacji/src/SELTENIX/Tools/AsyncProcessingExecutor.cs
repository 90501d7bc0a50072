/*
 * Runs a stepwise asynchronous sequence on a thread-pool thread. Each step advances an int
 * enumerator through a lambda handed to Sync.SyncNow, and the number the step yields is how many
 * results must arrive through AssignResult before the worker moves on. AssignResult stores each
 * result's EventArgs in argsList and LastResultArgs, lowers the shared toWait counter under
 * waitLocker and signals the worker. When the enumerator is exhausted, OnFinished is raised
 * through Sync.SyncNow. Exceptions are stored as AsyncArgs errors, which the GetFirstError methods
 * look up afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace SELTENIX.Tools
{
    public class AsyncProcessingExecutor
    {
        public string Name { get; set; }

        /// <summary>
        /// no additional objs
        /// </summary>
        public void BeginExec(IEnumerable<int> enumerable)
        {
            // Takes the sequence's enumerator; the other overload does all the work.
            BeginExec(enumerable.GetEnumerator());
        }

        private event EventHandler OnFinishedInternal;

        public event EventHandler OnFinished
        {
            add
            {
                // Lock-free subscription: combine with the handler just read and publish only if
                // the field still holds it; otherwise CompareExchange returns the newer value and
                // the loop retries with it.
                EventHandler current = OnFinishedInternal;
                EventHandler prior;
                do
                {
                    prior = current;
                    EventHandler changed = (EventHandler)Delegate.Combine(prior, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref OnFinishedInternal, changed, prior);
                } while (current != prior);
            }
            remove
            {
                // Same retry loop as add, removing the handler instead of combining it.
                EventHandler current = OnFinishedInternal;
                EventHandler prior;
                do
                {
                    prior = current;
                    EventHandler changed = (EventHandler)Delegate.Remove(prior, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref OnFinishedInternal, changed, prior);
                } while (current != prior);
            }
        }

        /// <summary>
        /// Results still expected for the current step; raised by each yielded number and lowered
        /// by one per AssignResult.
        /// </summary>
        private int toWait = 0;
        /// <summary>
        /// Signalled by AssignResult to wake the worker so it rechecks toWait.
        /// </summary>
        private AutoResetEvent are = new AutoResetEvent(false);
        public object OverallResult;

        private void AddToWait(int current)
        {
            lock (waitLocker)
            {
                toWait += current;
            }
        }

        private object waitLocker = new object();

        private EventArgs lastResultArgs;
        public EventArgs LastResultArgs
        {
            get { return lastResultArgs; }
            private set { lastResultArgs = value; }
        }

        public List<EventArgs> argsList = new List<EventArgs>();

        /// <summary>
        /// Returns the first stored args, in the order results were added, for which
        /// MiscTools.GetError finds an exception, or null if none does.
        /// </summary>
        public EventArgs GetFirstErrorArgs()
        {
            foreach (var args in argsList)
            {
                var e = MiscTools.GetError(args);
                if (e != null)
                    return args;
            }
            return null;
        }

        public Exception GetFirstError()
        {
            foreach (var args in argsList)
            {
                var e = MiscTools.GetError(args);
                if (e != null)
                    return e;
            }
            return null;
        }

        /// <summary>
        /// Like GetFirstErrorArgs, but returns EventArgs.Empty instead of null when no error is
        /// found.
        /// </summary>
        public EventArgs GetFirstErrorArgsOrEmpty()
        {
            foreach (var args in argsList)
            {
                var e = MiscTools.GetError(args);
                if (e != null)
                    return args;
            }
            return EventArgs.Empty;
        }

        /// <summary>
        /// no event args
        /// </summary>
        public void BeginExec(IEnumerator<int> enumerator)
        {
            // Restarts the counter for a fresh run.
            toWait = 0;
            ManualResetEvent mre = new ManualResetEvent(false);
            ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        while (true)
                        {
                            bool thereIsNext = false;
                            bool done = false;
                            int current = 0;
                            // Both events are cleared before each step so that signals left from
                            // an earlier step don't release this one.
                            mre.Reset();
                            are.Reset();
                            // The enumerator is advanced inside the lambda given to Sync.SyncNow,
                            // not on this worker thread; the worker blocks on mre until the lambda
                            // has run the step.
                            Sync.SyncNow = () =>
                            {
                                try
                                {


                                    thereIsNext = enumerator.MoveNext();
                                    current = enumerator.Current;
                                    // The yielded number is how many AssignResult calls this step
                                    // expects.
                                    AddToWait(current);
                                    mre.Set();
                                    done = true;
                                }
                                catch (Exception eX)
                                {

                                    var gArgs = new AsyncArgs()
                                    {
                                        Error = eX
                                    };
                                    LastResultArgs = gArgs;
                                    argsList.Add(gArgs);
                                    if (OnFinishedInternal != null)
                                        Sync.SyncNow = () =>
                                        {
                                            OnFinishedInternal(this, EventArgs.Empty);
                                        };
                                }
                            };
                            mre.WaitOne();
                            if (thereIsNext)
                            {
                                // Example: a step yielding 3 needs three AssignResult calls to
                                // bring toWait from 3 to 0, and each call wakes the worker to
                                // recheck. A step yielding 0 skips the wait entirely.
                                while (toWait != 0)
                                {
                                    are.WaitOne();
                                }
                            }
                            else
                            {
                                // MoveNext returned false, so the finish notification is also
                                // handed to Sync.SyncNow and the loop ends.
                                if (OnFinishedInternal != null)
                                    Sync.SyncNow = () => OnFinishedInternal(this, EventArgs.Empty);
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures of the worker loop itself are stored as errors without updating
                        // LastResultArgs, then finish is signalled.
                        argsList.Add(new AsyncArgs()
                        {
                            Error = e
                        });
                        if (OnFinishedInternal != null)
                            Sync.SyncNow = () => OnFinishedInternal(this, EventArgs.Empty);
                    }
                });
        }

        /// <summary>
        /// Its signature matches EventHandler, so it can be subscribed directly to an operation's
        /// completion event.
        /// </summary>
        public void AssignResultHandler(object o, EventArgs e)
        {
            AssignResult(e);
        }

        public void AssignResult(EventArgs args)
        {
            LastResultArgs = args;
            argsList.Add(args);
            // Counts one expected result as delivered, then wakes the worker.
            AddToWait(-1);
            are.Set();
        }

    }
}
