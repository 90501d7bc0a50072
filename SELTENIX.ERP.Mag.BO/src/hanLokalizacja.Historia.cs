using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanLokalizacja
	{
		/// <summary>Kod lokalizacji (kolumna Kod).</summary>
		public string Kod
		{
			get { return GetProperty<string>(KodProperty); }
			set { SetProperty<string>(KodProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("Kod"));

		/// <summary>Numer GLN lokalizacji (kolumna NumerGLN).</summary>
		public string NumerGLN
		{
			get { return GetProperty<string>(NumerGLNProperty); }
			set { SetProperty<string>(NumerGLNProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerGLNProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("NumerGLN"));

		/// <summary>Historia danych lokalizacji (od najnowszych), czytana z lokalizacją.</summary>
		public hanLokalizacjaHistorias hanLokalizacjaHistorias
		{
			get
			{
				if (IsNew && ReadProperty(hanLokalizacjaHistoriasProperty) == null)
					LoadProperty(hanLokalizacjaHistoriasProperty, hanLokalizacjaHistorias.NewChild());
				return GetProperty(hanLokalizacjaHistoriasProperty);
			}
		}
		public static BusinessPropertyInfo<hanLokalizacjaHistorias> hanLokalizacjaHistoriasProperty = RegisterBusinessProperty<hanLokalizacjaHistorias>(typeof(hanLokalizacja), new BusinessPropertyInfo<hanLokalizacjaHistorias>("hanLokalizacjaHistorias"));

		/// <summary>Data, od której obowiązują obecne dane lokalizacji: data najnowszego wiersza jej historii (brak historii: null).</summary>
		public DateTime? ObowiazujeOd
		{
			get
			{
				hanLokalizacjaHistorias historia = hanLokalizacjaHistorias;
				return historia == null || historia.Count == 0 ? (DateTime?)null : historia.Max(h => h.Data);
			}
		}
	}
}
