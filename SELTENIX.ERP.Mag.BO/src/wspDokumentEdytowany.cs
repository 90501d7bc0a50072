//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspDokumentEdytowany
// Business object over the [dbo].[wspDokumentEdytowany] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// A document open in an editor, kept so that unsaved work can be recovered after a crash.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspDokumentEdytowany : BOBase<wspDokumentEdytowany>
	{
		private wspDokumentEdytowany()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspDokumentEdytowany asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<wspDokumentEdytowany>> handlercompleted)
		{
			DataPortal.BeginFetch<wspDokumentEdytowany>(new SingleCriteria<wspDokumentEdytowany, long>(id), handlercompleted);
		}

		internal static wspDokumentEdytowany GetChild(DAL.wspDokumentEdytowany data)
		{
			wspDokumentEdytowany obj = new wspDokumentEdytowany();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRekordu
		{
			get { return GetProperty<long>(IdRekorduProperty); }
		}
		public static BusinessPropertyInfo<long> IdRekorduProperty = RegisterBusinessProperty<long>(typeof(wspDokumentEdytowany), new BusinessPropertyInfo<long>("IdRekordu"));
		public Guid UIDDokumentu
		{
			get { return GetProperty<Guid>(UIDDokumentuProperty); }
		}
		public static BusinessPropertyInfo<Guid> UIDDokumentuProperty = RegisterBusinessProperty<Guid>(typeof(wspDokumentEdytowany), new BusinessPropertyInfo<Guid>("UIDDokumentu"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(wspDokumentEdytowany), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		public int Status
		{
			get { return GetProperty<int>(StatusProperty); }
		}
		public static BusinessPropertyInfo<int> StatusProperty = RegisterBusinessProperty<int>(typeof(wspDokumentEdytowany), new BusinessPropertyInfo<int>("Status"));
		public long? IdUzytkownika
		{
			get { return GetProperty<long?>(IdUzytkownikaProperty); }
		}
		public static BusinessPropertyInfo<long?> IdUzytkownikaProperty = RegisterBusinessProperty<long?>(typeof(wspDokumentEdytowany), new BusinessPropertyInfo<long?>("IdUzytkownika"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRekordu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspDokumentEdytowany, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspDokumentEdytowanys.Where(p => p.IdRekordu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspDokumentEdytowany data)
		{
			LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
			LoadProperty<Guid>(UIDDokumentuProperty, data.UIDDokumentu);
			LoadProperty<int?>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<int>(StatusProperty, data.Status);
			LoadProperty<long?>(IdUzytkownikaProperty, data.IdUzytkownika);
			OnFetched(data);
		}

		partial void OnFetched(DAL.wspDokumentEdytowany data);
	}
}
