using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Dane okna wstawiania pozycji tabeli cen dla towarów: towary (IdTowarow), rodzaj ceny (Rodzaj: 0 bez ceny,
	/// 1 rabat od typu ceny, 2 cena stała), typ ceny i rabat albo cena stała netto lub brutto (RodzajCeny), oraz
	/// pozycje obliczone z nich przy zatwierdzeniu (ObliczPozycjeTabeliCenCommand).
	/// </summary>
	[Serializable]
	public partial class WstawPozycjeTabeliCenData : BusinessBase<WstawPozycjeTabeliCenData>
	{
		public WstawPozycjeTabeliCenData()
		{
			MarkAsChild();
			LoadProperty(RodzajCenyProperty, "Brutto");
		}

		public int Rodzaj
		{
			get { return GetProperty(RodzajProperty); }
			set { SetProperty(RodzajProperty, value); }
		}
		public static PropertyInfo<int> RodzajProperty = RegisterProperty<int>(typeof(WstawPozycjeTabeliCenData), new PropertyInfo<int>("Rodzaj"));

		public int? IdTypuCeny
		{
			get { return GetProperty(IdTypuCenyProperty); }
			set { SetProperty(IdTypuCenyProperty, value); }
		}
		public static PropertyInfo<int?> IdTypuCenyProperty = RegisterProperty<int?>(typeof(WstawPozycjeTabeliCenData), new PropertyInfo<int?>("IdTypuCeny"));

		public decimal? Rabat
		{
			get { return GetProperty(RabatProperty); }
			set { SetProperty(RabatProperty, value); }
		}
		public static PropertyInfo<decimal?> RabatProperty = RegisterProperty<decimal?>(typeof(WstawPozycjeTabeliCenData), new PropertyInfo<decimal?>("Rabat"));

		public decimal? Cena
		{
			get { return GetProperty(CenaProperty); }
			set { SetProperty(CenaProperty, value); }
		}
		public static PropertyInfo<decimal?> CenaProperty = RegisterProperty<decimal?>(typeof(WstawPozycjeTabeliCenData), new PropertyInfo<decimal?>("Cena"));

		/// <summary>Cena stała jest ceną "Netto" albo "Brutto".</summary>
		public string RodzajCeny
		{
			get { return GetProperty(RodzajCenyProperty); }
			set { SetProperty(RodzajCenyProperty, value); }
		}
		public static PropertyInfo<string> RodzajCenyProperty = RegisterProperty<string>(typeof(WstawPozycjeTabeliCenData), new PropertyInfo<string>("RodzajCeny"));

		/// <summary>Towary, dla których powstają pozycje.</summary>
		public List<long> IdTowarow { get; set; }

		/// <summary>Pozycje obliczone przy zatwierdzeniu okna.</summary>
		public List<ObliczonaPozycjaTabeli> ObliczonePozycjeTabeli { get; set; }
	}

	/// <summary>
	/// Pozycja tabeli cen obliczona dla towaru: towar (indeks i nazwa), rodzaj ceny, typ ceny i rabat albo cena stała
	/// (CenaStalaBruttoNetto: od netto), jak w pozycji tabeli (towPozycjaTabeliCen).
	/// </summary>
	[Serializable]
	public partial class ObliczonaPozycjaTabeli
	{
		public long IdTowaru { get; set; }
		public string Indeks { get; set; }
		public string Nazwa { get; set; }
		public int Rodzaj { get; set; }
		public towTypCeny TypCeny { get; set; }
		public decimal? Rabat { get; set; }
		public decimal? CenaStala { get; set; }
		public bool? CenaStalaBruttoNetto { get; set; }
	}

	/// <summary>
	/// Oblicza na serwerze pozycje tabeli cen dla towarów wybranych w oknie wstawiania: każdy towar z rodzajem ceny okna,
	/// przy rabacie od typu ceny - z typem ceny i rabatem, przy cenie stałej - z ceną netto albo brutto.
	/// </summary>
	[Serializable]
	public partial class ObliczPozycjeTabeliCenCommand : CommandBase
	{
		public WstawPozycjeTabeliCenData Wybor { get; set; }
		public List<ObliczonaPozycjaTabeli> ObliczonePozycje { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<ObliczPozycjeTabeliCenCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			ObliczonePozycje = new List<ObliczonaPozycjaTabeli>();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				towTypCeny typCeny = Wybor.Rodzaj == towPozycjaTabeliCen.RodzajCenyWybrana && Wybor.IdTypuCeny.HasValue ? towTypCeny.Get(Wybor.IdTypuCeny.Value, ctx) : null;
				bool cenaStala = Wybor.Rodzaj == towPozycjaTabeliCen.RodzajCenyStala;
				foreach (long idTowaru in Wybor.IdTowarow ?? new List<long>())
				{
					DAL.towTowar towar = ctx.towTowars.Single(t => t.IdTowaru == idTowaru);
					ObliczonePozycje.Add(new ObliczonaPozycjaTabeli
					{
						IdTowaru = idTowaru,
						Indeks = towar.Indeks,
						Nazwa = towar.Nazwa,
						Rodzaj = Wybor.Rodzaj,
						TypCeny = typCeny,
						Rabat = typCeny == null ? null : Wybor.Rabat,
						CenaStala = cenaStala ? Wybor.Cena : null,
						CenaStalaBruttoNetto = cenaStala ? Wybor.RodzajCeny == "Netto" : (bool?)null
					});
				}
			}
		}
	}
}
