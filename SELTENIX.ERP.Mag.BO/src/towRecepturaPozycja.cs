//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towRecepturaPozycja
// Business object over the [dbo].[towRecepturaPozycja] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls: the module's developer list of towRecepturaPozycja rows (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towRecepturaPozycja : BOBase<towRecepturaPozycja>
	{
		private towRecepturaPozycja()
		{
		}

		/// <summary>
		/// Pobiera obiekt towRecepturaPozycja asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<towRecepturaPozycja>> handlercompleted)
		{
			DataPortal.BeginFetch<towRecepturaPozycja>(new SingleCriteria<towRecepturaPozycja, long>(id), handlercompleted);
		}

		#region Properties
		public long IdPozycjiReceptury
		{
			get { return GetProperty<long>(IdPozycjiRecepturyProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiRecepturyProperty = RegisterBusinessProperty<long>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<long>("IdPozycjiReceptury"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycjiReceptury;
		}

		private void DataPortal_Fetch(SingleCriteria<towRecepturaPozycja, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towRecepturaPozycjas.Where(p => p.IdPozycjiReceptury == criteria.Value).First());
		}

		private void DataPortal_Fetch(DAL.towRecepturaPozycja data)
		{
			LoadProperty<long>(IdPozycjiRecepturyProperty, data.IdPozycjiReceptury);
		}
	}
}
