using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Recipe: its produced quantity, the product's default recipe, and its lines read on demand.
	/// </summary>
	public partial class towReceptura
	{
		/// <summary>Domyślna receptura towaru.</summary>
		[Serializable]
		public class DomyslnaRecepturaTowaruCriteria : CriteriaBase
		{
			public long IdTowaru { get; set; }

			public DomyslnaRecepturaTowaruCriteria()
				: base(typeof(towReceptura))
			{
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie domyślną recepturę towaru (błąd, gdy towar jej nie ma).
		/// </summary>
		public static void BeginGet(DomyslnaRecepturaTowaruCriteria criteria, EventHandler<DataPortalResult<towReceptura>> handlercompleted)
		{
			DataPortal.BeginFetch<towReceptura>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(DomyslnaRecepturaTowaruCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towRecepturas.Where(p => p.IdTowaru == criteria.IdTowaru && p.CzyDomyslna).First());
		}

		/// <summary>Ilość produktu, którą daje receptura.</summary>
		public decimal? Ilosc
		{
			get { return GetProperty<decimal?>(IloscProperty); }
		}
		public static BusinessPropertyInfo<decimal?> IloscProperty = RegisterBusinessProperty<decimal?>(typeof(towReceptura), new BusinessPropertyInfo<decimal?>("Ilosc"));

		partial void OnFetched(DAL.towReceptura data)
		{
			LoadProperty<decimal?>(IloscProperty, data.Ilosc);
			WczytajKolumnyEdycji(data);
		}

		/// <summary>Pozycje receptury; null, dopóki nie zostaną pobrane (BeginGettowRecepturaPozycjas).</summary>
		public towRecepturaPozycjas towRecepturaPozycjas
		{
			get { return GetProperty(towRecepturaPozycjasProperty); }
		}
		public static BusinessPropertyInfo<towRecepturaPozycjas> towRecepturaPozycjasProperty = RegisterBusinessProperty<towRecepturaPozycjas>(typeof(towReceptura), new BusinessPropertyInfo<towRecepturaPozycjas>("towRecepturaPozycjas"));

		[NonSerialized]
		private bool pobieraniePozycji;

		/// <summary>Czy trwa pobieranie pozycji receptury.</summary>
		public bool BeginGettowRecepturaPozycjasIsRunning
		{
			get { return pobieraniePozycji; }
		}

		/// <summary>
		/// Pobiera asynchronicznie pozycje receptury; po pobraniu są w towRecepturaPozycjas.
		/// </summary>
		public void BeginGettowRecepturaPozycjas(EventHandler<DataPortalResult<towRecepturaPozycjas>> handlercompleted)
		{
			pobieraniePozycji = true;
			DataPortal.BeginFetch<towRecepturaPozycjas>(new towRecepturaPozycjas.RecepturaCriteria(IdReceptury), (o, e) =>
			{
				if (e.Error == null)
					LoadProperty(towRecepturaPozycjasProperty, e.Object);
				pobieraniePozycji = false;
				handlercompleted(o, e);
			});
		}
	}
}
