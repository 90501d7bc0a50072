/*
 * Saves a business collection's child elements in one of two ways. BeginSave packs deleted and
 * dirty elements into one SaveListCommand sent through the asynchronous data portal. When it
 * completes, the returned elements are matched back to the originals by Guid and the pending
 * deletes are cleared. The synchronous Save instead deletes and saves each child itself, using the
 * context stored by Save(ctx).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	/// <summary>
	/// Bazowa klasa dla wszystkich kolekcji biznesowych
	/// </summary>
	/// <typeparam name="T">Nazwa klasy dziedziczonej</typeparam>
	/// <typeparam name="C">Nazwa elemenu tej kolekcji</typeparam>
	[Serializable]
	public class BLBase<T, C>
		: BusinessListBase<T, C>
		where T : BLBase<T, C>
		where C : BOBase<C>
	{
		public CriteriaBase criteria ;

		[NonSerialized]
		[NotUndoable]
		internal DaLinqDataContext _Ctx = null;

		public static void Synchronize(Action action)
		{
			action();
		}

		[RunLocal]
		protected override void DataPortal_Create()
		{
		}

		[RunLocal]
		protected virtual void Child_Create(CriteriaBase value)
		{
			criteria = value;
		}

		public Csla.Core.IParent GetParent()
		{
			return Parent;
		}

		public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
		{
			// Adapts the generic Saved handler to the typed overload below. Because of the null
			// check, a caller may pass no handler and the save still runs.
			this.BeginSave((o, e) => {

				if(handler != null)
					handler(o, new Csla.Core.SavedEventArgs(e.Object, 
					e.Error, 
					e.UserState));
			}); 
		}

		public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
		{
			List<SaveListCommand<C>.ElementOfList> saveList = new List<SaveListCommand<C>.ElementOfList>();

			foreach (var e in DeletedList)
			{
				C element = e;

				// Skips new items removed before ever being stored, since there is nothing to
				// delete for them.
				if (!(element.IsDeleted && !element.IsNew))
					continue;

				saveList.Add(new SaveListCommand<C>.ElementOfList() { Element = element, Guid = Guid.NewGuid()});
			}

			// Holds only live dirty elements, so deleted elements that come back in the result are
			// never copied back.
			Dictionary<Guid, C> dict = new Dictionary<Guid, C>();

			foreach (var e in this)
			{
				C element = e;

				if (!element.IsDirty)
					continue;

				// Each entry gets a fresh Guid, and the result list is matched to the originals by
				// this key rather than by reference.
				SaveListCommand<C>.ElementOfList eof = new SaveListCommand<C>.ElementOfList{ Element = element, Guid = Guid.NewGuid() };
				saveList.Add(eof);
				dict.Add(eof.Guid, eof.Element);
			}

			SaveListCommand<C> c = new SaveListCommand<C>();
			c.List = saveList;
			DataPortal.BeginExecute<SaveListCommand<C>>(c, (o, e) => {
				Sync.SyncDelayed = delegate {

				if (e.Error != null )
				{
					// On error no element is refreshed and DeletedList is kept, so the pending
					// deletes stay for another attempt.
					dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, e.Error, null));
				}
				else
				{
					var list = e.Object.List;
					foreach (var z in list)
					{
						C c2;
						if (dict.TryGetValue(z.Guid, out c2))
						{
							// Refreshes the original from the returned element, then marks it old
							// so it is no longer treated as new.
							c2.Fetch(z.Element);
							c2.MakeOld();
						}
					}
					DeletedList.Clear();
					dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, null, null));
				}
			};
			});
		}

		[Browsable(false)]
		internal DaLinqDataContext Ctx
		{
			get { return _Ctx; }
			set { _Ctx = value; }
		}

		internal T Save(DaLinqDataContext ctx)
		{
			// Stored first so the children's Save(_Ctx) calls below share the caller's context.
			_Ctx = ctx;
			return Save();
		}

		public override T Save()
		{
			foreach (var c in DeletedList)
			{
				if (c.IsDeleted && !c.IsNew)
				{
					// On the server, deletes run with the shared context; elsewhere each one makes
					// its own data portal call.
					if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
						c.Ctx = Ctx;
						c.Delete();
					}
					else
						DataPortal.Delete<C>(c);
				}
			}

			foreach (var c in this)
			{
				if (!c.IsDirty)
					continue;

				c.Save(_Ctx);
			}


			DeletedList.Clear();

			return (T)this;
		}

		
	}
}
