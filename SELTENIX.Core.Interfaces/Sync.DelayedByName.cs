using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        /// <summary>Jak <see cref="SynchronizeDelayed(int, Action)"/>; nazwa opisuje odłożoną akcję.</summary>
        public static void SynchronizeDelayed(int delay, string name, Action action)
        {
            SynchronizeDelayed(delay, action);
        }
    }
}
