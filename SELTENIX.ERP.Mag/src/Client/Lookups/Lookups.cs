/*
 * Full-text lookup query settings, each tied by its attribute to read permission on one business
 * type. Each constructor sets the SELECT whose rows feed the lookup and an optional fixed filter.
 * It also sets the columns that typed text is matched against. All but the first also name the id
 * column used to check permission per row.
 */
#region Generowany automatycznie kod. Nie zmieniaj zawartości tego pliku.
using System.Linq;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Data.Common;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    [PermissionsBusiness(BoType = typeof(finTrescDokumentuWindykacyjnego), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class finTrescDokumentuWindykacyjnegoFullTextQuery : FullTextQuerySettings
    {
        public finTrescDokumentuWindykacyjnegoFullTextQuery()
        {
            MainSelectString = "select IdTresci,Nazwa from [dbo].[finTrescDokumentuWindykacyjnego]";
            StaticWhere =null;
            // Typed text is matched only against Nazwa; IdTresci is returned but not searched.
            WhereColumnNames = new string[] { "Nazwa" };
        }
    }
    [PermissionsBusiness(BoType = typeof(finWaluta), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class finWalutaFullTextQuery : FullTextQuerySettings
    {
        public finWalutaFullTextQuery()
        {
            MainSelectString = "select IdWaluty,Symbol from [dbo].[finWaluta]";
            StaticWhere =null;
            WhereColumnNames = new string[] {"Symbol"};
            // Permission is checked against each row's IdWaluty.
            PermissionObjectUidColumnName = "IdWaluty";
        }
    }
    [PermissionsBusiness(BoType = typeof(finWaluta), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class finWalutaBezBazowejFullTextQuery : FullTextQuerySettings
    {
        public finWalutaBezBazowejFullTextQuery()
        {
            MainSelectString = "select IdWaluty,Symbol from [dbo].[finWaluta]";
            // Same query as finWalutaFullTextQuery, narrowed to rows where CzyWalutaBazowa is 0.
            StaticWhere = @"CzyWalutaBazowa=0";
            WhereColumnNames = new string[] {"Symbol"};

            // Permissions are looked up under the full type name of finWaluta.
            PermissionContextName = typeof (finWaluta).FullName;
            PermissionObjectUidColumnName = "IdWaluty";
        }
    }
    [PermissionsBusiness(BoType = typeof(hanLokalizacja), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class hanLokalizacjaQuery : FullTextQuerySettings
    {
            public hanLokalizacjaQuery()
            {
                MainSelectString = @"
        select IdLokalizacji,NazwaKrotka, Symbol
        from [dbo].[hanLokalizacja]";
                StaticWhere = null;
                // Typed text can match either the short name or the symbol.
                WhereColumnNames = new string[] { "NazwaKrotka", "Symbol" };
                // Unlike the currency queries, the id column here is qualified with the table
                // name.
                PermissionObjectUidColumnName = "hanLokalizacja.IdLokalizacji";
            }
    }
    [PermissionsBusiness(BoType = typeof(sloTypMarza), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class QueryTypMarza:FullTextQuerySettings
    {
        public QueryTypMarza()
        {
            MainSelectString = @"
select IdTypuMarza, Nazwa from [dbo].[sloTypMarza]";
            // StaticWhere is not set here, so it keeps whatever value the base class gives it.
            WhereColumnNames = new string[] { "Nazwa" };
            PermissionObjectUidColumnName = "sloTypMarza.IdTypuMarza";
        }
    }
}

#endregion // Generowany automatycznie kod. Nie zmieniaj zawartości tego pliku.
