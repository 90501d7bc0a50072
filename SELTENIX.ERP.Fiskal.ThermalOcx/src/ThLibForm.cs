using System.Windows.Forms;
using AxTHERMALLIBLib;

namespace SELTENIX.ERP.Fiskal.ThermalOcx
{
    /// <summary>
    /// Hidden window that hosts the Thermal ActiveX control; ThermalOcxService takes the control
    /// from axThermalLib1 once the form has been shown.
    /// </summary>
    public class ThLibForm : Form
    {
        public AxThermalLib axThermalLib1;

        public ThLibForm()
        {
            axThermalLib1 = new AxThermalLib();
            Controls.Add(axThermalLib1);
        }
    }
}
