/*
 * Holds scheduler settings: a list of SchedulerConnection entries, which starts empty, and a Log
 * flag, which defaults to false.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SELTENIX;
using SELTENIX.Scheduler;

namespace SELTENIX.Konfiguracje.Serwisy
{
  public class SchedulerConfig
  {
    /// <summary>
    /// Backs the Connections property, despite its name.
    /// </summary>
    private List<SchedulerConnection> _Accounts = new List<SchedulerConnection>();
    private bool _Log;

    public List<SchedulerConnection> Connections
    {
      get { return _Accounts; }
      set { _Accounts = value; }
    }
    public bool Log
    {
      get { return _Log; }
      set { _Log = value; }
    }
  }
}
