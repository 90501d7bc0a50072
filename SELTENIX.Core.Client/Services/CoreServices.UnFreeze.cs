using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        public Action UnFreezeAndWait
        {
            set
            {
                Sync.Synchronize(() =>
                {
                    UnFreeze();
                    if (value != null) value();
                });
            }
        }
    }
}
