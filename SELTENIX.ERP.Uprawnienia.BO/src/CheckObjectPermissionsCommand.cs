using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    [Serializable]
    public class CheckObjectPermissionsCommand : Csla.CommandBase
    {
        #region Właściwości
        public Type BoType { get; set; }
        public object[] uids { get; set; }
        public String ActionName { get; set; }
        public MultiAccessResult Result { get; set; }        

        #endregion
        #region Metody

        protected override void DataPortal_Execute()
        {                        
            Result = PermissionsProvider.StaticCheckPermissionsForObjects(BoType, uids, ActionName);
        }

        #endregion
    }
}
