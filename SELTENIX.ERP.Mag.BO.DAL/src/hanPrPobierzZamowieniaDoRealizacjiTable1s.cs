/*
 * Holds hanPrPobierzZamowieniaDoRealizacjiTable1 items in a CSLA ReadOnlyListBase. The constructor
 * clears IsReadOnly, so items can be added until something sets it again.
 */
using System;

using Csla;
using Csla.Data;
using Csla.Serialization;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    [Serializable()]
    public class hanPrPobierzZamowieniaDoRealizacjiTable1s : ReadOnlyListBase<hanPrPobierzZamowieniaDoRealizacjiTable1s, hanPrPobierzZamowieniaDoRealizacjiTable1>
    {
        public hanPrPobierzZamowieniaDoRealizacjiTable1s () : base()
        {
            IsReadOnly = false;
        }
    }
}
