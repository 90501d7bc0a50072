namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Nazwy dostawców błędów i właściwości ustalanych przez edytor towaru (IFixedProperty.Id, IErrorProviderContainer.ValidateSelf).
	/// </summary>
	public static class ErrorProviderNames
	{
		/// <summary>Część towaru widoczna na fakturze.</summary>
		public const string EditTowarInvoicePart = "EditTowarInvoicePart";
		/// <summary>Pozycje receptur towaru.</summary>
		public const string EditTowarPozycjeReceptur = "EditTowarPozycjeReceptur";
		/// <summary>Rodzaj towaru.</summary>
		public const string TowarType = "TowarType";
		/// <summary>Rodzaj marży towaru.</summary>
		public const string TowarRodzajMarzy = "TowarRodzajMarzy";
		/// <summary>Fundusz promocji towaru po jego wydatkowaniu.</summary>
		public const string FunduszPromocjiPoWydatkowaniu = "FunduszPromocjiPoWydatkowaniu";
	}

	/// <summary>Zakres szczegółów towaru, których dotyczy właściwość ustalona przez edytor towaru (IFixedProperty.Filter).</summary>
	public enum towTowarSzczegolyFilter
	{
		/// <summary>Każdy towar.</summary>
		AnyTowar,
		/// <summary>Część faktury bez usług.</summary>
		InvoicePartNoServices,
		/// <summary>Usługi.</summary>
		Services,
		/// <summary>Wyroby gotowe (towary).</summary>
		WyrobGotowy,
		/// <summary>Kompozycje.</summary>
		Kompozycja,
		/// <summary>Produkty.</summary>
		Produkt
	}
}
