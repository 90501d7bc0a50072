using System;
using Csla;
using Csla.Validation;

namespace SELTENIX.ERP.Tag.BO
{
    /// <summary>
    /// Base of the module's business objects (the module pattern of ADM/EDI BOBase): the criteria an
    /// object was read with, the data context shared by a save, and validation before saving.
    /// </summary>
    [Serializable]
    public abstract class BOBase<T> : BusinessBase<T>, SELTENIX.Core.Interfaces.IPropertyLoader where T : BusinessBase<T>
    {
        public CriteriaBase criteria;

        /// <summary>
        /// Not serialized nor undone: after crossing the data portal it is null until Save(ctx) sets it.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        internal DAL.DaLinqDataContext _Ctx;

        internal DAL.DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }

        /// <summary>
        /// Lets loaders set a value without rules or change notification.
        /// </summary>
        void SELTENIX.Core.Interfaces.IPropertyLoader.LoadProperty<T0>(SELTENIX.Core.Interfaces.BusinessPropertyInfo<T0> businessPropertyInfo, T0 value)
        {
            base.LoadProperty(businessPropertyInfo, value);
        }

        public Csla.Core.IParent GetParent()
        {
            return base.Parent;
        }

        /// <summary>
        /// Copies the state of another instance (e.g. the copy a save returned) into this one.
        /// </summary>
        public virtual void Fetch(T data)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Saves with the caller's data context, so data access run by the save shares it.
        /// </summary>
        internal T Save(DAL.DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }

        /// <summary>
        /// Waits for running async rules, then refuses an invalid object with one ValidationException
        /// listing its errors and those of its direct children.
        /// </summary>
        public override T Save()
        {
            var manualEvent = new System.Threading.ManualResetEvent(false);
            EventHandler validationHandler = (o, e) => manualEvent.Set();
            ValidationComplete += validationHandler;
            if (this.IsBusy)
                manualEvent.WaitOne(6000000, false);
            ValidationComplete -= validationHandler;
            if (!this.IsValid)
                throw new ValidationException(CollectErrors());
            return base.Save();
        }

        /// <summary>
        /// True when valid; otherwise hands the errors to handlercompleted as a ValidationException and returns false.
        /// </summary>
        public bool Validate(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            if (this.IsValid)
                return true;
            handlercompleted(this, new DataPortalResult<T>(default(T), new ValidationException(CollectErrors()), null));
            return false;
        }

        private string CollectErrors()
        {
            var strb = new System.Text.StringBuilder();
            strb.AppendLine(((System.ComponentModel.IDataErrorInfo)this).Error);
            foreach (var val in FieldManager.GetChildren())
            {
                var children = val is Csla.Core.BusinessBase ? new[] { val } : val as System.Collections.IEnumerable;
                if (children == null)
                    continue;
                foreach (var obj in children)
                {
                    var bo = obj as Csla.Core.BusinessBase;
                    if (bo != null && !bo.IsValid)
                        strb.AppendLine(((System.ComponentModel.IDataErrorInfo)bo).Error);
                }
            }
            return strb.ToString();
        }
    }
}
