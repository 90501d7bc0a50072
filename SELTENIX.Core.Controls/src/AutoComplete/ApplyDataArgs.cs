/*
 * Event data for a lookup hit: the found object and whether the editor accepted it.
 */
using System;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class ApplyDataArgs : EventArgs
    {
        public object FoundObject;
        public bool Accepted;
    }
}
