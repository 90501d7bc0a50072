using System;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>
		/// Największa wartość dokumentu wpłaty zaliczki do zamówienia (wartość brutto zamówienia minus wpłacona zaliczka); nie zapisywana.
		/// </summary>
		private decimal? maksymalnaWartosc;

		public decimal? MaksymalnaWartosc
		{
			get { return maksymalnaWartosc; }
			set { maksymalnaWartosc = value; }
		}
	}
}
