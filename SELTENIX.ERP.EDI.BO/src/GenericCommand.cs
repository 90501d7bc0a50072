using System;
using System.Reflection;
using Csla;
using Csla.Reflection;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Runs a method of a business object on the server as a command (BOBase.DataPortalExecute): the
    /// object travels serialized, the method gets a callback whose value comes back as Ret.
    /// </summary>
    [Serializable]
    public class GenericCommand<T, R> : CommandBase where T : BusinessBase<T>
    {
        private R _ret = default(R);
        private byte[] _objectdata;
        private string _methodName;

        public GenericCommand(MethodInfo method, object obj)
        {
            _methodName = method.Name;
            _objectdata = MobileFormatter.Serialize(obj);
        }

        protected virtual object[] Arguments(EventHandler<EventArgs<R>> handler)
        {
            return new object[] { handler };
        }

        protected override void DataPortal_Execute()
        {
            object obj = MobileFormatter.Deserialize(_objectdata);
            MethodCaller.CallMethod(obj, _methodName, Arguments((o, e) => _ret = e.Key));
        }

        public EventArgs<R> Ret
        {
            get { return new EventArgs<R>(_ret); }
        }
    }

    /// <summary>
    /// GenericCommand for a method that takes a parameter before its callback.
    /// </summary>
    [Serializable]
    public class GenericCommand<T, P, R> : GenericCommand<T, R> where T : BusinessBase<T>
    {
        private P _parameter;

        public GenericCommand(P parameter, MethodInfo method, object obj) : base(method, obj)
        {
            _parameter = parameter;
        }

        protected override object[] Arguments(EventHandler<EventArgs<R>> handler)
        {
            return new object[] { _parameter, handler };
        }
    }
}
