/*
 * Gives the client asynchronous access to named integer counters. Each method builds a
 * CounterCommand with an operation type and key name, creates a new CSLA DataPortal, subscribes to
 * ExecuteCompleted and then calls BeginExecute. The completion handler maps the returned command
 * onto the caller's event arguments and passes the error through as it is.
 */
using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    internal class ClientCountersService : IClientCountersService
    {
        #region IClientCountersService Members

        public void BeginGetValue(string keyName, EventHandler<EventArgs<int>> finished)
        {
            var cmd = new CounterCommand(CounterCommandType.GetValue, keyName);
            var proxy = new DataPortal<CounterCommand>();

            // If no command object comes back, Key becomes 0. A failure and a real counter value
            // of 0 therefore look the same, and callers must check Error to tell them apart.
            proxy.ExecuteCompleted += (o, e) => finished(o, new EventArgs<int> { Key = e.Object != null ? e.Object.Value : 0, Error = e.Error });
            proxy.BeginExecute(cmd);
        }

        public void BeginIncrementAndGet(string keyName, EventHandler<EventArgs<int>> finished)
        {
            var cmd = new CounterCommand(CounterCommandType.IncrementAndGet, keyName);
            var proxy = new DataPortal<CounterCommand>();

            proxy.ExecuteCompleted += (o, e) => finished(o, new EventArgs<int> { Key = e.Object != null ? e.Object.Value : 0, Error = e.Error });
            proxy.BeginExecute(cmd);
        }

        public void BeginKeyExists(string keyName, EventHandler<EventArgs<bool>> finished)
        {
            var cmd = new CounterCommand(CounterCommandType.KeyExists, keyName);
            var proxy = new DataPortal<CounterCommand>();

            // A missing result object is reported as false, so here too only Error separates "key
            // absent" from a failed call.
            proxy.ExecuteCompleted += (o, e) => finished(o, new EventArgs<bool> { Key = e.Object != null && e.Object.Exists, Error = e.Error });
            proxy.BeginExecute(cmd);
        }

        public void BeginSetValue(string keyName, int value, int lastValue, AsyncHandler finished)
        {
            // Both the new value and lastValue travel on the same command. The callback reports
            // only Error, so the caller learns nothing about the stored value.
            var cmd = new CounterCommand(CounterCommandType.SetValue, keyName) { Value = value, LastValue = lastValue };
            var proxy = new DataPortal<CounterCommand>();

            proxy.ExecuteCompleted += (o, e) => finished(o, new AsyncArgs { Error = e.Error });
            proxy.BeginExecute(cmd);
        }

        public void BeginCreateKey(string keyName, int initialValue, AsyncHandler finished)
        {
            // The initial value is carried in the command's Value property, the same field
            // SetValue uses for its new value.
            var cmd = new CounterCommand(CounterCommandType.CreateKey, keyName) { Value = initialValue };
            var proxy = new DataPortal<CounterCommand>();

            proxy.ExecuteCompleted += (o, e) => finished(o, new AsyncArgs { Error = e.Error });
            proxy.BeginExecute(cmd);
        }

        #endregion
    }
}
