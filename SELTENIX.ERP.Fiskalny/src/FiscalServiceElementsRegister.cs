/*
 * Fills the fiscal service's registries of protocols, devices and port names from XML
 * configuration resources. BeginRegisterProtocolsAndDevices asks the repository for the
 * FiscalConfig resources. In its callback it passes each document to the protocol, device and port
 * readers in that order. Each reader adds only names not yet present, so when resources repeat a
 * name the first one read wins. The finished handler receives an error if retrieval or parsing
 * failed, otherwise empty args.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Xml;
using SELTENIX.ERP.Fiskalny.Client;

using System.Windows.Forms ;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny
{
    public class FiscalServiceElementsRegister
    {
        public FiscalServiceElementsRegister()
        { }
        FiscalService FiscalService
        { get { return FiscalService.Instance; } }

        public void BeginRegisterProtocolsAndDevices(AsyncHandler finished)
        {

            var reps = Cops.Core.GetService<IRepositoryService>();

            reps.BeginGetResources("FiscalConfig", true,
                new string[] { "SELTENIX.ERP.Fiskalny" },
                new RepositoryItemEventHandler(
                    delegate(object o, RepositoryItemEventArgs rea)
                    {
                        // A repository error ends the operation before any document is read.
                        if (rea.Error != null)
                        {
                            finished(null, new AsyncArgs() { Error = rea.Error });
                            return;
                        }
                        try
                        {
                            // Entries added from earlier resources are kept if a later resource
                            // throws; the exception is then reported through finished instead of
                            // escaping the callback.
                            foreach (var rep in rea.Resources)
                            {
                                var xdoc = rep.Resource as XmlDocument;
                                RegisterProtocols(xdoc);
                                RegisterDevices(xdoc);
                                RegisterPorts(xdoc);
                            }
                            finished(null, AsyncArgs.Empty);
                        }
                        catch (Exception ex) { finished(null, AsyncArgs.MakeErrorArgs(ex)); }

                    }
                ));

        }

        private void RegisterPorts(XmlDocument xdoc)
        {
            var ports = SELTENIX.ERP.Fiskalny.FiscalService.Instance.Ports;
            XmlNodeList elements = null;
            // GetElementsByTagName matches Port elements at any depth in the document. Every one
            // must have a Name attribute; a missing one throws and fails the whole registration.
            elements = xdoc.GetElementsByTagName("Port");
            if (elements != null)
            {
                foreach (XmlNode node in elements)
                {
                    var name = node.Attributes["Name"].InnerText;
                    if (!ports.Contains(name))
                        ports.Add(name);
                }
            }
        }

        private void RegisterDevices(XmlDocument xdoc)
        {
            XmlNodeList elements = null;
            elements = xdoc.GetElementsByTagName("Device");
            if (elements != null)
            {
                foreach (XmlNode node in elements)
                {
                    var deviceName = node.Attributes["Name"].InnerText;
                    var protocolName = node.Attributes["Protocol"].InnerText;
                    // An existing device name is skipped. The protocol name is stored on the
                    // printer as given; it is not checked against the registered protocols here.
                    if (FiscalService.Devices.Keys.Contains(deviceName))
                    {}
                    else FiscalService.Devices.Add(deviceName,
                        new FiscalPrinter(deviceName, protocolName));
                }
            }
        }

        private void RegisterProtocols(XmlDocument xdoc)
        {
            XmlNodeList elements = null;
            XmlAttribute attrib = null;
            elements = xdoc.GetElementsByTagName("Protocol");
            if (elements != null)
            {
                foreach (XmlNode node in elements)
                {
                    // Missing attributes leave their values empty, so a Protocol element without
                    // Name registers under the empty key.
                    string protocolName = "", assemblyName = "", serviceName = "";
                    attrib = node.Attributes["Name"];
                    if (attrib != null)
                        protocolName = attrib.InnerText;
                    attrib = node.Attributes["Assembly"];
                    if (attrib != null)
                        assemblyName = attrib.InnerText;
                    attrib = node.Attributes["Service"];
                    if (attrib != null)
                        serviceName = attrib.InnerText;
                    // When the name is already registered the whole element is ignored, including
                    // its ErrorCodes, so codes from a later duplicate never merge into the first.
                    if (FiscalService.ProtocolsInfo.Keys.Contains(protocolName))
                    {
                    }
                    else
                    {
                        var fp = new FiscalProtocolInfo() { 
                            Name = protocolName, 
                            AssemblyName = assemblyName, 
                            Service = serviceName 
                        };

                        FiscalService.ProtocolsInfo.Add(protocolName, fp);

                        // The path selects every child element of this protocol's ErrorCodes
                        // child, whatever its tag name.
                        var codes = node.SelectNodes("ErrorCodes/*");
                        if (codes != null)
                        {
                            // Every child element is expected to carry Code, Key and PL attributes; a
                            // missing one throws. The first message per code wins.
                            foreach (XmlNode code in codes)
                            {
                                var cd = code.Attributes["Code"].InnerText;
                                var cdKey = code.Attributes["Key"].InnerText;
                                var cdPl = code.Attributes["PL"].InnerText;
                                if (!fp.ErrorMessages.Keys.Contains(cd))
                                    fp.ErrorMessages.Add(cd, new FiscalErrorMessage() { Code = cd, Key = cdKey, PL=cdPl });
                            }
                        }
                    }
                }
            }
        }
    }
}
