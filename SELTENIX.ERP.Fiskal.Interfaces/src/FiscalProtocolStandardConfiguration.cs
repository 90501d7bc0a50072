/*
 * Holds the settings for a fiscal device connection as plain settable properties: a baud rate, a
 * port name, a cashier name and a USB flag. There is no validation, and unset values keep their
 * type defaults.
 */
namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public class FiscalProtocolStandardConfiguration: IFiscalProtocolConfiguration
    {
        private int _baudRate;
        private string _portName;
        private string _cashier;

        public int BaudRate { get { return _baudRate; } set { _baudRate = value; } }
        
        public string PortName { get { return _portName; } set { _portName = value; } }
        
        public string Cashier { get { return _cashier; } set { _cashier = value; } }

        public bool ConnectedViaUsb { get; set; }
    }
}
