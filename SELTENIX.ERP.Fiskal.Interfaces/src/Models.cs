/*
 * Plain data holders for fiscal printing: a printer with its protocol and settings, its status,
 * transaction lines, a customer, and per-protocol metadata with error messages. The types hold no
 * logic. Both printer constructors and the protocol-info constructor create empty dictionaries, so
 * callers can add entries without null checks.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.Fiskal.Interfaces
{
  public class FiscalPrinter
  {
    public string Name { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// String settings, empty after either constructor and null only if reassigned.
    /// </summary>
    public Dictionary<string, string> Parameters { get; set; }
    public string ProtocolName { get; set; }
    public IFiscalProtocol FiscalProtocol { get; set; }

    /// <summary>
    /// Binds a ready protocol object; ProtocolName stays null on this path.
    /// </summary>
    public FiscalPrinter(string name, IFiscalProtocol protocol)
    {
      Name = name;
      FiscalProtocol = protocol;
      Parameters = new Dictionary<string, string>();
    }

    /// <summary>
    /// Records only the protocol's name, leaving FiscalProtocol null until something assigns it.
    /// </summary>
    public FiscalPrinter(string name, string protocolName)
    {
      Name = name;
      ProtocolName = protocolName;
      Parameters = new Dictionary<string, string>();
    }
  }

  public class FiscalPrinterStatus
  {
    public string Name { get; set; }
    public string UniqueNumber { get; set; }
    public string LastReciptNumber { get; set; }
  }

  /// <summary>
  /// Values are stored as given; nothing here derives TotalPrice, Discount or the no-discount
  /// amounts from the other fields.
  /// </summary>
  public class FiscalTransactionLine
  {
    public int LineNumer { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal Quantity { get; set; }
    public string UnitOfMeasure { get; set; }
    public string Vat { get; set; }
    public decimal UnitPrice { get; set; }
    public decimal UnitPriceNoDiscount { get; set; }
    public decimal TotalPrice { get; set; }
    public decimal TotalPriceNoDiscount { get; set; }
    public decimal Discount { get; set; }
  }

  public class FiscalCustomer
  {
    public string TaxID { get; set; }
    public string Name { get; set; }
    public string StreetAndNumber { get; set; }
    public string CityName { get; set; }
    public string PostalCode { get; set; }
    public string Country { get; set; }
  }

  public class FiscalErrorMessage
  {
    public string Code { get; set; }
    public string Key { get; set; }
    public string PL { get; set; }
  }
  public class FiscalProtocolInfo
  {
    public string Name { get; set; }
    public string AssemblyName { get; set; }
    public string Service { get; set; }
    /// <summary>
    /// The dictionary key is separate from each message's own Code and Key, and nothing here keeps
    /// them in step.
    /// </summary>
    public Dictionary<string, FiscalErrorMessage> ErrorMessages { get; set; }

    public FiscalProtocolInfo()
    {
      ErrorMessages = new Dictionary<string, FiscalErrorMessage>();
    }
  }

}
