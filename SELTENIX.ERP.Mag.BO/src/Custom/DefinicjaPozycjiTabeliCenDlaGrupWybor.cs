using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Dane okna definicji pozycji tabeli cen dla grup towarów: wybrane grupy, typ ceny i rabat, oraz
	/// pozycje obliczone z nich przy zatwierdzeniu (ObliczPozycjeTabeliCenDlaGrupCommand).
	/// </summary>
	[Serializable]
	public partial class DefinicjaPozycjiTabeliCenDlaGrupWybor : BusinessBase<DefinicjaPozycjiTabeliCenDlaGrupWybor>
	{
		public DefinicjaPozycjiTabeliCenDlaGrupWybor()
		{
			MarkAsChild();
			ValidationRules.CheckRules();
		}

		public int? IdTypuCeny
		{
			get { return GetProperty(IdTypuCenyProperty); }
			set { SetProperty(IdTypuCenyProperty, value); }
		}
		public static PropertyInfo<int?> IdTypuCenyProperty = RegisterProperty<int?>(typeof(DefinicjaPozycjiTabeliCenDlaGrupWybor), new PropertyInfo<int?>("IdTypuCeny"));

		public decimal? Rabat
		{
			get { return GetProperty(RabatProperty); }
			set { SetProperty(RabatProperty, value); }
		}
		public static PropertyInfo<decimal?> RabatProperty = RegisterProperty<decimal?>(typeof(DefinicjaPozycjiTabeliCenDlaGrupWybor), new PropertyInfo<decimal?>("Rabat"));

		/// <summary>Grupy towarów, dla których powstają pozycje.</summary>
		public List<int> IdWybranychGrup { get; set; }

		/// <summary>Pozycje obliczone przy zatwierdzeniu okna.</summary>
		public List<ObliczonaPozycjaTabeliDlaGrupy> ObliczonePozycjeTabeli { get; set; }

		/// <summary>
		/// Pozycja grupy dostaje typ ceny okna (edytor tabeli przepisuje jego identyfikator), więc jest on wymagany.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IntRequired, IdTypuCenyProperty);
		}
	}

	/// <summary>
	/// Pozycja tabeli cen obliczona dla grupy towarów: grupa, typ ceny i rabat.
	/// </summary>
	[Serializable]
	public partial class ObliczonaPozycjaTabeliDlaGrupy
	{
		public int IdGrupy { get; set; }
		public towGrupaTowaru Grupa { get; set; }
		public towTypCeny TypCeny { get; set; }
		public decimal? Rabat { get; set; }
	}

	/// <summary>
	/// Oblicza na serwerze pozycje tabeli cen dla grup wybranych w oknie definicji: każda grupa z typem ceny
	/// i rabatem okna.
	/// </summary>
	[Serializable]
	public partial class ObliczPozycjeTabeliCenDlaGrupCommand : CommandBase
	{
		public DefinicjaPozycjiTabeliCenDlaGrupWybor Wybor { get; set; }
		public List<ObliczonaPozycjaTabeliDlaGrupy> ObliczonePozycje { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<ObliczPozycjeTabeliCenDlaGrupCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			ObliczonePozycje = new List<ObliczonaPozycjaTabeliDlaGrupy>();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				towTypCeny typCeny = Wybor.IdTypuCeny.HasValue ? towTypCeny.Get(Wybor.IdTypuCeny.Value, ctx) : null;
				foreach (int idGrupy in Wybor.IdWybranychGrup ?? new List<int>())
					ObliczonePozycje.Add(new ObliczonaPozycjaTabeliDlaGrupy
					{
						IdGrupy = idGrupy,
						Grupa = towGrupaTowaru.Get(idGrupy, ctx),
						TypCeny = typCeny,
						Rabat = Wybor.Rabat
					});
			}
		}
	}
}
