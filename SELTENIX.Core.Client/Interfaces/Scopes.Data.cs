using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IDataSet
    {
        /// <summary>Typ obiektów danych (typ biznesowy zakresu).</summary>
        Type DataType { get; }
    }

    public partial interface IDataOperator
    {
        /// <summary>Zgłaszane przed każdym pobraniem wszystkich danych listy (można w nim zmienić zapytanie).</summary>
        event EventHandler BeforeFetchAll;
    }

}
