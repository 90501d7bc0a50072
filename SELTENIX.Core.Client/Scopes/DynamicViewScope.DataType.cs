using System;

namespace SELTENIX.Core.Client.Scopes
{
    internal partial class DataView
    {
        /// <summary>Typ pokazanych danych.</summary>
        public Type DataType
        {
            get { return data == null ? null : data.GetType(); }
        }
    }
}
