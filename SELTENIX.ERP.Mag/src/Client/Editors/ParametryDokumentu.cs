/*
 * A CSLA business object holds three registered properties: a SposobLiczeniaCenEnum, a towTypCeny
 * and an int IdTypuCeny. Each is read and written through GetProperty/SetProperty, so changes go
 * through CSLA's managed fields. Alongside it, a plain class pairs a SposobLiczeniaCenEnum value
 * with a Nazwa string.
 */
using Csla.Rules;
using Csla.Validation;
using Csla;
using Csla.Core;
using Csla.Server;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    /// <summary>
    /// A plain mutable pair with no validation; Nazwa stays null until it is set.
    /// </summary>
    class SposobLiczeniaCen
    {
        private SposobLiczeniaCenEnum _SposobLiczeniaCenEnum;

        public SposobLiczeniaCenEnum SposobLiczeniaCenEnum
        {
            get { return _SposobLiczeniaCenEnum; }
            set { _SposobLiczeniaCenEnum = value; }
        }
        private string _Nazwa;

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }
    }

    /// <summary>
    /// Values live in CSLA-managed fields rather than private ones and read as type defaults until
    /// set, for example 0 for IdTypuCeny.
    /// </summary>
    class ParametryDokumentu : BusinessBase<ParametryDokumentu>
    {
        public static PropertyInfo<SposobLiczeniaCenEnum> SposobLiczeniaCenProperty = RegisterProperty<SposobLiczeniaCenEnum>(typeof(ParametryDokumentu), new PropertyInfo<SposobLiczeniaCenEnum>("SposobLiczeniaCen"));
        public SELTENIX.ERP.Mag.BO.SposobLiczeniaCenEnum SposobLiczeniaCen
        {
            get { return GetProperty(SposobLiczeniaCenProperty); }
            set { SetProperty(SposobLiczeniaCenProperty, value); }
        }

        public static PropertyInfo<towTypCeny> towTypCenyProperty = RegisterProperty<towTypCeny>(typeof(ParametryDokumentu), new PropertyInfo<towTypCeny>("towTypCeny"));
        public SELTENIX.ERP.Mag.BO.towTypCeny towTypCeny
        {
            get { return GetProperty(towTypCenyProperty); }
            set { SetProperty(towTypCenyProperty, value); }
        }

        /// <summary>
        /// This is stored independently of towTypCeny, so setting one does not update the other.
        /// </summary>
        public static PropertyInfo<int> IdTypuCenyProperty = RegisterProperty<int>(typeof(ParametryDokumentu), new PropertyInfo<int>("IdTypuCeny"));
        public int IdTypuCeny
        {
            get { return GetProperty(IdTypuCenyProperty); }
            set { SetProperty(IdTypuCenyProperty, value); }
        }
    }
}
