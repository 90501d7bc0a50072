using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>Typ rozrachunku (kolumna Typ).</summary>
		public int Typ
		{
			get { return GetProperty<int>(TypProperty); }
			set { SetProperty<int>(TypProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypProperty = RegisterBusinessProperty<int>(typeof(hanRozrachunek), new BusinessPropertyInfo<int>("Typ"));

		/// <summary>Termin płatności rozrachunku (kolumna TerminPlatnosci).</summary>
		public DateTime? TerminPlatnosci
		{
			get { return GetProperty<DateTime?>(TerminPlatnosciProperty); }
			set { SetProperty<DateTime?>(TerminPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> TerminPlatnosciProperty = RegisterBusinessProperty<DateTime?>(typeof(hanRozrachunek), new BusinessPropertyInfo<DateTime?>("TerminPlatnosci"));

		/// <summary>Uwagi do rozrachunku (kolumna Uwagi).</summary>
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("Uwagi"));
	}
}
