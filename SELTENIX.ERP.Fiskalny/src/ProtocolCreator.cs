/*
 * Builds a fiscal protocol object from an XML node. The constructor reads the Name, Assembly,
 * SuperProtocol and Service attributes. Create loads the named assembly, instantiates the service
 * type, copies in the names, and fills the error table from the node's ErrorCodes children. Any
 * failure is shown to the user and does not propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SELTENIX.ERP.Fiskal.Interfaces;
using System.Xml;

namespace SELTENIX.ERP.Fiskalny {
    public class ProtocolCreator {
        string protocolName;
        private string assemblyName;
        string superProtocol;
        string serviceName;
        XmlNode node;

        /// <summary>
        /// A missing attribute leaves its field null. A null assembly or service name then fails
        /// inside Create and is reported there.
        /// </summary>
        public ProtocolCreator(XmlNode xmlnode) {
            node = xmlnode;
            XmlAttribute at  = null;
            at = node.Attributes["Name"];
            if ( at != null) protocolName = at.InnerText;
            at = node.Attributes["Assembly"];
            if (at != null) assemblyName = at.InnerText;
            at = node.Attributes["SuperProtocol"];
            if (at != null) superProtocol = at.InnerText;
            at = node.Attributes["Service"];
            if (at != null) serviceName = at.InnerText;
        }

        public IFiscalProtocol Create() {
            IFiscalProtocol protocol = null;
            try {
                // If an exception occurs after the instance is created, the protocol is still
                // returned, with only the error entries read before the failure.
                Assembly assembly = Assembly.LoadFrom( assemblyName );
                var type = assembly.GetType(serviceName);
                protocol = (IFiscalProtocol)System.Activator.CreateInstance(type);
                protocol.ErrorMessages = new Dictionary<string,FiscalErrorMessage>();
                protocol.ProtocolName = protocolName;
                protocol.SuperProtocolName = superProtocol;
                // read errors
                XmlNodeList errors = node.SelectNodes("ErrorCodes/*");
                if ( errors != null ) {
                    string code;
                    string key;
                    string pl;
                    foreach (XmlNode error in errors) {
                        // An error element lacking Code, Key or PL throws NullReferenceException
                        // here, which stops reading at that element.
                        code = error.Attributes["Code"].InnerText;
                        key = error.Attributes["Key"].InnerText;
                        pl = error.Attributes["PL"].InnerText;
                        // For duplicate codes the first entry wins. For example, two elements with
                        // Code 5 keep only the first one's Key and PL.
                        if ( !protocol.ErrorMessages.Keys.Contains( code ) )
                            protocol.ErrorMessages.Add(code, new FiscalErrorMessage() { Code = code, Key = key, PL = pl });
                    }
                }
            }
            catch (System.Exception ex) {
                Client.Cops.Ui.MsgException(ex);
            }
            return protocol;            
        }
    }
}
