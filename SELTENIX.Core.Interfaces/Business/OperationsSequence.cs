using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// One asynchronous step of an OperationsSequence.
    /// </summary>
    public abstract partial class Operation
    {
        internal abstract void Run(object argument, Action<object, Exception> finished);
    }

    /// <summary>
    /// An asynchronous step: the action is given an argument and the handler it must call when done;
    /// an Error the handler's arguments carry stops the sequence.
    /// </summary>
    public partial class Operation<T> : Operation where T : EventArgs
    {
        private readonly Action<object, EventHandler<T>> action;

        public Operation(Action<object, EventHandler<T>> action)
        {
            this.action = action;
        }

        internal override void Run(object argument, Action<object, Exception> finished)
        {
            action(argument, (sender, e) =>
            {
                var error = e == null ? null : e.GetType().GetProperty("Error");
                finished(e, error == null ? null : error.GetValue(e, null) as Exception);
            });
        }
    }

    /// <summary>
    /// Runs asynchronous operations one after another and reports the end, or the first error, by Completed.
    /// </summary>
    public partial class OperationsSequence
    {
        private readonly List<Operation> operations = new List<Operation>();

        public event EventHandler<EventArgs<bool>> Completed;

        public void Add(Operation operation)
        {
            operations.Add(operation);
        }

        /// <summary>
        /// Starts the first operation; each next one starts when the previous one has finished
        /// without error, and gets the previous one's result as its argument.
        /// </summary>
        public void RunInOrder()
        {
            RunFrom(0, null);
        }

        private void RunFrom(int index, object argument)
        {
            if (index == operations.Count)
            {
                OnCompleted(new EventArgs<bool> { Key = true });
                return;
            }
            operations[index].Run(argument, (result, error) =>
            {
                if (error != null)
                    OnCompleted(new EventArgs<bool> { Key = false, Error = error });
                else
                    RunFrom(index + 1, result);
            });
        }

        private void OnCompleted(EventArgs<bool> e)
        {
            var handler = Completed;
            if (handler != null)
                handler(this, e);
        }
    }
}
