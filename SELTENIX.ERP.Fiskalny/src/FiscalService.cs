/*
 * Holds the process-wide fiscal state: known protocols, ports, devices and created protocol
 * instances, all in one lazily created instance. A printer is resolved either from the stored
 * configuration (CurrentPrinter) or from a given configuration (GetPrinter). Either way its
 * protocol is created on demand by loading the assembly named in ProtocolsInfo, then cached in
 * Protocols. On every resolution, the protocol is bound to the device and given a fresh port
 * configuration. Printer configuration is read from and written to Cops.Configurations under one
 * fixed key.
 */
using System.Collections.Generic;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny.Client;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    public sealed class FiscalService {
        static FiscalService _instance;
        Dictionary<string, FiscalProtocolInfo> _protocolsInfo;
        List<string> _ports;
        Dictionary<string, FiscalPrinter> _devices;
        Dictionary<string, IFiscalProtocol> _protocols;

        FiscalService() {
        }

        /// <summary>
        /// The first access creates the instance with empty collections. Later callers share and
        /// fill those same collections.
        /// </summary>
        public static FiscalService Instance {
            get {
                if ( _instance == null) {
                    _instance = new FiscalService();
                    _instance.Devices = new Dictionary<string, FiscalPrinter>();
                    _instance.Ports = new List<string>();
                    _instance.ProtocolsInfo = new Dictionary<string, FiscalProtocolInfo>();
                    _instance.Protocols = new Dictionary<string, IFiscalProtocol>();
                }
                return FiscalService._instance;
            }
        }

        public FiscalPrinterConfiguration _printerConfiguration;

        public Dictionary<string, FiscalProtocolInfo> ProtocolsInfo {
            get { return _protocolsInfo; }
            set { _protocolsInfo = value; }
        }

        public List<string> Ports {
            get { return _ports; }
            set { _ports = value; }
        }

        public Dictionary<string, FiscalPrinter> Devices {
            get { return _devices; }
            set { _devices = value; }
        }

        public Dictionary<string, IFiscalProtocol> Protocols {
            get { return _protocols; }
            set { _protocols = value; }
        }

        /// <summary>
        /// Returns null when no printer is configured or its protocol cannot be created. A
        /// configured name absent from Devices makes the dictionary indexer throw
        /// KeyNotFoundException. The port configuration is rebuilt on every read.
        /// </summary>
        public FiscalPrinter CurrentPrinter {
            get {
                // IsConfigured reads Cops.Configurations directly, while PrinterConfiguration
                // below returns its cached value once loaded.
                if (!IsConfigured) return null;

                FiscalPrinter dev = Devices[PrinterConfiguration.FiscalPrinterName];

                if (dev.FiscalProtocol == null) dev.FiscalProtocol = GetProtocol(dev.ProtocolName );
                if (dev.FiscalProtocol == null) return null;
                dev.FiscalProtocol.CurrentPrinter = dev;
                ConfigureDevice(dev, PrinterConfiguration);
                return dev;
            }
        }

        /// <summary>
        /// Unlike CurrentPrinter, this returns null for an unknown printer name. It also replaces a
        /// cached protocol whose name no longer matches the device's protocol name.
        /// </summary>
        public FiscalPrinter GetPrinter(FiscalPrinterConfiguration configuration) {
            if ( !Devices.ContainsKey(configuration.FiscalPrinterName)) return null;

            FiscalPrinter dev = Devices[configuration.FiscalPrinterName];
            if (dev.FiscalProtocol == null || dev.FiscalProtocol.ProtocolName != dev.ProtocolName )
                dev.FiscalProtocol = GetProtocol(dev.ProtocolName);
            if (dev.FiscalProtocol == null) return null;
            dev.FiscalProtocol.CurrentPrinter = dev;
            ConfigureDevice(dev, configuration);
            return dev;
        }

        void ConfigureDevice(FiscalPrinter dev, FiscalPrinterConfiguration conf) {
            // A new configuration object replaces any previous one, so settings from an earlier
            // printer or call do not carry over.
            dev.FiscalProtocol.Configuration = new FiscalProtocolStandardConfiguration();
            // The \\.\ prefix is the Win32 device-namespace form. For example, COM10 becomes
            // \\.\COM10, which is how ports above COM9 must be opened.
            string portname = @"\\.\" + conf.PortName; // http://support.microsoft.com/kb/115831/en-us
            dev.FiscalProtocol.Configuration.PortName = portname;
            dev.FiscalProtocol.Configuration.BaudRate = conf.BaudRate;
            dev.FiscalProtocol.Configuration.ConnectedViaUsb = conf.ConnectedViaUsb;
            dev.FiscalProtocol.CurrentPrinter = dev;
        }

        /// <summary>
        /// Loaded from Cops.Configurations on first read. After that the cached object is returned
        /// until it is set again.
        /// </summary>
        public FiscalPrinterConfiguration PrinterConfiguration {
            get {
                if (_printerConfiguration == null)
                    LoadConfiguration();
                return _printerConfiguration;
            }
            set {
                _printerConfiguration = value;
            }
        }

        public void LoadConfiguration() {
            _printerConfiguration = (FiscalPrinterConfiguration)Cops
                .Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"];
        }

        public bool IsConfigured {
            get {
                FiscalPrinterConfiguration fpc = (FiscalPrinterConfiguration)Cops
                .Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"];
                if (fpc == null) return false;
                // "(brak)" is the first choice offered in the printer lookup and means no printer
                // is selected.
                if (fpc.FiscalPrinterName == "(brak)") return false;
                return true;
            }
        }

        /// <summary>
        /// The configuration is read, changed and stored back under the same key. A missing
        /// configuration makes the assignment throw NullReferenceException. The cached
        /// _printerConfiguration is not updated here.
        /// </summary>
        public void SetPrinter(string printerName) {
            FiscalPrinterConfiguration fpc = (FiscalPrinterConfiguration)Cops
                    .Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"];
            fpc.FiscalPrinterName = printerName;
            Cops.Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"] = fpc;
        }

        /// <summary>
        /// Does nothing when no current printer resolves. Otherwise the close request goes through
        /// the current printer's protocol.
        /// </summary>
        public void CloseDevice() {
            FiscalPrinter printer = CurrentPrinter;
            if (printer == null) return;
            printer.FiscalProtocol.ExecIfObjectIs<IFiscalCloseDevice>( op => op.CloseDevice());
        }

        /// <summary>
        /// Successful creations are cached per protocol name, so each protocol's assembly is loaded
        /// and instantiated once.
        /// </summary>
        IFiscalProtocol GetProtocol(string protocolName) {
            if (Protocols.ContainsKey(protocolName)) return Protocols[protocolName];
            IFiscalProtocol p = CreateProtocol(protocolName);
            if (p != null) Protocols[protocolName] = p;
            return p;
        }

        IFiscalProtocol CreateProtocol(string protocolName) {
            IFiscalProtocol protocol = null;
            // This lookup sits outside the try block. An unknown protocol name throws
            // KeyNotFoundException to the caller instead of being shown to the user.
            FiscalProtocolInfo ppi = ProtocolsInfo[protocolName];
            try {
                // On any failure the user sees the exception and null is returned. A null is not
                // cached by GetProtocol, so a later call tries again.
                Assembly assembly = Assembly.LoadFrom(ppi.AssemblyName);
                var type = assembly.GetType(ppi.Service);
                protocol = (IFiscalProtocol)System.Activator.CreateInstance(type);
                protocol.ProtocolName = protocolName;
                protocol.ErrorMessages = ppi.ErrorMessages;
            }
            catch (System.Exception ex) {
                Cops.Ui.MsgException(ex);
            }
            return protocol;
        }
    }
}
