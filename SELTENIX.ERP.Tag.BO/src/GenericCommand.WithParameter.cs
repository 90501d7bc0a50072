/*
 * Runs a named method of a serialized object through the CSLA data portal as a command. The
 * constructor stores the object as MobileFormatter bytes and keeps only the method's name.
 * DataPortal_Execute rebuilds the object and calls that method with the parameter first, when
 * there is one, and a handler last. Whatever the method reports through that handler becomes Ret.
 * OnGetState and OnSetState carry all four fields across the portal.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using Csla;
using SELTENIX.Core.Interfaces;
using Csla.Core;
using Csla.Serialization.Mobile;
using Csla.Reflection;

namespace SELTENIX.ERP.Tag.BO
{
    /// <summary>
    /// Klasa uruchamia metodę jako command
    /// </summary>
    /// <typeparam name="T">Obiekt na którym zlecany jest task</typeparam>
    /// <typeparam name="P">Parametr, który zostanie przekazany do metody w którym zostanie dodany jako pierwszy</typeparam>
    /// <typeparam name="R">zwracany parametr (pozwala wyłapać event wewnętrzny metody jako rezult Command)</typeparam>
    [Serializable]
    public class GenericCommand<T, P, R> : Csla.CommandBase
        where T : BusinessBase<T>
    {

        public GenericCommand() { }

        public GenericCommand(P parameter, MethodInfo method, object obj)
        {
            _parameter = parameter;
            _methodName = method.Name;
            // The method later runs on an instance rebuilt from these bytes, not on obj itself.
            _objectdata = MobileFormatter.Serialize(obj);
        }

        private R _ret = default(R);
        private byte[] _objectdata;
        string _methodName;
        P _parameter;

        protected override void DataPortal_Execute()
        {
            object[] arrParam = null;
            // A null parameter gives a one-element argument list, so the target must then accept
            // only the handler. For a value-type P this test is never true.
            if (_parameter == null)
                arrParam = new object[1] { new EventHandler<EventArgs<R>>(Handler) };
            else
                arrParam = new object[2] { _parameter, new EventHandler<EventArgs<R>>(Handler) };
            object obj = MobileFormatter.Deserialize(_objectdata);
            // Only the name was stored, so the method is found by that name and the built argument
            // list.
            MethodCaller.CallMethod(obj, _methodName, arrParam);
        }

        void Handler(object serder, EventArgs<R> agr)
        {
            // If the handler fires several times, the last value wins; if it never fires, Ret
            // wraps default(R).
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
            // These keys must match the ones written in OnGetState.
            _ret = (R)info.Values["_ret"].Value;
            _objectdata = (byte[])info.Values["_objectdata"].Value;
            _methodName = (string)info.Values["_methodName"].Value;
            _parameter = (P)info.Values["_parameter"].Value;
            base.OnSetState(info, mode);
        }
    }
}
