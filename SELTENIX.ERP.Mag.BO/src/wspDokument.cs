//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspDokument
// Business object over the [dbo].[wspDokument] row (the module's pattern: see sloStawkaVat.cs): the document (any kind) with its
// lock columns (the service lists of locked documents).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspDokument : BOBase<wspDokument>
	{
		/// <summary>
		/// The private constructor stops code outside the class from creating instances directly,
		/// so objects come from the data portal, which BeginGet drives.
		/// </summary>
		private wspDokument()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspDokument asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<wspDokument>> handlercompleted)
		{
			// The id is wrapped in a SingleCriteria so the portal calls the DataPortal_Fetch
			// overload that takes that criteria type; the loaded object or any exception is handed
			// to handlercompleted rather than returned.
			DataPortal.BeginFetch<wspDokument>(new SingleCriteria<wspDokument, long>(id), handlercompleted);
		}

		#region Properties
		/// <summary>
		/// Properties have getters only; their values are set just by DataPortal_Fetch through
		/// LoadProperty.
		/// </summary>
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		/// <summary>
		/// Each static info is registered once for the type, and the getter above reads the value
		/// stored under that key.
		/// </summary>
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(wspDokument), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(wspDokument), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		public Guid? UID
		{
			get { return GetProperty<Guid?>(UIDProperty); }
		}
		public static BusinessPropertyInfo<Guid?> UIDProperty = RegisterBusinessProperty<Guid?>(typeof(wspDokument), new BusinessPropertyInfo<Guid?>("UID"));
		public Guid? UIDSesjiZakladaSemafor
		{
			get { return GetProperty<Guid?>(UIDSesjiZakladaSemaforProperty); }
		}
		public static BusinessPropertyInfo<Guid?> UIDSesjiZakladaSemaforProperty = RegisterBusinessProperty<Guid?>(typeof(wspDokument), new BusinessPropertyInfo<Guid?>("UIDSesjiZakladaSemafor"));
		public DateTime? DataZakladaniaSemafor
		{
			get { return GetProperty<DateTime?>(DataZakladaniaSemaforProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataZakladaniaSemaforProperty = RegisterBusinessProperty<DateTime?>(typeof(wspDokument), new BusinessPropertyInfo<DateTime?>("DataZakladaniaSemafor"));
		/// <summary>
		/// Casts the registered result back to BusinessPropertyInfo&lt;P&gt; so each static field
		/// keeps its specific generic type.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		/// <summary>
		/// Instances are identified by the document key.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspDokument, long> criteria)
		{
			// The context is disposed once the row is copied; Single throws when no row or more
			// than one row matches the id, and that error reaches the BeginGet handler.
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspDokuments.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspDokument data)
		{
			// LoadProperty stores values without the checks a setter would run, so the fetched
			// object starts unchanged.
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int?>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<Guid?>(UIDProperty, data.UID);
			LoadProperty<Guid?>(UIDSesjiZakladaSemaforProperty, data.UIDSesjiZakladaSemafor);
			LoadProperty<DateTime?>(DataZakladaniaSemaforProperty, data.DataZakladaniaSemafor);
		}
	}
}
