using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Nazwa rodzaju towaru pozycji (słownik rodzajów towaru), wczytywana z pozycją źródłową; nie zapisywana.</summary>
		public string NazwaRodzajuTowaru
		{
			get { return GetProperty(NazwaRodzajuTowaruProperty); }
			set { SetProperty(NazwaRodzajuTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRodzajuTowaruProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NazwaRodzajuTowaru"));

		/// <summary>Indeks towaru pozycji (kolumna Indeks).</summary>
		public static BusinessPropertyInfo<string> IndeksTowaruProperty
		{
			get { return IndeksProperty; }
		}
	}
}
