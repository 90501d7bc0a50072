/*
 * Runs a method of a business object of type T through the CSLA data portal and brings back its
 * result of type R. A constructor stores the method's name and a MobileFormatter copy of the
 * object. DataPortal_Execute deserializes the object and checks that a method with that name takes
 * a single EventHandler<EventArgs<R>>. It then calls that method with Handler, which stores the
 * reported Key in _ret, and Ret later exposes that value. OnGetState and OnSetState carry the
 * three fields across mobile serialization, so _ret survives the portal round trip.
 */
using System;
using Csla;
using SELTENIX.Core.Interfaces;
using Csla.Serialization.Mobile;
using Csla.Core;
using Csla.Reflection;
using System.Reflection;
namespace SELTENIX.ERP.Uprawnienia.BO
{
  [Serializable]
  public class GenericCommand<T, R>:CommandBase where T :BusinessBase<T>
  {

    public GenericCommand()
    {

    }

    /// <summary>
    /// Only the method name is kept, so the method is matched again by name on execute and the
    /// method's declaring type is not recorded.
    /// </summary>
    public GenericCommand(MethodInfo method, object obj) 
    { 
      _methodName = method.Name;
      _objectdata = MobileFormatter.Serialize(obj);
    }

    public GenericCommand(MethodBase method, object obj)
    {
      _methodName = method.Name;
      _objectdata = MobileFormatter.Serialize(obj);
    }


    R _ret;

    private byte[] _objectdata;

    private string _methodName;


    protected override void DataPortal_Execute()
    {
      object[] args = new object[]{new EventHandler<EventArgs<R>>(Handler)};
      // The as cast yields null when the deserialized object is not a T, which triggers the
      // exception below.
      var objToCall = MobileFormatter.Deserialize(_objectdata) as T;
      if (objToCall == null)
        throw new InvalidOperationException("Command object is not of type " + typeof(T).FullName);
      if (!AcceptsHandler(objToCall.GetType(), _methodName))
        throw new MissingMethodException(typeof(T).FullName, _methodName);
      // _ret is only set if the called method invokes the handler; otherwise Ret reports
      // default(R).
      Csla.Reflection.MethodCaller.CallMethod(objToCall, _methodName, args);

    }

    private static bool AcceptsHandler(Type type, string methodName)
    {
      foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy))
      {
        if (m.Name != methodName)
          continue;
        var ps = m.GetParameters();
        // IsAssignableFrom also accepts a parameter declared as a base type of the handler, such
        // as Delegate or object.
        if (ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(typeof(EventHandler<EventArgs<R>>)))
          return true;
      }
      return false;
    }
   
    private void Handler(object serder, EventArgs<R> agr)
    { 
      _ret = agr.Key; 
    }

    public EventArgs<R> Ret
    {
      get
      {
        return new EventArgs<R> (_ret);
      }
    }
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
