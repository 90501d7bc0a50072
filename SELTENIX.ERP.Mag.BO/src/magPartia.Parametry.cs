using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPartia
	{
		/// <summary>Kod (wariant) towaru partii (kolumna IdKodu).</summary>
		public long? IdKodu
		{
			get { return GetProperty<long?>(IdKoduProperty); }
			set { SetProperty<long?>(IdKoduProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKoduProperty = RegisterBusinessProperty<long?>(typeof(magPartia), new BusinessPropertyInfo<long?>("IdKodu"));

		/// <summary>
		/// Kategoria parametrów partii z wartościami jej parametrów (rekord partii w tabeli MagazynSpecyfikacja);
		/// zapisywana z partią.
		/// </summary>
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria
		{
			get { return GetProperty(parKategoriaProperty); }
			set { SetProperty(parKategoriaProperty, value); }
		}
		public static BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria> parKategoriaProperty = RegisterBusinessProperty<SELTENIX.ERP.Par.BO.parKategoria>(typeof(magPartia), new BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria>("parKategoria"));

		/// <summary>Wartości parametrów partii jako tekst (parKategoria.PobierzParametry()); nie zapisywane z partią.</summary>
		public string Parametry
		{
			get { return GetProperty(ParametryProperty); }
			set { SetProperty(ParametryProperty, value); }
		}
		public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(magPartia), new BusinessPropertyInfo<string>("Parametry"));

		/// <summary>
		/// Zapis partii edytowanej w edytorze partii: wiersz procedurą aktualizacji (pozostałe kolumny jak w bazie,
		/// kod kreskowy i kod wariantu z obiektu), potem wartości parametrów jej kategorii.
		/// </summary>
		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
				{
					DAL.magPartia r = ctx.magPartias.Where(p => p.IdPartii == IdPartii).Single();
					ctx.updatemagPartia(r.IdPartii, r.IdPozycjiDokumentuMagazynowego, r.IdTowaru, r.IdJednostkiMiary, r.IdKontrahenta, r.Waga, r.Wysokosc, r.Szerokosc, r.Glebokosc,
						r.DataWaznosci, r.NumerPartii, r.IdDokumentuMagazynowego, r.IdPozycjiDokumentuHandlowego, r.IdDokumentuHandlowego, r.IdPozycjiRemanentu,
						r.CenaNettoZakupu, r.CenaBruttoZakupu, r.DodatkowyKosztNetto, r.DodatkowyKosztBrutto, r.Tekst1, r.Tekst2, r.Data1, r.Data2,
						ReadProperty<string>(KodKreskowyProperty), ReadProperty<long?>(IdKoduProperty), Ops.CurrentSession.UserIdInt);
				}
				SELTENIX.ERP.Par.BO.parKategoria kategoria = ReadProperty(parKategoriaProperty);
				if (kategoria != null)
					kategoria.ZapiszWartosciRekordu((int)SELTENIX.ERP.Par.BO.ParKategoria_IDTABELI_Enum.MagazynSpecyfikacja, IdPartii);
			}
			MarkOld();
		}
	}
}
