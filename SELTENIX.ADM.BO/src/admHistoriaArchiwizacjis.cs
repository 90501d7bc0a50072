using System;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;

namespace SELTENIX.ADM.BO
{
    [Serializable()]
    public partial class admHistoriaArchiwizacjis : BLBase<admHistoriaArchiwizacjis, admHistoriaArchiwizacji>, SELTENIX.Core.Interfaces.ISavableExtended, SELTENIX.Core.Interfaces.IChildParentMember
    {
        #region Custom Commands



        #endregion
    }
}
