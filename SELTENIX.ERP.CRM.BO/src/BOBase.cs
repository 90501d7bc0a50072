using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Transactions;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Base of the module's business objects (the module pattern of the EDI/Tag BOBase): the criteria
    /// an object was read with, the data context shared by a save, edit status and messages, and
    /// validation before saving.
    /// </summary>
    [Serializable]
    public abstract class BOBase<T> : BusinessBase<T>, IPropertyLoader, IEditableStatus where T : BusinessBase<T>
    {
        public CriteriaBase criteria;
        protected bool _IsEditable = true;
        /// <summary>
        /// The data context is neither serialized nor undoable. It must be set again after any data
        /// portal transfer.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        internal DAL.DaLinqDataContext _Ctx;
        protected List<IGinaMessage> __messages = new List<IGinaMessage>();
        bool _wasNew;

        public enum BoOperationEnum
        {
            Insert,
            Update,
            Fetch,
            Delete
        }

        public bool WasNew { get { return _wasNew; } protected set { _wasNew = value; } }

        public Csla.Core.IParent GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// The operation is passed so overrides can choose scope options per operation. The base
        /// ignores it.
        /// </summary>
        public virtual TransactionScope TransactionScopeNew(BoOperationEnum operation)
        {
            return ConstantsBusinessEntities.TransactionScopeNew();
        }

        /// <summary>
        /// Copies the state of another instance (e.g. the copy a save returned) into this one.
        /// </summary>
        public virtual void Fetch(T item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Exposes the protected MarkOld, so the object is treated as already persisted on its next save.
        /// </summary>
        public void MakeOld()
        {
            base.MarkOld();
        }

        void IPropertyLoader.LoadProperty<P>(BusinessPropertyInfo<P> businessPropertyInfo, P value)
        {
            LoadProperty<P>(businessPropertyInfo, value);
        }

        [Browsable(false)]
        internal DAL.DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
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
                throw new Csla.Validation.ValidationException(CollectErrors());
            return base.Save();
        }

        /// <summary>
        /// Runs the validation rules of every property (after values were loaded without rules).
        /// </summary>
        public void Validate()
        {
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Marks the object as a child, so that a list may take it.
        /// </summary>
        public new void MarkAsChild()
        {
            base.MarkAsChild();
        }

        /// <summary>
        /// True when valid; otherwise hands the errors to handlercompleted as a ValidationException and returns false.
        /// </summary>
        public bool Validate(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            if (IsValid)
                return true;
            handlercompleted(this, new DataPortalResult<T>(null, new Csla.Validation.ValidationException(CollectErrors()), null));
            return false;
        }

        private string CollectErrors()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(((IDataErrorInfo)this).Error);
            foreach (var item in FieldManager.GetChildren())
            {
                var children = item is BusinessBase ? new[] { item } : item as System.Collections.IEnumerable;
                if (children == null)
                    continue;
                foreach (var child in children)
                {
                    var bb = child as BusinessBase;
                    if (bb != null && !bb.IsValid)
                        sb.AppendLine(((IDataErrorInfo)bb).Error);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Removes the library attachments of the object with the given id (objects of types the
        /// library registry knows).
        /// </summary>
        public void DataPortal_SkasujPowiazaneZalaczniki(DAL.DaLinqDataContext ctx, object idobiektu)
        {
            string tn = typeof(T).ToString();
            tn = tn.Substring(tn.LastIndexOf(".") + 1);
            if (!Biblioteka.Interfaces.Custom.BibliotekaRegistry.BibliotekaProviders.ContainsKey(tn))
                return;
            int idtab = ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa={0}", tn).SingleOrDefault();
            if (idtab != 0)
                ctx.ExecuteCommand("delete bibInterElementObiekt where Id={0} and TableId={1}", idobiektu, idtab);
        }

        /// <summary>
        /// Runs the data access in the shared context (a parent's save) or in a new one within its own transaction.
        /// </summary>
        protected void RunInContext(BoOperationEnum operation, Action<DAL.DaLinqDataContext> action)
        {
            if (_Ctx != null)
            {
                action(_Ctx);
                return;
            }
            using (var scope = TransactionScopeNew(operation))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    _Ctx = ctx;
                    try
                    {
                        action(ctx);
                    }
                    finally
                    {
                        _Ctx = null;
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            ctx.Connection.Close();
                    }
                }
                scope.Complete();
            }
        }

        #region IEditableStatus Members

        public virtual bool IsEditable
        {
            get { return _IsEditable; }
            set { _IsEditable = value; }
        }

        #endregion
    }
}
