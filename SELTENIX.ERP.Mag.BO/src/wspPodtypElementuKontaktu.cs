//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspPodtypElementuKontaktu
// Business object over the [dbo].[wspPodtypElementuKontaktu] row (the module's pattern: see wspTypElementuKontaktu.cs), with the
// members the CRM client and the contact lookups call.
// A subtype of a contact element type.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspPodtypElementuKontaktu : BOBase<wspPodtypElementuKontaktu>
	{
		private wspPodtypElementuKontaktu()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspPodtypElementuKontaktu asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<wspPodtypElementuKontaktu>> handlercompleted)
		{
			DataPortal.BeginFetch<wspPodtypElementuKontaktu>(new SingleCriteria<wspPodtypElementuKontaktu, int>(id), handlercompleted);
		}

		internal static wspPodtypElementuKontaktu GetChild(DAL.wspPodtypElementuKontaktu data)
		{
			wspPodtypElementuKontaktu obj = new wspPodtypElementuKontaktu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdPodtypu
		{
			get { return GetProperty<int>(IdPodtypuProperty); }
		}
		public static BusinessPropertyInfo<int> IdPodtypuProperty = RegisterBusinessProperty<int>(typeof(wspPodtypElementuKontaktu), new BusinessPropertyInfo<int>("IdPodtypu"));
		public int IdTypu
		{
			get { return GetProperty<int>(IdTypuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuProperty = RegisterBusinessProperty<int>(typeof(wspPodtypElementuKontaktu), new BusinessPropertyInfo<int>("IdTypu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(wspPodtypElementuKontaktu), new BusinessPropertyInfo<string>("Nazwa"));

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPodtypu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspPodtypElementuKontaktu, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspPodtypElementuKontaktus.Where(p => p.IdPodtypu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspPodtypElementuKontaktu data)
		{
			LoadProperty<int>(IdPodtypuProperty, data.IdPodtypu);
			LoadProperty<int>(IdTypuProperty, data.IdTypu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
		}
	}
}
