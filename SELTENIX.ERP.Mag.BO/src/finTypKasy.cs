//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTypKasy
// Business object over the [dbo].[finTypKasy] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTypKasy : BOBase<finTypKasy>
	{
		/// <summary>
		/// The constructor is private, so instances are created only by the data portal through
		/// BeginGet.
		/// </summary>
		private finTypKasy()
		{
		}

		/// <summary>
		/// Pobiera obiekt finTypKasy asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<finTypKasy>> handlercompleted)
		{
			DataPortal.BeginFetch<finTypKasy>(new SingleCriteria<finTypKasy, int>(id), handlercompleted);
		}

		#region Properties
		public int IdTypuKasy
		{
			get { return GetProperty<int>(IdTypuKasyProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuKasyProperty = RegisterBusinessProperty<int>(typeof(finTypKasy), new BusinessPropertyInfo<int>("IdTypuKasy"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finTypKasy), new BusinessPropertyInfo<string>("Nazwa"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(finTypKasy), new BusinessPropertyInfo<string>("Symbol"));
		/// <summary>
		/// Registers the property with CSLA and casts the result back to
		/// BusinessPropertyInfo&lt;P&gt; for the typed static fields.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		/// <summary>
		/// CSLA uses this value as the object's identity, so two instances with the same IdTypuKasy
		/// count as equal.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdTypuKasy;
		}

		/// <summary>
		/// The LINQ context is disposed as soon as the row is read. Single throws when no row or
		/// more than one row has the id, so a missing id reaches the BeginGet handler as an error.
		/// Unlike GetChild in finTypDrukuBankowego, this path does not mark the object as a child.
		/// </summary>
		private void DataPortal_Fetch(SingleCriteria<finTypKasy, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finTypKasys.Where(p => p.IdTypuKasy == criteria.Value).Single());
		}

		/// <summary>
		/// Copies the three columns with LoadProperty, which runs no rules and leaves the object
		/// unchanged and clean.
		/// </summary>
		private void DataPortal_Fetch(DAL.finTypKasy data)
		{
			LoadProperty<int>(IdTypuKasyProperty, data.IdTypuKasy);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(SymbolProperty, data.Symbol);
		}
	}
}
