//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspPodmiot
// Business object over the [dbo].[wspPodmiot] row (the module's pattern: see sloStawkaVat.cs): the record (product, counterparty: a subject) with its
// lock columns (the service lists of locked records).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspPodmiot : BOBase<wspPodmiot>
	{
		private wspPodmiot()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspPodmiot asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<wspPodmiot>> handlercompleted)
		{
			// Wraps the id in SingleCriteria so the data portal dispatches to the DataPortal_Fetch
			// overload taking that criteria; the loaded object, or the error, arrives in
			// handlercompleted rather than as a return value.
			DataPortal.BeginFetch<wspPodmiot>(new SingleCriteria<wspPodmiot, long>(id), handlercompleted);
		}

		#region Properties
		public long IdPodmiotu
		{
			get { return GetProperty<long>(IdPodmiotuProperty); }
		}
		/// <summary>
		/// Each static field registers its property against typeof(wspPodmiot) once, when the type
		/// is initialized, so GetProperty and LoadProperty can find it by this field.
		/// </summary>
		public static BusinessPropertyInfo<long> IdPodmiotuProperty = RegisterBusinessProperty<long>(typeof(wspPodmiot), new BusinessPropertyInfo<long>("IdPodmiotu"));
		public int? IdTypuPodmiotu
		{
			get { return GetProperty<int?>(IdTypuPodmiotuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuPodmiotuProperty = RegisterBusinessProperty<int?>(typeof(wspPodmiot), new BusinessPropertyInfo<int?>("IdTypuPodmiotu"));
		public Guid? UID
		{
			get { return GetProperty<Guid?>(UIDProperty); }
		}
		public static BusinessPropertyInfo<Guid?> UIDProperty = RegisterBusinessProperty<Guid?>(typeof(wspPodmiot), new BusinessPropertyInfo<Guid?>("UID"));
		/// <summary>
		/// The lock session and lock time columns are nullable and copied unchanged from the row;
		/// this class gives them getters only.
		/// </summary>
		public Guid? UIDSesjiZakladaSemafor
		{
			get { return GetProperty<Guid?>(UIDSesjiZakladaSemaforProperty); }
		}
		public static BusinessPropertyInfo<Guid?> UIDSesjiZakladaSemaforProperty = RegisterBusinessProperty<Guid?>(typeof(wspPodmiot), new BusinessPropertyInfo<Guid?>("UIDSesjiZakladaSemafor"));
		public DateTime? DataZakladaniaSemafor
		{
			get { return GetProperty<DateTime?>(DataZakladaniaSemaforProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataZakladaniaSemaforProperty = RegisterBusinessProperty<DateTime?>(typeof(wspPodmiot), new BusinessPropertyInfo<DateTime?>("DataZakladaniaSemafor"));
		/// <summary>
		/// The cast assumes CSLA hands back the same BusinessPropertyInfo that was passed in.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			// IdPodmiotu is the value CSLA uses as this object's identity.
			return IdPodmiotu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspPodmiot, long> criteria)
		{
			// Single() throws when no row, or more than one row, has this id, so a missing id ends
			// as an error in the BeginGet handler; the context is disposed only after the inner
			// overload has copied the row.
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspPodmiots.Where(p => p.IdPodmiotu == criteria.Value).Single());
		}

		/// <summary>
		/// LoadProperty stores each value without running rules or marking the object dirty, so a
		/// freshly fetched object is not seen as edited.
		/// </summary>
		private void DataPortal_Fetch(DAL.wspPodmiot data)
		{
			LoadProperty<long>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<int?>(IdTypuPodmiotuProperty, data.IdTypuPodmiotu);
			LoadProperty<Guid?>(UIDProperty, data.UID);
			LoadProperty<Guid?>(UIDSesjiZakladaSemaforProperty, data.UIDSesjiZakladaSemafor);
			LoadProperty<DateTime?>(DataZakladaniaSemaforProperty, data.DataZakladaniaSemafor);
		}
	}
}
