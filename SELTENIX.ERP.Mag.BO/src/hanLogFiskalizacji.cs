//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanLogFiskalizacji
// Business object over the [dbo].[hanLogFiskalizacji] row (the module's pattern: see towTypCeny.cs): one
// fiscal printer attempt, created and saved (inserted) by the warehouse client.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanLogFiskalizacji : BOBase<hanLogFiskalizacji>
	{
		private hanLogFiskalizacji()
		{
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy wpis logu fiskalizacji.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<hanLogFiskalizacji>> handlercompleted)
		{
			DataPortal.BeginCreate<hanLogFiskalizacji>(handlercompleted);
		}

		#region Properties
		public long IdLogu
		{
			get { return GetProperty<long>(IdLoguProperty); }
		}
		public static BusinessPropertyInfo<long> IdLoguProperty = RegisterBusinessProperty<long>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<long>("IdLogu"));
		public DateTime Data
		{
			get { return GetProperty<DateTime>(DataProperty); }
			set { SetProperty<DateTime>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime> DataProperty = RegisterBusinessProperty<DateTime>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<DateTime>("Data"));
		public string NumerDokumentu
		{
			get { return GetProperty<string>(NumerDokumentuProperty); }
			set { SetProperty<string>(NumerDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuProperty = RegisterBusinessProperty<string>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<string>("NumerDokumentu"));
		public decimal? Kwota
		{
			get { return GetProperty<decimal?>(KwotaProperty); }
			set { SetProperty<decimal?>(KwotaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KwotaProperty = RegisterBusinessProperty<decimal?>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<decimal?>("Kwota"));
		public string Status
		{
			get { return GetProperty<string>(StatusProperty); }
			set { SetProperty<string>(StatusProperty, value); }
		}
		public static BusinessPropertyInfo<string> StatusProperty = RegisterBusinessProperty<string>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<string>("Status"));
		public string KodBledu
		{
			get { return GetProperty<string>(KodBleduProperty); }
			set { SetProperty<string>(KodBleduProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodBleduProperty = RegisterBusinessProperty<string>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<string>("KodBledu"));
		public string OpisBledu
		{
			get { return GetProperty<string>(OpisBleduProperty); }
			set { SetProperty<string>(OpisBleduProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisBleduProperty = RegisterBusinessProperty<string>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<string>("OpisBledu"));
		public string Uzytkownik
		{
			get { return GetProperty<string>(UzytkownikProperty); }
			set { SetProperty<string>(UzytkownikProperty, value); }
		}
		public static BusinessPropertyInfo<string> UzytkownikProperty = RegisterBusinessProperty<string>(typeof(hanLogFiskalizacji), new BusinessPropertyInfo<string>("Uzytkownik"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdLogu;
		}

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? idLogu = null;
				ctx.addhanLogFiskalizacji(ref idLogu, ReadProperty<DateTime>(DataProperty), null, null, ReadProperty<string>(NumerDokumentuProperty), ReadProperty<decimal?>(KwotaProperty),
					ReadProperty<string>(StatusProperty), ReadProperty<string>(KodBleduProperty), ReadProperty<string>(OpisBleduProperty), ReadProperty<string>(UzytkownikProperty), Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdLoguProperty, idLogu.Value);
			}
		}
	}
}
