/*
 * Runs a named method of a business object inside a CSLA command so it executes wherever the data
 * portal runs the command, and carries the result back with the command. The constructor
 * serializes the object with MobileFormatter and keeps only the method's name. DataPortal_Execute
 * deserializes a copy and calls the method by name through MethodCaller, passing a callback that
 * stores the result in _ret. OnGetState and OnSetState carry the bytes, name and result across
 * serialization. The three-type variant adds one parameter placed before the callback.
 */
using System;
using SELTENIX.ERP.Report.BO;
using Csla;
using Csla.Serialization.Mobile;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO
{
    [Serializable]
    public class GenericCommand<T, R> : CommandBase where T : BusinessBase<T>
    {
        private R _ret;
        private byte[] _objectdata;
        private string _methodName;

        public GenericCommand() { }

        public GenericCommand(System.Reflection.MethodInfo method, object obj)
        {
            _methodName = method.Name;
            // Only the serialized bytes are kept, so the call acts on a copy and does not see
            // later changes to obj.
            _objectdata = MobileFormatter.Serialize(obj);
        }

        public GenericCommand(System.Reflection.MethodBase method, object obj)
        {
            _methodName = method.Name;
            _objectdata = MobileFormatter.Serialize(obj);
        }


        protected override void DataPortal_Execute()
        {
            object[] args = new object[] {new EventHandler<EventArgs<R>>(Handler)};
            object obj = MobileFormatter.Deserialize(_objectdata);
            // The target method must take an EventHandler<EventArgs<R>> as its argument; _ret
            // stays at default(R) unless the method invokes that handler.
            MethodCaller.CallMethod(obj, _methodName, args);
        }

        private void Handler(object serder, EventArgs<R> agr)
        {
            _ret = agr.Key;
        }

        public EventArgs<R> Ret
        {
            // Each read wraps the current _ret in a new EventArgs.
            get { return new EventArgs<R>(_ret); }
        }

        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            // These keys must match the ones read back in OnSetState, or the restored fields come
            // back missing.
            info.AddValue("_ret", _ret);
            info.AddValue("_objectdata", _objectdata);
            info.AddValue("_methodName", _methodName);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R) info.Values["_ret"].Value;
            _objectdata = (byte[]) info.Values["_objectdata"].Value;
            _methodName = (string) info.Values["_methodName"].Value;
            base.OnSetState(info, mode);
        }
    }

    [Serializable]
    public class GenericCommand<T, P, R> : CommandBase where T : BusinessBase<T>
    {
        private R _ret;
        private byte[] _objectdata;
        private string _methodName;
        private P _parameter;

        public GenericCommand() { }

        public GenericCommand(P parameter, System.Reflection.MethodInfo method, object obj)
        {
            _parameter = parameter;
            _methodName = method.Name;
            _objectdata = MobileFormatter.Serialize(obj);
        }

        protected override void DataPortal_Execute()
        {
            object[] args = null;
            // A null parameter is dropped, so the method is looked up with the callback as its
            // only argument instead of (parameter, callback).
            if (_parameter == null)
                args = new object[] { new EventHandler<EventArgs<R>>(Handler) };
            else
                args = new object[] { _parameter, new EventHandler<EventArgs<R>>(Handler) };
            object obj = MobileFormatter.Deserialize(_objectdata);
            MethodCaller.CallMethod(obj, _methodName, args);
        }

        private void Handler(object serder, EventArgs<R> agr)
        {
            _ret = agr.Key;
        }

        public EventArgs<R> Ret
        {
            get { return new EventArgs<R>(_ret); }
        }

        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_ret", _ret);
            info.AddValue("_objectdata", _objectdata);
            info.AddValue("_methodName", _methodName);
            // The parameter travels with the command, so P must be a type the mobile serializer
            // can store.
            info.AddValue("_parameter", _parameter);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R)info.Values["_ret"].Value;
            _objectdata = (byte[])info.Values["_objectdata"].Value;
            _methodName = (string)info.Values["_methodName"].Value;
            _parameter = (P)info.Values["_parameter"].Value;
            base.OnSetState(info, mode);
        }
    }

}
