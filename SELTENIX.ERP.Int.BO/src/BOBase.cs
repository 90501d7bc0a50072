using System;
using System.Collections.Generic;
using System.Transactions;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO
{
	/// <summary>
	/// Base of the module's business objects (the module pattern of ADM/EDI/Tag BOBase): the criteria an
	/// object was read with, the data context shared by a save, the editable status with its messages,
	/// and validation before saving.
	/// </summary>
	[Serializable]
	public abstract class BOBase<T> : BusinessBase<T>, IPropertyLoader, IEditableStatus, IMessagesProvider where T : BusinessBase<T>
	{
		public enum BoOperationEnum
		{
			Insert,
			Update,
			Fetch,
			Delete
		}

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
		/// Set by the insert, so the steps after it know the object was just stored.
		/// </summary>
		public bool WasNew { get; protected set; }

		protected bool _IsEditable = true;
		public virtual bool IsEditable
		{
			get { return _IsEditable; }
			set { _IsEditable = value; }
		}

		/// <summary>
		/// Messages telling the user why the object is not editable.
		/// </summary>
		protected List<IGinaMessage> __messages = new List<IGinaMessage>();

		/// <summary>
		/// The operation is passed so an object can choose scope options per operation; the base ignores it.
		/// </summary>
		public virtual TransactionScope TransactionScopeNew(BoOperationEnum operation)
		{
			return ConstantsBusinessEntities.TransactionScopeNew();
		}

		/// <summary>
		/// Lets loaders set a value without rules or change notification.
		/// </summary>
		void IPropertyLoader.LoadProperty<T0>(BusinessPropertyInfo<T0> businessPropertyInfo, T0 value)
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
		/// Deletes the library attachments of a deleted object: only for types a library provider is
		/// registered for, found by the short type name in sysTabela.
		/// </summary>
		public void DataPortal_SkasujPowiazaneZalaczniki(DAL.DaLinqDataContext ctx, object idobiektu)
		{
			string tn = typeof(T).Name;
			if (!SELTENIX.ERP.Biblioteka.Interfaces.Custom.BibliotekaRegistry.BibliotekaProviders.ContainsKey(tn))
				return;
			int idtab = System.Linq.Enumerable.SingleOrDefault(ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa={0}", tn));
			if (idtab != 0)
				ctx.ExecuteCommand("delete bibInterElementObiekt where Id={0} and TableId={1}", idobiektu, idtab);
		}

		/// <summary>
		/// Marks the object as stored, so its next save is an update.
		/// </summary>
		public void MakeOld()
		{
			base.MarkOld();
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
