// Stand-in for CSLA .NET 3.8: Csla.CriteriaBase and Csla.SingleCriteria<B,C>.
using System;
using Csla.Core;
using Csla.Serialization.Mobile;

namespace Csla
{
    /// <summary>Base of criteria objects; ObjectType names the business type they select.</summary>
    [Serializable]
    public abstract partial class CriteriaBase : IMobileObject
    {
        private string _typeName;

        protected CriteriaBase() { }

        protected CriteriaBase(Type type)
        {
            _typeName = type.AssemblyQualifiedName;
        }

        public Type ObjectType
        {
            get { return _typeName == null ? null : Type.GetType(_typeName); }
        }

        void IMobileObject.GetState(SerializationInfo info)
        {
            info.AddValue("@typeName", _typeName);
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.SetState(SerializationInfo info)
        {
            _typeName = info.GetValue<string>("@typeName");
            OnSetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter) { }
        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter) { }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
    }

    /// <summary>Criteria holding one value (usually the key) of business type B.</summary>
    [Serializable]
    public partial class SingleCriteria<B, C> : CriteriaBase
    {
        private C _value;

        protected SingleCriteria() { }

        public SingleCriteria(C value) : base(typeof(B))
        {
            _value = value;
        }

        public C Value { get { return _value; } }

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("@value", _value);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            _value = info.GetValue<C>("@value");
        }
    }
}
