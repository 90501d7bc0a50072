/*
 * Holds a list of VersionPort entries as a settings object. The list starts empty rather than
 * null, and the setter replaces it whole.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SELTENIX;

namespace SELTENIX.Konfiguracje.Serwisy
{
  public class PortsConfig
  {
    private List<VersionPort> _Ports = new List<VersionPort>();

    public List<VersionPort> Ports
    {
      get { return _Ports; }
      set { _Ports = value; }
    }
  }
}
