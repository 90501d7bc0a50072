/*
 * Runs a named method of a business object on the data portal server and brings its result back.
 * The caller serialises the object and the method name into the command. DataPortal_Execute
 * deserialises them, checks that the object is a T, and invokes the method with Handler as a
 * callback that stores the result for Ret.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Serialization;

using Csla.Serialization.Mobile;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using Csla.Reflection;

namespace SELTENIX.ERP.Int.BO
{
	[Serializable]
	public class GenericCommand<T, R> : CommandBase where T : BusinessBase<T>
	{

		private R _ret;
		byte[] _objectdata;
		string _methodName;

		/// <summary>
		/// Parameterless constructor, needed when the command is rebuilt during serialisation.
		/// </summary>
		public GenericCommand()
			: base()
		{

		}
		public GenericCommand(MethodInfo method, object obj)
			: base()
		{
			_methodName = method.Name;
			_objectdata = MobileFormatter.Serialize(obj);
		}
		public GenericCommand(MethodBase method, object obj)
			: base()
		{
			_methodName = method.Name;
			_objectdata = MobileFormatter.Serialize(obj);
		}

		protected override void DataPortal_Execute()
		{
			object[] parameters = new object[] { new EventHandler<EventArgs<R>>(Handler) };
			object obj = MobileFormatter.Deserialize(_objectdata);
			if (!(obj is T))
				throw new InvalidOperationException("Unexpected object type for command " + _methodName + ".");
			// The method is looked up by name with exactly one EventHandler<EventArgs<R>>
			// parameter, at any visibility; if none is found, the command fails with a clear
			// message rather than inside the call below.
			MethodInfo target = obj.GetType().GetMethod(
				_methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
				null,
				new Type[] { typeof(EventHandler<EventArgs<R>>) },
				null);
			if (target == null)
				throw new InvalidOperationException("Method " + _methodName + " not found on " + typeof(T).Name + ".");
			MethodCaller.CallMethod(obj, _methodName, parameters);
		}

		private void Handler(object serder, EventArgs<R> agr)
		{
			_ret = agr.Key;
		}

		public EventArgs<R> Ret
		{
			get { return new EventArgs<R>(_ret); }
		}

		/// <summary>
		/// _ret, the object data and the method name travel with the command, so a result set
		/// through the callback during execution reaches the caller.
		/// </summary>
		protected override void OnGetState(SerializationInfo info, StateMode mode)
		{
			info.AddValue("_ret", _ret);
			info.AddValue("_objectdata", _objectdata);
			info.AddValue("_methodName", _methodName);
			base.OnGetState(info, mode);
		}

		protected override void OnSetState(SerializationInfo info, StateMode mode)
		{
			_ret = (R)info.Values["_ret"].Value;
			_objectdata = (byte[])info.Values["_objectdata"].Value;
			_methodName = (string)info.Values["_methodName"].Value;
			base.OnSetState(info, mode);
		}

	}
}
