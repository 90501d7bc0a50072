using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>Czy dokument można zmieniać: dokument powstały z dokumentu handlowego zmienia się tylko z nim.</summary>
		public bool IsEditable
		{
			get { return IdDokumentuHandlowego == null; }
		}

		/// <summary>Rozrachunki, które zablokowało (semaforem) okno rozliczeń tego dokumentu; pusta lista, gdy żadnych.</summary>
		public IEnumerable<long> PobierzListaRozrachukowSemaforowanych()
		{
			return IdRozrachunkowSemaforowanych ?? new List<long>();
		}

		/// <summary>Kolumna wyświetlana: kasa albo rachunek dokumentu (nazwa, dla bankowych i kasowych z numerem konta); nie zapisywana.</summary>
		public string Konto
		{
			get { return GetProperty<string>(KontoProperty); }
			set { SetProperty<string>(KontoProperty, value); }
		}
		public static BusinessPropertyInfo<string> KontoProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("Konto"));

		/// <summary>Kurs waluty (tabela kursów), z którego wzięto kurs dokumentu; null, gdy kurs wpisano ręcznie. Nie zapisywany.</summary>
		public long? IdKursy
		{
			get { return GetProperty<long?>(IdKursyProperty); }
			set { SetProperty<long?>(IdKursyProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKursyProperty = RegisterBusinessProperty<long?>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<long?>("IdKursy"));
	}

	public partial class hanPozycjaDokumentuFinansowego
	{
		[NotUndoable]
		private bool _CzyEdytowana = true;
		/// <summary>Czy pozycję można edytować w tabeli pozycji (nie: jej rozrachunek blokuje inny użytkownik); nie zapisywane.</summary>
		public bool CzyEdytowana
		{
			get { return _CzyEdytowana; }
			set { _CzyEdytowana = value; }
		}

		/// <summary>Nowa pozycja dokumentu finansowego (poza jego listą pozycji, do edycji w oknie pozycji).</summary>
		[Serializable]
		public class DokumentFinansowyCriteria
		{
			public DokumentFinansowyCriteria(hanDokumentFinansowy dokument)
			{
				Dokument = dokument;
			}

			public hanDokumentFinansowy Dokument { get; private set; }
		}

		/// <summary>Nowa pozycja-dziecko dokumentu: wskazuje dokument (i jego identyfikator), nie należąc jeszcze do jego listy pozycji.</summary>
		public static hanPozycjaDokumentuFinansowego NewChild(DokumentFinansowyCriteria criteria)
		{
			hanPozycjaDokumentuFinansowego obj = NewChild();
			obj.LoadProperty<long?>(IdDokumentuProperty, criteria.Dokument.IdDokumentu);
			obj.DokumentFinansowy = criteria.Dokument;
			return obj;
		}
	}
}
