/*
 * Runs a named method of a serialized object through the CSLA data portal and carries its result
 * back. The constructor stores the parameter, the method name and the object's MobileFormatter
 * bytes. OnGetState and OnSetState move these and the result across the portal, and
 * DataPortal_Execute rebuilds the object and calls the method with a callback whose value Ret
 * returns.
 */
#region Using

using System;
using System.Data.SqlClient;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.Core.Interfaces;
using System.Reflection;
using Csla.Reflection;
using Csla.Serialization.Mobile;

#endregion //Using

namespace SELTENIX.ERP.Int.BO
{
    [Serializable()]
    public class GenericCommand<T, P, R> : Csla.CommandBase
        where T : Csla.BusinessBase<T>
    {
        //wszystko generic i uniwersalne
        //command object
        R _ret = default(R);
        byte[] _objectdata;
        string _methodName;
        P _parameter;
        public GenericCommand()
        {
        }

        public GenericCommand(P parameter, MethodInfo method, Object obj)
        {
            _parameter = parameter;
            _methodName = method.Name;
            // Only these bytes and the method name travel, so obj must be serializable by
            // MobileFormatter and the method is later found by name alone.
            _objectdata = MobileFormatter.Serialize(obj);
        }


        protected override void DataPortal_Execute()
        {
            Object[] paramList = null;
            // A null parameter is left out of the argument list, so the target method then gets
            // the callback as its only argument.
            if (_parameter == null)
                paramList = new Object[1] { new EventHandler<EventArgs<R>>(Handler) };
            else
                paramList = new Object[2] { _parameter, new EventHandler<EventArgs<R>>(Handler) };

            Object obj = MobileFormatter.Deserialize(_objectdata);
            Csla.Reflection.MethodCaller.CallMethod(obj, _methodName, paramList);
        }

        private void Handler(object serder, EventArgs<R> agr)
        {
            // Ret keeps default(R) unless the called method invokes this callback.
            _ret = agr.Key;
        }

        public EventArgs<R> Ret
        {
            get { return new EventArgs<R>(_ret); }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_ret", _ret);
            info.AddValue("_objectdata", _objectdata);
            info.AddValue("_methodName", _methodName);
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
