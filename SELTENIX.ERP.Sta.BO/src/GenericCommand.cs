/*
 * Runs a named method of a business object through a CSLA data portal as a command. The
 * constructor serializes the target with MobileFormatter and records the method name.
 * DataPortal_Execute deserializes the target, checks that it is a T, and invokes the method by
 * name through MethodCaller, passing Handler as a callback. Handler stores the value the callback
 * delivers, and Ret exposes it. OnGetState and OnSetState carry every field, including the result,
 * so the result travels back with the command.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using System.Reflection;
using Csla.Properties;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
  [Serializable]
  public class GenericCommand<T, R> : CommandBase where T : BusinessBase<T>
  {
            
        /// <summary>
        /// Stays default(R) unless the invoked method raises the callback.
        /// </summary>
        R _ret;
        byte[] _objectdata;
        string _methodName;

        public GenericCommand()
        {
        }

        public GenericCommand(MethodInfo method, object obj)
        {
            _methodName = method.Name;
            // The target travels as bytes, so the method runs on a deserialized copy, not on the
            // caller's instance.
            _objectdata = Csla.Serialization.Mobile.MobileFormatter.Serialize(obj);
        }

        public GenericCommand(MethodBase method, object obj)
        {
            _methodName = method.Name;
            _objectdata = Csla.Serialization.Mobile.MobileFormatter.Serialize(obj);
        }

        protected override void DataPortal_Execute()
        {
            
            // The invoked method must accept this single EventHandler argument, because
            // MethodCaller resolves it by name with these parameters.
            var parameters = new object[] { new EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>>(this.Handler)  };
            var o = MobileFormatter.Deserialize(_objectdata);
            // Rejects a payload of the wrong type before any method is called.
            if (!(o is T))
                throw new InvalidOperationException("Unexpected command target type.");
            MethodCaller.CallMethod(o, _methodName, parameters);

        }

        private void Handler(Object serder, SELTENIX.Core.Interfaces.EventArgs<R> agr)
        { 
            // Only Key is kept; the sender is ignored.
            _ret = agr.Key;
        }

        public Core.Interfaces.EventArgs<R> Ret
        {
            // Builds a new wrapper on each read, so it reflects whatever _ret holds at that
            // moment.
            get { return new Core.Interfaces.EventArgs<R>(_ret); }
        }

        protected override void  OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
 	       // These keys must match the ones OnSetState reads.
 	       info.AddValue("_ret", _ret);
           info.AddValue("_objectdata", _objectdata);
           info.AddValue("_methodName", _methodName);
           base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R)info.Values["_ret"].Value;
            _objectdata = (byte[])info.Values["_objectdata"].Value;
            _methodName = (string)info.Values["_methodName"].Value;
            base.OnSetState(info, mode);
        }
  }

  [Serializable]
  public class GenericCommand<T, P, R> : CommandBase where T : BusinessBase<T>
  {

    R _ret;
    byte[] _objectdata;
    string _methodName;
    P _parameter;

    public GenericCommand()
    {
    }

    public GenericCommand(P parameter, MethodInfo method, object obj)
    {
      _parameter = parameter;
      _methodName = method.Name;
      _objectdata = Csla.Serialization.Mobile.MobileFormatter.Serialize(obj);
    }

    protected override void DataPortal_Execute()
    {
      object[] parameters = null;
      // A null parameter is dropped from the argument list, so the method gets one argument (the
      // callback) instead of two (parameter, callback); a value-type P is never null here.
      if (_parameter == null) parameters = new object[] { new EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>>(this.Handler) };
      else parameters = new object[] { _parameter, new EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>>(this.Handler) };
      var o = MobileFormatter.Deserialize(_objectdata);
      if (!(o is T))
        throw new InvalidOperationException("Unexpected command target type.");
      MethodCaller.CallMethod(o, _methodName, parameters);
    }

    private void Handler(Object serder, SELTENIX.Core.Interfaces.EventArgs<R> agr)
    {
      _ret = agr.Key;
    }

    public SELTENIX.Core.Interfaces.EventArgs<R> Ret
    {
      get { return new SELTENIX.Core.Interfaces.EventArgs<R>(_ret); }
    }

    protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
    {
      info.AddValue("_ret", _ret);
      info.AddValue("_objectdata", _objectdata);
      info.AddValue("_methodName", _methodName);
      // The parameter is carried as well, so DataPortal_Execute can pass it after deserialization.
      info.AddValue("_parameter", _parameter);
      base.OnGetState(info, mode);
    }

    protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
    {
      _ret = (R)info.Values["_ret"].Value;
      _objectdata = (byte[])info.Values["_objectdata"].Value;
      _methodName = (string)info.Values["_methodName"].Value;
      _parameter = (P)info.Values["_parameter"].Value;
      base.OnSetState(info, mode);
    }
  }

}
