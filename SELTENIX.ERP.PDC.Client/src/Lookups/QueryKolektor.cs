/*
 * Full-text lookup query over the pdcKolektor table that returns each collector's IdKolektora and
 * Nazwa, available to users with View permission on pdcKolektor.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.PDC.BO;


namespace SELTENIX.ERP.PDC.Client.Lookups
{
    [PermissionsBusiness(BoType = typeof(pdcKolektor), ActionEnum = PermissionBusinessActionEnum.View)]
    public class QueryKolektor : FullTextQuerySettings
    {
       public QueryKolektor()
       {
          MainSelectString = "select IdKolektora, Nazwa from .[dbo].[pdcKolektor]";
          // Only Nazwa is listed for matching, so searches match on the name while IdKolektora is
          // just returned.
          WhereColumnNames = new string[] {"Nazwa"};
       }
    }

}
