using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspPozycjaDokumentuEdytowanego
	{
		/// <summary>Ilość pozycji (w jednostce podstawowej) zarezerwowana przez zapis roboczy.</summary>
		public decimal? Ilosc
		{
			get { return GetProperty<decimal?>(IloscProperty); }
		}
		public static BusinessPropertyInfo<decimal?> IloscProperty = RegisterBusinessProperty<decimal?>(typeof(wspPozycjaDokumentuEdytowanego), new BusinessPropertyInfo<decimal?>("Ilosc"));

		/// <summary>Nowy zapis roboczy pozycji (po stronie klienta, przed zapisem roboczym pozycji).</summary>
		public static wspPozycjaDokumentuEdytowanego New()
		{
			wspPozycjaDokumentuEdytowanego obj = new wspPozycjaDokumentuEdytowanego();
			obj.MarkNew();
			return obj;
		}

		/// <summary>Zapis roboczy pozycji z odczytanego wiersza (z ilością).</summary>
		internal static wspPozycjaDokumentuEdytowanego Get(DAL.wspPozycjaDokumentuEdytowanego data)
		{
			wspPozycjaDokumentuEdytowanego obj = new wspPozycjaDokumentuEdytowanego();
			obj.DataPortal_Fetch(data);
			obj.LoadProperty<decimal?>(IloscProperty, data.Ilosc);
			obj.MarkOld();
			return obj;
		}
	}
}
