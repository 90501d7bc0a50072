/*
 * A FiscalException subtype that records the port named as in use; its constructor copies the
 * given port string into PortName.
 */
namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public class FiscalPortInUseException : FiscalException
    {
        string _portName;

        /// <summary>
        ///     Port, currently used in an application
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }

        public FiscalPortInUseException(string port)
        {
            this.PortName = port;
        }
    }
}
