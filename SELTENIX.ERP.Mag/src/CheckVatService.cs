using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[GeneratedCode("wsdl", "2.0.50727.1432")]
public delegate void checkVatApproxCompletedEventHandler(object sender, checkVatApproxCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.1432")]
public delegate void checkVatCompletedEventHandler(object sender, checkVatCompletedEventArgs e);

[Serializable]
[GeneratedCode("wsdl", "2.0.50727.1432")]
[XmlType(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types")]
public enum matchCode
{
    [XmlEnum("1")]
    Item1 = 0,
    [XmlEnum("2")]
    Item2 = 1,
}
