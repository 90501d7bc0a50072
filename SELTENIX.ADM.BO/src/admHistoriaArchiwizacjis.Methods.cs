using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;

namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacjis
    {
        #region Methods

        #endregion
    }
}
