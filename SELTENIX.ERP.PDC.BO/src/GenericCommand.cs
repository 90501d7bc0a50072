/*
 * Two CSLA command objects carry a target object, serialized with MobileFormatter, and a method
 * name through the data portal. DataPortal_Execute deserializes a copy of the object and calls the
 * named method by reflection, passing a private callback as the last argument. The three-parameter
 * version can also pass a parameter before the callback. The callback stores the reported value in
 * _ret, which OnGetState and OnSetState carry back with the command's state, and Ret exposes it.
 * The called method should invoke the callback before it returns, or _ret keeps default(R).
 */
using System;
using Csla.Serialization.Mobile;
using System.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.BO
{
    [Serializable]
    public class GenericCommand<T,R> : Csla.CommandBase where T : Csla.BusinessBase<T>
    {
        /// <summary>
        /// Holds default(R) until Handler runs.
        /// </summary>
        private R _ret;
        /// <summary>
        /// Target object in MobileFormatter byte form, so the object passed to the constructor must
        /// be serializable by that formatter.
        /// </summary>
        private byte[] _objectdata;

        /// <summary>
        /// Only the name is stored, so MethodCaller looks the method up on the deserialized
        /// object's runtime type, matching it by name and arguments.
        /// </summary>
        private string _methodName;

        /// <summary>
        /// The parameterless constructor lets the mobile formatter rebuild the command from its
        /// state.
        /// </summary>
        public GenericCommand() { }

        public GenericCommand(MethodInfo method, object obj)
        {
            this._methodName = method.Name;
            this._objectdata = MobileFormatter.Serialize(obj);
        }

        /// <summary>
        /// Does the same work as the MethodInfo overload; overload resolution picks that one
        /// whenever the argument is statically a MethodInfo.
        /// </summary>
        public GenericCommand(MethodBase method, object obj)
        {
            this._methodName = method.Name;
            this._objectdata = MobileFormatter.Serialize(obj);
        }

        protected override void DataPortal_Execute()
        {
            // The callback is the only argument, so the target method must accept exactly one
            // EventHandler<EventArgs<R>>.
            object[] parameters = new object[] { (EventHandler<EventArgs<R>>)Handler };
            // Each execution works on a new copy, so changes the method makes to the object are
            // not written back into _objectdata.
            object runnerObj = MobileFormatter.Deserialize(this._objectdata);
            Csla.Reflection.MethodCaller.CallMethod(runnerObj, this._methodName, parameters);
        }

        private void Handler(object serder, EventArgs<R> agr)
        {
            this._ret = agr.Key;
        }

        public EventArgs<R> Ret
        {
            // Each read wraps the current _ret in a new EventArgs instance.
            get { return new EventArgs<R>(_ret); }
        }

        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            // These keys must match the ones OnSetState reads.
            info.AddValue("_ret", _ret);            
            info.AddValue("_objectdata", this._objectdata);
            info.AddValue("_methodName", this._methodName);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R)info.Values["_ret"].Value;
            this._objectdata = (byte[])info.Values["_objectdata"].Value;
            this._methodName = (string)info.Values["_methodName"].Value;
            base.OnSetState(info, mode);
        }
    }

    /// <summary>
    /// Generyczne polecenie z paramterrem, zwraca wartosc typu R
    /// </summary>
    /// <typeparam name="T">Klasa pomocnicza Runnera</typeparam>
    /// <typeparam name="P">Paramter metody uruchamianej</typeparam>
    /// <typeparam name="R">Typ wartosci zwracanej przez metode</typeparam>
    [Serializable]
    public class GenericCommand<T, P, R> : Csla.CommandBase where T : Csla.BusinessBase<T>
    {
        private R _ret;
        private byte[] _objectdata;
        private string _methodName;
        private P _parameter;
        /// <summary>
        /// Inicjalizuje nowy obiekt <see cref="GenericCommand{T, P, R}"/> class.
        /// </summary>
        public GenericCommand() { }

        public GenericCommand(P parameter, MethodInfo method, object obj)
        {
            this._parameter = parameter;
            this._methodName = method.Name;
            this._objectdata = MobileFormatter.Serialize(obj);
        }

        /// <summary>
        /// Wykonuje ten obiekt.
        /// </summary>
        protected override void DataPortal_Execute()
        {
            object[] parameters = null;
            // When the parameter is null, only the callback is passed, so a one-argument overload
            // is called. A value-type P is never null, so its default value is still passed.
            if (this._parameter == null)
            {
                parameters = new object[] { (EventHandler<EventArgs<R>>)Handler };
            }
            else
            {
                parameters = new object[] { this._parameter, (EventHandler<EventArgs<R>>)Handler };
            }
            object runnerObj = MobileFormatter.Deserialize(this._objectdata);
            Csla.Reflection.MethodCaller.CallMethod(runnerObj, this._methodName, parameters);
        }

        /// <summary>
        /// Handlers the specified serder.
        /// </summary>
        /// <param name="serder">The serder.</param>
        /// <param name="agr">The agr.</param>
        private void Handler(object serder, EventArgs<R> agr)
        {
            this._ret = agr.Key;
        }

        /// <summary>
        /// Zwraca wynik metody wywoływanej na serwerze
        /// </summary>
        /// <value>The ret.</value>
        public EventArgs<R> Ret
        {
            get { return new EventArgs<R>(_ret); }
        }

        /// <summary>
        /// Zapisuje stan tego obiektu.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="mode">The mode.</param>
        protected override void OnGetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_ret", _ret);            
            info.AddValue("_objectdata", this._objectdata);
            info.AddValue("_methodName", this._methodName);
            // The parameter must be a value the mobile formatter can store, or serialization
            // fails.
            info.AddValue("_parameter", this._parameter);
            base.OnGetState(info, mode);
        }

        /// <summary>
        /// Wczytuje stan tego obiektu.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="mode">The mode.</param>
        protected override void OnSetState(SerializationInfo info, Csla.Core.StateMode mode)
        {
            _ret = (R)info.Values["_ret"].Value;
            this._objectdata = (byte[])info.Values["_objectdata"].Value;
            this._methodName = (string)info.Values["_methodName"].Value;
            this._parameter = (P)info.Values["_parameter"].Value;
            base.OnSetState(info, mode);
        }
    }
}
