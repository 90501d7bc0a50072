using System;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Kolumna pliku CSV: nazwa z nagłówka (FieldName) i typ, w jakim kolumna trafia do tabeli (FieldType).
    /// </summary>
    [Serializable]
    public class FieldOperator
    {
        public string FieldName { get; set; }
        public Type FieldType { get; set; }
    }
}
