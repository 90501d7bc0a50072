using System;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SelectScope
    {
        /// <summary>
        /// Identyfikator obiektu wskazanego w przeglądarce wyboru (klucz bieżącego obiektu jej zbioru danych); bez wskazanego: null.
        /// </summary>
        public long? FocusedValue()
        {
            object id = DataSet == null ? null : DataSet.CurrentId;
            if (id == null || id is DBNull)
                return null;
            return Convert.ToInt64(id);
        }
    }
}
