using System;
using System.Reflection;
using Csla;
using Csla.Reflection;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ADM.BO
{
    /// <summary>
    /// Runs a method of a business object on the server side of the data portal: the object travels
    /// serialized, and the value the method hands to its callback comes back in Ret.
    /// </summary>
    [Serializable]
    public class GenericCommand<T, R> : Csla.CommandBase
        where T : BusinessBase<T>
    {
        protected R _ret = default(R);
        protected byte[] _objectdata;
        protected string _methodName;

        public GenericCommand() { }

        public GenericCommand(MethodInfo method, object obj)
        {
            _methodName = method.Name;
            _objectdata = MobileFormatter.Serialize(obj);
        }

        protected virtual object[] Arguments()
        {
            return new object[] { new EventHandler<EventArgs<R>>(Handler) };
        }

        protected override void DataPortal_Execute()
        {
            object obj = MobileFormatter.Deserialize(_objectdata);
            MethodCaller.CallMethod(obj, _methodName, Arguments());
        }

        protected void Handler(object sender, EventArgs<R> args)
        {
            _ret = args.Key;
        }

        public EventArgs<R> Ret
        {
            get { return new EventArgs<R> { Key = _ret }; }
        }

        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_ret", _ret);
            info.AddValue("_objectdata", _objectdata);
            info.AddValue("_methodName", _methodName);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R)info.Values["_ret"].Value;
            _objectdata = (byte[])info.Values["_objectdata"].Value;
            _methodName = (string)info.Values["_methodName"].Value;
            base.OnSetState(info, mode);
        }
    }

    /// <summary>
    /// A GenericCommand whose method also takes a parameter (passed before the callback).
    /// </summary>
    [Serializable]
    public class GenericCommand<T, P, R> : GenericCommand<T, R>
        where T : BusinessBase<T>
    {
        private P _parameter;

        public GenericCommand() { }

        public GenericCommand(P parameter, MethodInfo method, object obj)
            : base(method, obj)
        {
            _parameter = parameter;
        }

        protected override object[] Arguments()
        {
            if (_parameter == null)
                return base.Arguments();
            return new object[] { _parameter, new EventHandler<EventArgs<R>>(Handler) };
        }

        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_parameter", _parameter);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _parameter = (P)info.Values["_parameter"].Value;
            base.OnSetState(info, mode);
        }
    }
}
