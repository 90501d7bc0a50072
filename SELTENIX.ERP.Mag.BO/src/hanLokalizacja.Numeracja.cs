using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanLokalizacja
	{
		/// <summary>Symbol punktu sprzedaży (w numerach dokumentów przy własnej numeracji).</summary>
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
			set { SetProperty<string>(SymbolProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("Symbol"));

		/// <summary>Czy punkt sprzedaży numeruje dokumenty osobno.</summary>
		public bool CzyWlasnaNumeracja
		{
			get { return GetProperty<bool>(CzyWlasnaNumeracjaProperty); }
			set { SetProperty<bool>(CzyWlasnaNumeracjaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWlasnaNumeracjaProperty = RegisterBusinessProperty<bool>(typeof(hanLokalizacja), new BusinessPropertyInfo<bool>("CzyWlasnaNumeracja"));

	}
}
