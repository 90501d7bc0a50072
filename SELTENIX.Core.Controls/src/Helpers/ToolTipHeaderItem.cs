/*
 * Two tooltip types that each remember a CommandObject through a weak reference, so holding the
 * tooltip does not keep the command alive. Command returns null when it was never set or once the
 * command has been collected; setting it replaces the stored reference.
 */
using System;
using DevExpress.Utils;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Helpers
{
    public class ToolTipHeaderItem : ToolTipTitleItem
    {
        WeakReference wr;

        public CommandObject Command
        {
            get
            {
                if (wr == null)
                    return null;
                else if (wr.IsAlive)
                    return wr.Target as CommandObject;
                else
                    return null;
            }
            set
            {
                wr = new WeakReference(value);
            }
        }
    }

    public class SuperToolTipForCommand : SuperToolTip
    {
        WeakReference wr;

        public CommandObject Command
        {
            get
            {
                if (wr == null)
                    return null;
                else if (wr.IsAlive)
                    return wr.Target as CommandObject;
                else
                    return null;
            }
            set
            {
                wr = new WeakReference(value);
            }
        }
    }
}
