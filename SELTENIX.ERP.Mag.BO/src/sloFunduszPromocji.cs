//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloFunduszPromocji
// Business object over the [dbo].[sloFunduszPromocji] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloFunduszPromocji : BOBase<sloFunduszPromocji>
	{
		private sloFunduszPromocji()
		{
		}

		internal static sloFunduszPromocji GetChild(DAL.sloFunduszPromocji data)
		{
			sloFunduszPromocji obj = new sloFunduszPromocji();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdFunduszu
		{
			get { return GetProperty<int>(IdFunduszuProperty); }
		}
		public static BusinessPropertyInfo<int> IdFunduszuProperty = RegisterBusinessProperty<int>(typeof(sloFunduszPromocji), new BusinessPropertyInfo<int>("IdFunduszu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloFunduszPromocji), new BusinessPropertyInfo<string>("Nazwa"));
		public int SposobNaliczania
		{
			get { return GetProperty<int>(SposobNaliczaniaProperty); }
		}
		public static BusinessPropertyInfo<int> SposobNaliczaniaProperty = RegisterBusinessProperty<int>(typeof(sloFunduszPromocji), new BusinessPropertyInfo<int>("SposobNaliczania"));
		public decimal? StawkaNaliczenia
		{
			get { return GetProperty<decimal?>(StawkaNaliczeniaProperty); }
		}
		public static BusinessPropertyInfo<decimal?> StawkaNaliczeniaProperty = RegisterBusinessProperty<decimal?>(typeof(sloFunduszPromocji), new BusinessPropertyInfo<decimal?>("StawkaNaliczenia"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdFunduszu;
		}

		private void DataPortal_Fetch(DAL.sloFunduszPromocji data)
		{
			LoadProperty<int>(IdFunduszuProperty, data.IdFunduszu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<int>(SposobNaliczaniaProperty, data.SposobNaliczania);
			LoadProperty<decimal?>(StawkaNaliczeniaProperty, data.StawkaNaliczenia);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloFunduszPromocji data);
	}
}
