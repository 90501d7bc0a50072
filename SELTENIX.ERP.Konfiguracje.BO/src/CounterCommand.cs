/*
 * Runs a single counter operation against Liczniki through the data portal, and the constructor's
 * type fixes which one. Each static Begin method builds a command with its inputs and subscribes
 * to ExecuteCompleted. It then starts asynchronous execution and passes the result and any error
 * to the caller. Value is an input for SetValue and CreateKey and an output for GetValue and
 * IncrementAndGet.
 */
using System;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	[Serializable]
	public class CounterCommand : CommandBase
	{
		/// <summary>
		/// Set only in the constructor, so each instance performs exactly one kind of operation.
		/// </summary>
		private CounterCommandType _commandType;

		private string _keyName;
		public string KeyName { get { return _keyName; } set { _keyName = value; } }
		private int _value;
		public int Value { get { return _value; } set { _value = value; } }
		/// <summary>
		/// Read only by SetValue, which passes it together with the new Value.
		/// </summary>
		private int _lastValue;
		public int LastValue { get { return _lastValue; } set { _lastValue = value; } }
		private bool _exists;
		public bool Exists { get { return _exists; } set { _exists = value; } }
		
		public CounterCommand(CounterCommandType commandType, string keyName)
		{
			_commandType = commandType;

			KeyName = keyName;
		}

		protected override void DataPortal_Execute()
		{
			// A type with no case here leaves Value and Exists unchanged.
			switch (_commandType)
			{
				case CounterCommandType.IncrementAndGet:
					Value = Liczniki.IncrementAndGet(KeyName);
					break;
				case CounterCommandType.GetValue:
					Value = Liczniki.GetValue(KeyName);
					break;
				case CounterCommandType.KeyExists:
					Exists = Liczniki.KeyExists(KeyName);
					break;
				case CounterCommandType.SetValue:
					// SetValue and CreateKey return nothing, so their Begin methods report only
					// the Error.
					Liczniki.SetValue(KeyName, Value, LastValue);
					break;
				case CounterCommandType.CreateKey:
					Liczniki.CreateKey(KeyName, Value);
					break;
			}
		}

		public static void BeginGetValue(string keyName, EventHandler<EventArgs<int>> finished)
		{
			CounterCommand c = new CounterCommand(CounterCommandType.GetValue, keyName);
			DataPortal<CounterCommand> dp = new DataPortal<CounterCommand>();
			// The result is read from e.Object only when it is present, so a failed call still
			// reaches finished with its error.
			dp.ExecuteCompleted += (o, e) => finished(o, new EventArgs<int>() { Key = e.Object != null ? e.Object.Value : 0, Error = e.Error });
			
			dp.BeginExecute(c);
		}
		public static void BeginIncrementAndGet(string keyName, EventHandler<EventArgs<int>> finished)
		{
			CounterCommand c = new CounterCommand(CounterCommandType.IncrementAndGet, keyName);
			DataPortal<CounterCommand> dp = new DataPortal<CounterCommand>();
			// Falls back to 0 when no result object came back, as BeginGetValue does.
			dp.ExecuteCompleted += (o, e) => finished(o, new EventArgs<int>() { Key = e.Object != null ? e.Object.Value : 0, Error = e.Error });
			dp.BeginExecute(c);
		}

		public static void BeginKeyExists(string keyName, EventHandler<EventArgs<bool>> finished)
		{
			CounterCommand c = new CounterCommand(CounterCommandType.KeyExists, keyName);
			DataPortal<CounterCommand> dp = new DataPortal<CounterCommand>();
			// Exists comes out false when e.Object is null, so callers must check Error to tell a
			// failure from a missing key.
			dp.ExecuteCompleted += (o, e) => finished(o, new EventArgs<bool>() { Key = e.Object != null && e.Object.Exists, Error = e.Error });
			dp.BeginExecute(c);
		}

		public static void BeginSetValue(string keyName, int value, int lastValue, AsyncHandler finished)
		{
			// The initializer sets the inputs after the constructor runs, and they are sent with
			// the command.
			CounterCommand c = new CounterCommand(CounterCommandType.SetValue, keyName){ Value = value, LastValue = lastValue};
			DataPortal<CounterCommand> dp = new DataPortal<CounterCommand>();
			dp.ExecuteCompleted += (o, e) => finished(o, new AsyncArgs() { Error = e.Error });
			dp.BeginExecute(c);
		}

		public static void BeginCreateKey(string keyName, int initialValue, AsyncHandler finished)
		{
			CounterCommand c = new CounterCommand(CounterCommandType.CreateKey, keyName){ Value = initialValue };
			DataPortal<CounterCommand> dp = new DataPortal<CounterCommand>();
			dp.ExecuteCompleted += (o, e) => finished(o, new AsyncArgs() { Error = e.Error });
			dp.BeginExecute(c);
		}
	}
}
