using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class ListaKursow
	{
		/// <summary>Numer tabeli kursów banku z dnia (finTabelaKursow.Numer); nowe kursy zapisuje się w tabeli z tym numerem.</summary>
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(ListaKursow), new BusinessPropertyInfo<string>("Numer"));
	}
}
