using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towPozycjaTabeliCen
	{
		/// <summary>
		/// Na serwerze (z zapisem tabeli cen) zapisuje pozycję kontekstem tabeli.
		/// </summary>
		public override towPozycjaTabeliCen Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			return base.Save();
		}

		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				base.Delete();
		}

		/// <summary>
		/// Pozycja przenoszona do tabeli o podanym identyfikatorze (nowa tabela dostaje go przy zapisie).
		/// </summary>
		internal void UstawIdTabeli(int idTabeli)
		{
			LoadProperty<int>(IdTabeliProperty, idTabeli);
		}
	}

	/// <summary>
	/// Pozycje tabeli cen (towary z ceną i rabatem).
	/// </summary>
	[Serializable]
	public partial class towPozycjaTabeliCens : BLBase<towPozycjaTabeliCens, towPozycjaTabeliCen>
	{
		private towPozycjaTabeliCens()
		{
			AllowNew = true;
		}

		internal static towPozycjaTabeliCens NewChild()
		{
			towPozycjaTabeliCens list = new towPozycjaTabeliCens();
			list.MarkAsChild();
			return list;
		}

		internal static towPozycjaTabeliCens GetChild(System.Collections.Generic.IEnumerable<DAL.towPozycjaTabeliCen> data)
		{
			towPozycjaTabeliCens list = new towPozycjaTabeliCens();
			list.RaiseListChangedEvents = false;
			foreach (DAL.towPozycjaTabeliCen row in data)
				list.Add(towPozycjaTabeliCen.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towPozycjaTabeliCen item = towPozycjaTabeliCen.NewChild();
			Add(item);
			return item;
		}
	}
}
