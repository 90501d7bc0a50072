//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspPozycjaDokumentuEdytowanego
// Business object over the [dbo].[wspPozycjaDokumentuEdytowanego] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (BrowserwspDokumentEdytowanyPozycjaCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspPozycjaDokumentuEdytowanego : BOBase<wspPozycjaDokumentuEdytowanego>
	{
		private wspPozycjaDokumentuEdytowanego()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspPozycjaDokumentuEdytowanego asynchronicznie.
		/// </summary>
		public static void BeginGet(Guid id, EventHandler<DataPortalResult<wspPozycjaDokumentuEdytowanego>> handlercompleted)
		{
			DataPortal.BeginFetch<wspPozycjaDokumentuEdytowanego>(new SingleCriteria<wspPozycjaDokumentuEdytowanego, Guid>(id), handlercompleted);
		}

		#region Properties
		public Guid UIDPozycjiDokumentu
		{
			get { return GetProperty<Guid>(UIDPozycjiDokumentuProperty); }
		}
		public static BusinessPropertyInfo<Guid> UIDPozycjiDokumentuProperty = RegisterBusinessProperty<Guid>(typeof(wspPozycjaDokumentuEdytowanego), new BusinessPropertyInfo<Guid>("UIDPozycjiDokumentu"));
		public Guid? UIDDokumentu
		{
			get { return GetProperty<Guid?>(UIDDokumentuProperty); }
		}
		public static BusinessPropertyInfo<Guid?> UIDDokumentuProperty = RegisterBusinessProperty<Guid?>(typeof(wspPozycjaDokumentuEdytowanego), new BusinessPropertyInfo<Guid?>("UIDDokumentu"));
		public long? IdLokalizacji
		{
			get { return GetProperty<long?>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long?> IdLokalizacjiProperty = RegisterBusinessProperty<long?>(typeof(wspPozycjaDokumentuEdytowanego), new BusinessPropertyInfo<long?>("IdLokalizacji"));
		public long? IdPartii
		{
			get { return GetProperty<long?>(IdPartiiProperty); }
		}
		public static BusinessPropertyInfo<long?> IdPartiiProperty = RegisterBusinessProperty<long?>(typeof(wspPozycjaDokumentuEdytowanego), new BusinessPropertyInfo<long?>("IdPartii"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return UIDPozycjiDokumentu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspPozycjaDokumentuEdytowanego, Guid> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspPozycjaDokumentuEdytowanegos.Where(p => p.UIDPozycjiDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspPozycjaDokumentuEdytowanego data)
		{
			LoadProperty<Guid>(UIDPozycjiDokumentuProperty, data.UIDPozycjiDokumentu);
			LoadProperty<Guid?>(UIDDokumentuProperty, data.UIDDokumentu);
			LoadProperty<long?>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<long?>(IdPartiiProperty, data.IdPartii);
		}
	}
}
