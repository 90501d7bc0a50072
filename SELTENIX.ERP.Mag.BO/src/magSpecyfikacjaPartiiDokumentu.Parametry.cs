using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magSpecyfikacjaPartiiDokumentu
	{
		/// <summary>
		/// Kategoria parametrów partii (wariantu) z wartościami jej parametrów; zapisywana (wartości rekordu
		/// specyfikacji, tabela MagazynSpecyfikacja) ze specyfikacją.
		/// </summary>
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria
		{
			get { return GetProperty(parKategoriaProperty); }
			set { SetProperty(parKategoriaProperty, value); }
		}
		public static BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria> parKategoriaProperty = RegisterBusinessProperty<SELTENIX.ERP.Par.BO.parKategoria>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria>("parKategoria"));

		/// <summary>
		/// Wartości parametrów partii jako tekst (parKategoria.PobierzParametry()); nie zapisywane ze specyfikacją.
		/// </summary>
		public string Parametry
		{
			get { return GetProperty(ParametryProperty); }
			set { SetProperty(ParametryProperty, value); }
		}
		public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<string>("Parametry"));

		/// <summary>
		/// Po zapisie wiersza specyfikacji (Insert/Update): zapisuje wartości parametrów jej kategorii.
		/// </summary>
		partial void OnSaved(DAL.DaLinqDataContext ctx);

		partial void OnSaved(DAL.DaLinqDataContext ctx)
		{
			SELTENIX.ERP.Par.BO.parKategoria kategoria = ReadProperty(parKategoriaProperty);
			if (kategoria != null)
				kategoria.ZapiszWartosciRekordu((int)SELTENIX.ERP.Par.BO.ParKategoria_IDTABELI_Enum.MagazynSpecyfikacja, IdSpecyfikacji);
		}
	}
}
