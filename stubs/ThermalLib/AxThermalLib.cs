// Stand-in for AxTHERMALLIBLib.AxThermalLib, the Windows Forms host of the Thermal fiscal printer
// ActiveX control (THLib), with the members the Thermal protocol service calls. No printer is
// connected to this machine: opening the port fails with an error code, commands answer with that
// code, and queries answer with empty text, as the control does when the printer does not answer.
using System.Windows.Forms;

namespace AxTHERMALLIBLib
{
    public class AxThermalLib : Control
    {
        /// <summary>Code returned while no port is open.</summary>
        private const int ErrorPortNotOpen = 1;

        public int THLOpenPortEx2(bool autoSearch, string portName, int baudRate, bool usb) { return ErrorPortNotOpen; }
        public int THLClosePort() { return 0; }
        public int THLSend(string command, int withFrame, int withChecksum) { return ErrorPortNotOpen; }
        public string THLReceiveAll(int timeout) { return ""; }
        public string THLSendENQ() { return ""; }
        public string THLSendDLE() { return ""; }
        public int THLSetCk(string hour, string minute, string day, string month) { return ErrorPortNotOpen; }
        public int THLAddFormPlat(int type, string name, string amount) { return ErrorPortNotOpen; }

        public string LBIDRQ() { return ""; }
        public string LBFSTRQ(int ps) { return ""; }
        public string LBSENDCK() { return ""; }
        public int LBERNRQ() { return ErrorPortNotOpen; }
        public int LBTRSHDR(int pl, int pn, string line1, string line2, string line3) { return ErrorPortNotOpen; }
        public int LBTRSLN(short pi, short pr, short po, string name, string quantity, string ptu, string price, string brutto, string discount, string discountName) { return ErrorPortNotOpen; }
        public int LBTRXEND1(short pns, int pc, int px, string docNr, string total, string cash, string line1, string line2, string cashier) { return ErrorPortNotOpen; }
        public int LBTREXITCAN(int pc, string line1, string line2, string line3) { return ErrorPortNotOpen; }
        public int LBLOGIN(string cashier, string cashNr) { return ErrorPortNotOpen; }
        public int LBLOGOUT(string cashier, string cashNr) { return ErrorPortNotOpen; }
        public int LBDSP(int ps, string line1, string line2) { return ErrorPortNotOpen; }
        public int LBDAYREP(int ps, int py, string line1, string line2) { return ErrorPortNotOpen; }
        public int LBFSKREP1(short ps, string from, string to, string line1, string line2) { return ErrorPortNotOpen; }
        public int LBCSHSTS(string line1, string line2) { return ErrorPortNotOpen; }
    }
}
