/*
 * Defines the SQL that autocomplete lookups run for calendars, Google accounts and users. Each
 * full-text class selects an id and a display column, and searches only in the display column. The
 * SelectByIdQuerySettings fields fetch that same display column for one id given through the {0}
 * placeholder. They suit StandardLookupAdapter's QuerySettings and SelectByIdQuerySettings fields.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
    public static class StandardQuerySettings
    {
        public static SelectByIdQuerySettings crmKalendarzByUidQuery = new SelectByIdQuerySettings(@"select Nazwa from .[dbo].[crmKalendarz] where IdKalendarza={0}");

        public static SelectByIdQuerySettings crmKontoGoogleByUidQuery = new SelectByIdQuerySettings(@"select NazwaKonta from .[dbo].[crmKontoGoogle] where IdKonta={0}");

        public static SelectByIdQuerySettings uprUzytkownikByUidQuery = new SelectByIdQuerySettings(@"select Login from .[dbo].[uprUzytkownik] where IdUzytkownika={0}");
    }

    /// <summary>
    /// The attribute ties the query to Read access on the crmKalendarz business type.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(crmKalendarz), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class crmKalendarzQuery : FullTextQuerySettings
    {
        public crmKalendarzQuery()
        {
            MainSelectString = @"select IdKalendarza, Nazwa from [dbo].[crmKalendarz]";

            // Only Nazwa is searched, while IdKalendarza comes back as the key.
            WhereColumnNames = new String[] { "Nazwa" };
        }
    }

    [PermissionsBusiness(BoType = typeof(crmKontoGoogle), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class crmKontoGoogleQuery : FullTextQuerySettings
    {
        public crmKontoGoogleQuery()
        {
            MainSelectString = @"select IdKonta, NazwaKonta from [dbo].[crmKontoGoogle]";

            WhereColumnNames = new String[] { "NazwaKonta" };
        }
    }

    [PermissionsBusiness(BoType = typeof(uprUzytkownik), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class uprUzytkownikQuery : FullTextQuerySettings
    {
        public uprUzytkownikQuery()
        {
            MainSelectString = @"select IdUzytkownika, Login from [dbo].[uprUzytkownik]";

            WhereColumnNames = new String[] { "Login" };
        }
    }
}
