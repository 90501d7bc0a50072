using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy : IEditableStatus
	{
		public partial class TypDokumentuCriteria
		{
			/// <summary>Waluta nowego dokumentu (np. waluta realizowanego zamówienia); null - domyślna.</summary>
			public int? IdWaluty { get; set; }
		}

		[NotUndoable]
		private bool _IsEditable = true;
		/// <summary>Czy dokument można zmieniać w edytorze (false - tylko podgląd); nie zapisywane.</summary>
		public bool IsEditable
		{
			get { return _IsEditable; }
			set { _IsEditable = value; }
		}

		/// <summary>Nazwa kontrahenta pokazana w jego polu wyboru; nie zapisywana.</summary>
		public string NazwaKontrahentaLookup
		{
			get { return GetProperty(NazwaKontrahentaLookupProperty); }
			set { SetProperty(NazwaKontrahentaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaLookupProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("NazwaKontrahentaLookup"));
	}
}
