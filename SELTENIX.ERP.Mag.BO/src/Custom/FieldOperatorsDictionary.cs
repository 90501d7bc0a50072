using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Kolumny pliku CSV po nazwie z nagłówka (zob. <see cref="DataTableCreatorFromCsv"/>).
    /// </summary>
    [Serializable]
    public class FieldOperatorsDictionary : Dictionary<string, FieldOperator>
    {
        public void AddFieldOperator(FieldOperator fieldOperator)
        {
            this[fieldOperator.FieldName] = fieldOperator;
        }
    }
}
