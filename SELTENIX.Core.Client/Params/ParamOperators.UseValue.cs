using System;

namespace SELTENIX.Core.Interfaces.Params
{
    public abstract partial class ParamOperatorBase
    {
        /// <summary>Zgłaszane, gdy zmienia się to, czy parametr jest użyty (UseValue).</summary>
        public event EventHandler UseValueChanged;
    }
}
