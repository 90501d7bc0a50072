/*
 * Holds a list of VersionHost entries as a settings object. The list starts empty rather than
 * null, and the setter replaces it whole.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SELTENIX;

namespace SELTENIX.Konfiguracje.Serwisy
{
  public class HostsConfig
  {
    private List<VersionHost> _Hosts = new List<VersionHost>();

    public List<VersionHost> Hosts
    {
      get { return _Hosts; }
      set { _Hosts = value; }
    }
  }
}
