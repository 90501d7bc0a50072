using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Typ ceny, w którym pozycja pobrała cenę (na nowej pozycji - typ ceny dokumentu); nie zapisywany.</summary>
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<int>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny pozycji; nie zapisywana.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Towar pozycji nie może być sprzedany w procedurze VAT marża na tym dokumencie (sprawdzenie przy dodaniu pozycji); nie zapisywane.</summary>
		public bool TowarVATMarzaNiedozwolony
		{
			get { return GetProperty<bool>(TowarVATMarzaNiedozwolonyProperty); }
			set { SetProperty<bool>(TowarVATMarzaNiedozwolonyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> TowarVATMarzaNiedozwolonyProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<bool>("TowarVATMarzaNiedozwolony"));

		[NotUndoable]
		private decimal? _CenaBruttoPoRabacieOld;
		/// <summary>Cena brutto po rabacie zapisana z dokumentem (odczytana albo zapisana ostatnio); nowa pozycja - brak.</summary>
		public decimal? CenaBruttoPoRabacieOld
		{
			get { return _CenaBruttoPoRabacieOld; }
		}

		/// <summary>Po zmianie ceny albo stawki VAT: liczy na nowo ceny po rabacie i wartości pozycji.</summary>
		public void ZmianaCeny()
		{
			ObliczWartosciPozycji();
		}

		/// <summary>Nowa pozycja dokumentu handlowego (poza jego listą pozycji, do edycji w oknie pozycji).</summary>
		[Serializable]
		public class DokumentHandlowyCriteria
		{
			public DokumentHandlowyCriteria(hanDokumentHandlowy dokument)
			{
				Dokument = dokument;
			}

			public hanDokumentHandlowy Dokument { get; private set; }
		}

		/// <summary>Nowa pozycja-dziecko dokumentu: wskazuje dokument (i jego identyfikator), nie należąc jeszcze do jego listy pozycji.</summary>
		public static hanPozycjaDokumentuHandlowego NewChild(DokumentHandlowyCriteria criteria)
		{
			hanPozycjaDokumentuHandlowego obj = NewChild();
			obj.LoadProperty<long>(IdDokumentuProperty, criteria.Dokument.IdDokumentu);
			obj.DokumentHandlowy = criteria.Dokument;
			return obj;
		}
	}
}
