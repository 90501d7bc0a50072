// Stands in for the wsdl-generated SOAP client of the EU VIES VAT-number check service
// (urn:ec.europa.eu:taxud:vies:services:checkVat). That outside web service cannot be reached
// from here: every check ends in the error a SOAP client gives when no service answers.
using System;
using System.ComponentModel;
using System.Net;

public class checkVatService
{
    /// <summary>Address of the service; none is set here.</summary>
    public string Url { get; set; }

    /// <summary>
    /// Checks a VAT number: no service is reachable, so it throws the connect failure a
    /// SOAP client throws, and writes nothing back.
    /// </summary>
    public DateTime checkVat(ref string countryCode, ref string vatNumber, out bool valid, out string name, out string address)
    {
        valid = false;
        name = null;
        address = null;
        throw new WebException(string.Format("The VAT-number check service for {0}{1} is unreachable: no service address is available.", countryCode, vatNumber), WebExceptionStatus.ConnectFailure);
    }
}

/// <summary>Result of the service's approximate check (named by the generated delegate).</summary>
public class checkVatApproxCompletedEventArgs : AsyncCompletedEventArgs
{
    public checkVatApproxCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
    {
    }
}
