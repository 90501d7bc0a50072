/*
 * Builds eight global search services, one each for konKontrahent, towTowar, hanDokumentHandlowy,
 * magDokumentMagazynowy, hanDokumentFinansowy, konKontakt, hanZamowienie and hanRozrachunek, and
 * adds them to Cops.Registry.SearchServices. Each factory method pairs a nested
 * FullTextQuerySettings subclass, which holds the SQL, the searchable columns and the permission
 * columns, with a query engine. It also sets a localized caption and icon, a markup builder that
 * renders each result row, and an Execute action that opens the chosen row by its key.
 * RegisterSearchServices is the only entry point, and it calls all eight factories in a fixed
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;


using SELTENIX.Core.Controls.AutoComplete;

using SELTENIX.ERP.Mag.BO;

using BS=SELTENIX.ERP.Mag.BO.Simple;
using B=SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.SearchServices
{
    /// <summary>
    /// Each factory is private and is used only by RegisterSearchServices at the end of the class,
    /// while the nested query classes are public so the engine can use them.
    /// </summary>
    internal static class StandardServices
    {
        /// <summary>
        /// Wires a SearchService for towTowar: an engine over TowarQuery, a caption and image for
        /// the type, a markup of three prompted fields per hit, and an action that opens the hit by
        /// IdTowaru. The other seven factories repeat these steps and change only the type, the
        /// query class, the shown columns and the key column; the konKontrahent one also sets a
        /// query parameter.
        /// </summary>
        static SearchService MakeTowarSearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.towTowar);

            // The engine is built once per service from the type and a new TowarQuery, so every
            // search run through this service uses the same settings object.
            var query = Lookups.Common.MakeQueryEngine(t, new TowarQuery());
            // The caption comes from the localization key BusinessTypeName1 with the type name
            // passed as the second argument. It serves both as the service's ObjectNameKey and as
            // the key on each composite result element.
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            // The image is resolved once here from category Bo1 and the type name, then captured
            // by the builder lambda below, so every result element gets this same image object.
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            // The column list stays empty and is assigned to ResultsColumnsConfiguration, so no
            // result columns are configured; a hit's visible text comes from GetDisplayTextTagged
            // instead.
            var cc = new List<ColumnSettings>()
            {
            };

            // The builder ignores its argument c and returns a new element on each call, always
            // with the BusinessObject family, the localized caption and the shared image.
            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            // mib gathers prompted fields in two groups, Head and Small. The GetDisplayTextTagged
            // lambda captures it, so what is added here decides what every hit shows.
            var mib = new MarkupInfoBuilder();

            // Each prompt reads a column by name from the result row o. These names (Nazwa,
            // Indeks, Tagi) must stay in TowarQuery.MainSelectString for the reads to find values.
            mib.Head.AddPrompted("Nazwa", o => o.Get<String>("Nazwa"));
            mib.Small.AddPrompted("Indeks", o => o.Get<String>("Indeks"));
            // Tagi comes from a left join, so a product with no matching tagInterHoryzontalny row
            // yields null for this field.
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            // Display text is built per row from that row and the passed text by the one mib
            // shared across all calls.
            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // Choosing a hit passes towTowar and the row's IdTowaru to
            // BusinessOperationsScope.BeginExecute, with null as the third argument and
            // AsyncArgs.EmptyHandler as the callback, so nothing here reacts when the call
            // finishes. IdTowaru must remain in the select list for this key to be read.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(towTowar),
                    o.Get<Object>("IdTowaru"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// The attribute ties this query class to Read permission on towTowar, and
        /// PermissionObjectUidColumnName below names the id column used with it.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class TowarQuery : FullTextQuerySettings
        {
            public TowarQuery()
            {
                // top (12) caps each run at twelve rows. No AfterWhere sets an order, so the query
                // does not fix which twelve matches come back. The tag join restricts
                // tagInterHoryzontalny to one fixed TableId and matches its Id to IdTowaru, and
                // both tables are read with nolock.
                MainSelectString =@"Select top (12)
     towTowar.IdTowaru, towTowar.Nazwa, towTowar.Indeks, IdStawkiVatZakupu, IdStawkiVatSprzedazy
    ,tagInterHoryzontalny.Tagi
    from [dbo].[towTowar] with (nolock)
    left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=2 and tagInterHoryzontalny.Id=towTowar.IdTowaru
    ";
                // The search text is matched against these three qualified columns, and the tags
                // come from the joined table.
                WhereColumnNames = new String[] { "towTowar.Nazwa", "towTowar.Indeks", "tagInterHoryzontalny.Tagi" };
                // StaticWhere holds on every run whatever the user types, so a product with
                // IdTowaru 0 or -1 is never returned.
                StaticWhere = "towTowar.IdTowaru > 0";
                PermissionObjectUidColumnName="towTowar.IdTowaru";
            }
        }

        /// <summary>
        /// Same construction as the towTowar service, for hanDokumentHandlowy: Numer heads the
        /// markup, the date, NazwaKontrahenta, NipKontrahenta and Tagi go in the small group, and
        /// IdDokumentu opens the document.
        /// </summary>
        static SearchService MakeDokumentHandlowySearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.hanDokumentHandlowy);

            // DokumentHandlowyQuery is created once and shared by every run of this engine.
            var query = Lookups.Common.MakeQueryEngine(t, new DokumentHandlowyQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            mib.Head.AddPrompted("Numer", o => o.Get<String>("Numer"));
            // DateTime.ToString() with no format uses the current culture, so the shown date
            // follows the user's regional settings.
            mib.Small.AddPrompted("Data", o => o.Get<DateTime>("DataWystawienia").ToString());
            mib.Small.AddPrompted("NazwaKontrahenta", o => o.Get<String>("NazwaKontrahenta"));
            mib.Small.AddPrompted("NipKontrahenta", o => o.Get<String>("NipKontrahenta"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // The key is read from IdDokumentu, which must stay in DokumentHandlowyQuery's select
            // list.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(hanDokumentHandlowy),
                    o.Get<Object>("IdDokumentu"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on hanDokumentHandlowy gates this query, and the row id column and three
        /// parent foreign keys are given below.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class DokumentHandlowyQuery : FullTextQuerySettings
        {
            public DokumentHandlowyQuery()
            {
                // Rows are capped at twelve, and AfterWhere orders them by DataWystawienia
                // descending, so a run returns the twelve newest matches. Uwagi is selected and
                // searchable but not shown in the markup.
                MainSelectString =@"select  top (12)
      hanDokumentHandlowy.IdDokumentu, hanDokumentHandlowy.Numer, hanDokumentHandlowy.DataWystawienia,hanDokumentHandlowy.NazwaKontrahenta,hanDokumentHandlowy.NipKontrahenta,hanDokumentHandlowy.Uwagi
      ,tagInterHoryzontalny.Tagi
      from hanDokumentHandlowy
      left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=4 and tagInterHoryzontalny.Id=hanDokumentHandlowy.IdDokumentu";
                // These six names are the search targets, and Tagi resolves to the joined tag
                // table.
                WhereColumnNames = new String[] { "Numer", "NazwaKontrahenta", "NipKontrahenta", "MiejscowoscKontrahenta", "Uwagi", "Tagi" };
                // The ORDER BY goes after the WHERE clause; without it, the top (12) cut would not
                // keep the newest documents.
                AfterWhere="Order by hanDokumentHandlowy.DataWystawienia desc";
                PermissionObjectUidColumnName="hanDokumentHandlowy.IdDokumentu";
                // Each ParentPermissionSpecification pairs a parent business type with the column
                // in this row that refers to it; three parents are listed here: location,
                // counterparty and document type.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.hanLokalizacja",
                        ForeignKeyColumnName = "hanDokumentHandlowy.IdLokalizacjiSprzedazy"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent",
                        ForeignKeyColumnName = "hanDokumentHandlowy.IdKontrahenta"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.wspTypDokumentu",
                        ForeignKeyColumnName = "hanDokumentHandlowy.IdTypuDokumentu"
                    }
                };
            }
        }

        /// <summary>
        /// Same construction for hanRozrachunek, which shows Numer, the date, Uwagi and Tagi and
        /// opens by IdRozrachunku.
        /// </summary>
        static SearchService MakeRozrachunekSearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.hanRozrachunek);

            // RozrachunekQuery is built once and kept by the engine.
            var query = Lookups.Common.MakeQueryEngine(t, new RozrachunekQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            mib.Head.AddPrompted("Numer", o => o.Get<String>("Numer"));
            mib.Small.AddPrompted("Data", o => o.Get<DateTime>("DataWystawienia").ToString());
            // Unlike the document services, this markup shows Uwagi, which RozrachunekQuery
            // selects.
            mib.Small.AddPrompted("Uwagi", o => o.Get<String>("Uwagi"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // IdRozrachunku is the key passed to BeginExecute, so it must remain a selected
            // column.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(hanRozrachunek),
                    o.Get<Object>("IdRozrachunku"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on hanRozrachunek applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(hanRozrachunek), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class RozrachunekQuery : FullTextQuerySettings
        {
            public RozrachunekQuery()
            {
                // The tag join's TableId is computed in the database by dbo.sysFnTableId from the
                // table name rather than written as a literal. As with the other dated queries,
                // only the twelve newest rows by DataWystawienia are kept.
                MainSelectString =@"select  top (12)
      hanRozrachunek.IdRozrachunku, hanRozrachunek.Numer, hanRozrachunek.DataWystawienia, hanRozrachunek.Uwagi
      ,tagInterHoryzontalny.Tagi
      from hanRozrachunek with (nolock)
      left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=dbo.sysFnTableId('hanRozrachunek') and tagInterHoryzontalny.Id=hanRozrachunek.IdRozrachunku";
                // Only Numer, Uwagi and Tagi are searched here; the settlement has no counterparty
                // name or NIP columns in its select.
                WhereColumnNames = new String[] { "Numer", "Uwagi", "Tagi" };
                // Descending date order makes top (12) keep the most recent settlements.
                AfterWhere="Order by hanRozrachunek.DataWystawienia desc";
                PermissionObjectUidColumnName="hanRozrachunek.IdRozrachunku";
                // A single parent entry covers IdPodmiotu.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        // One string names three business types separated by commas, all tied to
                        // the same IdPodmiotu column.
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent,SELTENIX.ERP.Mag.BO.praPracownik,SELTENIX.ERP.Mag.BO.sloUrzad",
                        ForeignKeyColumnName = "hanRozrachunek.IdPodmiotu"
                    }
                };
            }
        }

        /// <summary>
        /// Same construction for magDokumentMagazynowy, with the same five markup fields as the
        /// trade-document service, opened by IdDokumentu.
        /// </summary>
        static SearchService MakeDokumentMagazynowySearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.magDokumentMagazynowy);

            // DokumentMagazynowyQuery is built once per service.
            var query = Lookups.Common.MakeQueryEngine(t, new DokumentMagazynowyQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            // Numer is the head line, and the date, counterparty name, NIP and tags follow in the
            // small group.
            mib.Head.AddPrompted("Numer", o => o.Get<String>("Numer"));
            mib.Small.AddPrompted("Data", o => o.Get<DateTime>("DataWystawienia").ToString());
            mib.Small.AddPrompted("NazwaKontrahenta", o => o.Get<String>("NazwaKontrahenta"));
            mib.Small.AddPrompted("NipKontrahenta", o => o.Get<String>("NipKontrahenta"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // The key column is named IdDokumentu, as in the trade-document service, but it is
            // paired here with magDokumentMagazynowy.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(magDokumentMagazynowy),
                    o.Get<Object>("IdDokumentu"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on magDokumentMagazynowy applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(magDokumentMagazynowy), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class DokumentMagazynowyQuery : FullTextQuerySettings
        {
            public DokumentMagazynowyQuery()
            {
                // At most twelve rows come back, newest first by DataWystawienia, and the tags
                // come from a left join on a fixed TableId.
                MainSelectString =@"select  top (12)
      magDokumentMagazynowy.IdDokumentu, magDokumentMagazynowy.Numer, magDokumentMagazynowy.DataWystawienia,magDokumentMagazynowy.NazwaKontrahenta ,magDokumentMagazynowy.NipKontrahenta,magDokumentMagazynowy.Uwagi
      ,tagInterHoryzontalny.Tagi
      from magDokumentMagazynowy with (nolock)
      left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=7 and tagInterHoryzontalny.Id=magDokumentMagazynowy.IdDokumentu";
                // These six columns are the search targets, matching the list in the
                // trade-document query.
                WhereColumnNames = new String[] { "Numer", "NazwaKontrahenta", "NipKontrahenta", "MiejscowoscKontrahenta", "Uwagi", "Tagi" };
                // The descending date order decides which twelve documents survive the top cut.
                AfterWhere="Order by magDokumentMagazynowy.DataWystawienia desc";
                PermissionObjectUidColumnName="magDokumentMagazynowy.IdDokumentu";
                // Two parents are listed: the counterparty through IdKontrahenta and the document
                // type through IdTypuDokumentu.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent",
                        ForeignKeyColumnName = "magDokumentMagazynowy.IdKontrahenta"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.wspTypDokumentu",
                        ForeignKeyColumnName = "magDokumentMagazynowy.IdTypuDokumentu"
                    }
                };
            }
        }

        /// <summary>
        /// Same construction for hanDokumentFinansowy, except that the small group shows payer
        /// columns (NazwaPlatnika, NipPlatnika) instead of counterparty ones.
        /// </summary>
        static SearchService MakeDokumentFinansowySearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.hanDokumentFinansowy);

            // DokumentFinansowyQuery is built once per service.
            var query = Lookups.Common.MakeQueryEngine(t, new DokumentFinansowyQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            mib.Head.AddPrompted("Numer", o => o.Get<String>("Numer"));
            mib.Small.AddPrompted("Data", o => o.Get<DateTime>("DataWystawienia").ToString());
            // The payer columns must match the names in DokumentFinansowyQuery's select list.
            mib.Small.AddPrompted("NazwaPlatnika", o => o.Get<String>("NazwaPlatnika"));
            mib.Small.AddPrompted("NipPlatnika", o => o.Get<String>("NipPlatnika"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // The document opens by IdDokumentu with the hanDokumentFinansowy type.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(hanDokumentFinansowy),
                    o.Get<Object>("IdDokumentu"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on hanDokumentFinansowy applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(hanDokumentFinansowy), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class DokumentFinansowyQuery : FullTextQuerySettings
        {
            public DokumentFinansowyQuery()
            {
                // At most twelve rows come back, newest first, with the tags joined by a fixed
                // TableId.
                MainSelectString =@"select  top (12)
         hanDokumentFinansowy.IdDokumentu, hanDokumentFinansowy.Numer, hanDokumentFinansowy.DataWystawienia, hanDokumentFinansowy.NazwaPlatnika, hanDokumentFinansowy.NipPlatnika, hanDokumentFinansowy.Uwagi
         ,tagInterHoryzontalny.Tagi
         from hanDokumentFinansowy with (nolock)
         left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=5 and tagInterHoryzontalny.Id=hanDokumentFinansowy.IdDokumentu";
                // The search uses the payer columns in place of the counterparty ones used by the
                // other document queries.
                WhereColumnNames = new String[] { "Numer", "NazwaPlatnika", "NipPlatnika", "MiejscowoscPlatnika", "Uwagi", "Tagi" };
                AfterWhere="Order by hanDokumentFinansowy.DataWystawienia desc";
                PermissionObjectUidColumnName="hanDokumentFinansowy.IdDokumentu";
                // Three parent entries are listed: the subject, the document type and the cash
                // register column IdKasy.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        // As in RozrachunekQuery, one comma-separated string names three types for
                        // the single IdPodmiotu column.
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent,SELTENIX.ERP.Mag.BO.praPracownik,SELTENIX.ERP.Mag.BO.sloUrzad",
                        ForeignKeyColumnName = "hanDokumentFinansowy.IdPodmiotu"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.wspTypDokumentu",
                        ForeignKeyColumnName = "hanDokumentFinansowy.IdTypuDokumentu"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.finKasa",
                        ForeignKeyColumnName = "hanDokumentFinansowy.IdKasy"
                    }
                };
            }
        }

        /// <summary>
        /// Same construction for konKontrahent, with one extra step: the query engine gets a
        /// handler that fills the current user id before each run.
        /// </summary>
        static SearchService MakeKontrahentSearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.konKontrahent);

            // The handler attached next runs on OnBeforeQueryStarted, so @idUzytkownika is read
            // from Ops.CurrentSession at query time rather than fixed when the service is
            // registered.
            var query = Lookups.Common.MakeQueryEngine(t, new KontrahentQuery());
            // The pinned marker is the favourites of the user who searches.
            query.OnBeforeQueryStarted += (o, e) => query.Parameters["@idUzytkownika"] = Ops.CurrentSession.UserIdInt;
            // The caption and image are resolved once, as in the other factories.
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            // Nazwa heads the markup, and NIP, Miejscowosc and Tagi follow in the small group; the
            // Przypiete column that the query selects is not rendered.
            mib.Head.AddPrompted("Nazwa", o => o.Get<String>("Nazwa"));
            mib.Small.AddPrompted("Nip", o => o.Get<String>("NIP"));
            mib.Small.AddPrompted("Miejscowosc", o => o.Get<String>("Miejscowosc"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // The counterparty opens by IdKontrahenta.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(konKontrahent),
                    o.Get<Object>("IdKontrahenta"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on konKontrahent applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(konKontrahent), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class KontrahentQuery : FullTextQuerySettings
        {
            public KontrahentQuery()
            {
                // Przypiete is '*' when a tagUlubioneElementy row exists for this user and row,
                // and an empty string otherwise. @idUzytkownika is not set in the SQL, so it
                // relies on the OnBeforeQueryStarted handler. wspAdres is left-joined, so
                // Miejscowosc is null for a counterparty without an address.
                MainSelectString =@"select  top (12)
    konKontrahent.IdKontrahenta, konKontrahent.Nazwa, konKontrahent.Nip, wspAdres.Miejscowosc
    ,tagInterHoryzontalny.Tagi
    ,case when tagUlubioneElementy.Id is not null then '*' else '' end Przypiete
    from dbo.konKontrahent with (nolock)
    left join wspAdres with (nolock) on konKontrahent.IdAdresu = wspAdres.IdAdresu
    left join tagUlubioneElementy with (nolock) on tagUlubioneElementy.IdUzytkownika=@idUzytkownika and tagUlubioneElementy.TableId=1 and konKontrahent.IdKontrahenta=tagUlubioneElementy.Id
    left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=1 and tagInterHoryzontalny.Id=konKontrahent.IdKontrahenta
    ";
                // The case expression appears in full because a select-list alias such as
                // Przypiete cannot be used in a SQL WHERE clause; listing it lets the search text
                // be matched against the '*' marker.
                WhereColumnNames = new String[] { "Nazwa", "NIP", "Miejscowosc", "Tagi", "(case when tagUlubioneElementy.Id is not null then '*' else '' end)" };
                // Rows with IdKontrahenta of zero or below are excluded from every run.
                StaticWhere = "konKontrahent.IdKontrahenta > 0";
                PermissionObjectUidColumnName="konKontrahent.IdKontrahenta";
                // Two parents are listed: the counterparty group through IdGrupy and an employee
                // through IdOpiekuna.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        // Each ContextName is a fully qualified business type name, and each is
                        // paired with a konKontrahent column.
                        ContextName = "SELTENIX.ERP.Mag.BO.konGrupaKontrahenta",
                        ForeignKeyColumnName = "konKontrahent.IdGrupy"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.praPracownik",
                        ForeignKeyColumnName = "konKontrahent.IdOpiekuna"
                    }
                };
            }
        }
        /// <summary>
        /// Same construction for hanZamowienie, which shows Numer, the date, the counterparty name,
        /// NIP and tags, and opens by IdZamowienia.
        /// </summary>
        static SearchService MakeZamownienieSearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.hanZamowienie);

            // ZamownienieQuery is built once per service.
            var query = Lookups.Common.MakeQueryEngine(t, new ZamownienieQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            mib.Head.AddPrompted("Numer", o => o.Get<String>("Numer"));
            mib.Small.AddPrompted("Data", o => o.Get<DateTime>("DataWystawienia").ToString());
            mib.Small.AddPrompted("NazwaKontrahenta", o => o.Get<String>("NazwaKontrahenta"));
            mib.Small.AddPrompted("NipKontrahenta", o => o.Get<String>("NipKontrahenta"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // IdZamowienia must stay in the select list, because it is the key handed to
            // BeginExecute.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(hanZamowienie),
                    o.Get<Object>("IdZamowienia"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on hanZamowienie applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(hanZamowienie), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class ZamownienieQuery : FullTextQuerySettings
        {
            public ZamownienieQuery()
            {
                // At most twelve rows come back, newest first by DataWystawienia, with a
                // fixed-TableId tag join.
                MainSelectString =@"select  top (12)
      hanZamowienie.IdZamowienia, hanZamowienie.Numer, hanZamowienie.DataWystawienia, hanZamowienie.NazwaKontrahenta,hanZamowienie.NipKontrahenta,hanZamowienie.Uwagi
      ,tagInterHoryzontalny.Tagi
      from hanZamowienie with (nolock)
      left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=6 and tagInterHoryzontalny.Id=hanZamowienie.IdZamowienia";
                // These six columns are the search targets, matching the other counterparty-based
                // document queries.
                WhereColumnNames = new String[] { "Numer", "NazwaKontrahenta", "NipKontrahenta", "MiejscowoscKontrahenta", "Uwagi", "Tagi" };
                AfterWhere="Order by hanZamowienie.DataWystawienia desc";
                PermissionObjectUidColumnName="hanZamowienie.IdZamowienia";
                // Two parents are listed: the counterparty and the document type.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent",
                        ForeignKeyColumnName = "hanZamowienie.IdKontrahenta"
                    },
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.wspTypDokumentu",
                        ForeignKeyColumnName = "hanZamowienie.IdTypuDokumentu"
                    }
                };
            }
        }

        /// <summary>
        /// Same construction for konKontakt, which shows Nazwa, then Imie, Nazwisko and Tagi, and
        /// opens by IdKontaktu.
        /// </summary>
        static SearchService MakeKontaktSearchService()
        {
            var ss = new SearchService();

            var t = typeof(B.konKontakt);

            // KontaktQuery is built once per service.
            var query = Lookups.Common.MakeQueryEngine(t, new KontaktQuery());
            var typeCaption = Cops.Localization.LocalizeString("BusinessTypeName1", t.Name);
            var image = Cops.Ui.GetImage(Cops.Ui.GetAssociatedImageName("Bo1",t.Name));

            ss.QueryEngine=query;

            ss.ObjectNameKey=typeCaption;
            ss.ObjectFamily=QueriedObjectFamily.BusinessObject;

            var cc = new List<ColumnSettings>()
            {
            };

            ss.CompositeElementBuilder = c =>
            new CompositeQueryResultElement()
            {
                ObjectFamily = QueriedObjectFamily.BusinessObject,
                ObjectNameKey = typeCaption,
                Image = image
            };

            var mib = new MarkupInfoBuilder();

            // The prompt names match the columns selected in KontaktQuery.
            mib.Head.AddPrompted("Nazwa", o => o.Get<String>("Nazwa"));
            mib.Small.AddPrompted("Imie", o => o.Get<String>("Imie"));
            mib.Small.AddPrompted("Nazwisko", o => o.Get<String>("Nazwisko"));
            mib.Small.AddPrompted("Tagi", o => o.Get<String>("Tagi"));

            ss.GetDisplayTextTagged = (o, text) => 
                mib.ProduceFor(o, text);

            ss.ResultsColumnsConfiguration=cc;
            // The contact opens by IdKontaktu with the konKontakt type.
            ss.Execute = o =>
                SELTENIX.Core.Client.Business.Scopes.BusinessOperationsScope.BeginExecute(
                    typeof(konKontakt),
                    o.Get<Object>("IdKontaktu"),
                    null,
                    AsyncArgs.EmptyHandler);

            return ss;
        }

        /// <summary>
        /// Read permission on konKontakt applies to this query.
        /// </summary>
        [PermissionsBusinessAttribute(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class KontaktQuery : FullTextQuerySettings
        {
            public KontaktQuery()
            {
                // There is no AfterWhere and no StaticWhere, so any twelve matching rows may be
                // returned, in an order the query does not fix, and no id filter applies.
                MainSelectString =@"select  top (12)
      konKontakt.IdKontaktu, konKontakt.Nazwa, konKontakt.Imie, konKontakt.Nazwisko 
     ,tagInterHoryzontalny.Tagi
      from dbo.konKontakt with (nolock)
      left join tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=3 and tagInterHoryzontalny.Id=konKontakt.IdKontaktu";
                // The search covers the name, first name, surname and tags.
                WhereColumnNames = new String[] { "Nazwa", "Imie", "Nazwisko", "Tagi" };
                PermissionObjectUidColumnName="konKontakt.IdKontaktu";
                // One parent is listed: the contact's IdPodmiotu, tied to konKontrahent.
                ParentPermissions = new ParentPermissionSpecification[]
                {
                    new ParentPermissionSpecification()
                    {
                        ContextName = "SELTENIX.ERP.Mag.BO.konKontrahent",
                        ForeignKeyColumnName = "konKontakt.IdPodmiotu"
                    }
                };
            }
        }

        /// <summary>
        /// Builds each of the eight services and adds it to Cops.Registry.SearchServices in the
        /// order shown, beginning with konKontrahent and ending with hanRozrachunek.
        /// </summary>
        public static void RegisterSearchServices()
        {
            // ss is reused for each service in turn; each factory call returns a new instance, so
            // the registry keeps a separate object for each.
            SearchService ss = null;

            // Building the konKontrahent service also attaches its parameter handler before it
            // reaches the registry.
            ss = MakeKontrahentSearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeTowarSearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeDokumentHandlowySearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeDokumentMagazynowySearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeDokumentFinansowySearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeKontaktSearchService();
            Cops.Registry.SearchServices.Add(ss);

            ss = MakeZamownienieSearchService();
            Cops.Registry.SearchServices.Add(ss);

            // The hanRozrachunek service is the last one built and registered.
            ss = MakeRozrachunekSearchService();
            Cops.Registry.SearchServices.Add(ss);
        }
    }
}
