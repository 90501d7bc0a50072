using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunekRozliczenie
	{
		/// <summary>Kryteria rozliczenia rozrachunku podmiotu (kontrahenta).</summary>
		[Serializable]
		public class RozrachunekKontrahenta : CriteriaBase
		{
			public RozrachunekKontrahenta(long idRozrachunku, long idPodmiotu)
				: base(typeof(hanRozrachunekRozliczenie))
			{
				IdRozrachunku = idRozrachunku;
				IdPodmiotu = idPodmiotu;
			}

			public long IdRozrachunku { get; private set; }
			public long IdPodmiotu { get; private set; }
		}

		/// <summary>Pobiera asynchronicznie rozliczenie rozrachunku (rozrachunek, bez pozycji).</summary>
		public static void BeginGet(RozrachunekKontrahenta criteria, EventHandler<DataPortalResult<hanRozrachunekRozliczenie>> handlercompleted)
		{
			DataPortal.BeginFetch<hanRozrachunekRozliczenie>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(RozrachunekKontrahenta criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var rozrachunek = ctx.hanRozrachuneks.Single(r => r.IdRozrachunku == criteria.IdRozrachunku && r.IdPodmiotu == criteria.IdPodmiotu);
				LoadProperty(RozrachunekProperty, hanRozrachunek.GetChild(rozrachunek));
			}
		}

		/// <summary>Rozliczany rozrachunek.</summary>
		public hanRozrachunek Rozrachunek
		{
			get { return GetProperty(RozrachunekProperty); }
			set { SetProperty(RozrachunekProperty, value); }
		}
		public static BusinessPropertyInfo<hanRozrachunek> RozrachunekProperty = RegisterBusinessProperty(new BusinessPropertyInfo<hanRozrachunek>("Rozrachunek"));

		/// <summary>
		/// Co zostaje z salda rozliczanego rozrachunku po kwotach rozliczanych pozycjami (saldo jako wartość
		/// bezwzględna).
		/// </summary>
		public decimal Pozostalo
		{
			get
			{
				decimal saldo = Rozrachunek == null ? 0 : Math.Abs(Rozrachunek.Saldo ?? 0);
				return saldo - PozycjeRozliczenia.Sum(p => p.KwotaRozliczenia);
			}
		}
	}
}
