/*
 * Builds, once and on first use, an in-memory description of six sta tables and the links between
 * them. Each Table gets its columns in declared order plus a name-keyed dictionary holding the
 * same Column objects, and is then registered in a map from its class Type to the Table. That map
 * is filled only after every table exists, because the link step that follows finds each related
 * table through it. Each link is then recorded from both ends: as a Masters entry on the table
 * holding the referencing column and as a Details entry on the table it points to. Types shares
 * that map and triggers the build through Tables when first read.
 */
namespace SELTENIX.ERP.Sta.BO.Schemas
{
    using System.Collections.Generic;
    using SELTENIX.Core.Interfaces.Schema;

    /// <summary>
    /// Static holder for the cached schema; all state lives in the two static fields, so every
    /// caller in the process sees the same Table instances.
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Cache behind Tables; null means the schema has not been built yet (or was reset through
        /// the setter), and the next read of Tables rebuilds everything, including _Types.
        /// </summary>
        private static List<Table> _Tables;
        /// <summary>
        /// The getter either returns the cached list or runs the whole build below, which ends with
        /// every table's Columns, ColumnsDictionary, Masters and Details assigned.
        /// </summary>
        public static List<Table> Tables
        {
            get
            {
                // Once the list exists, later reads return the same instance with no rebuild, so
                // changes made to it by callers persist.
                if (_Tables != null)
                	return _Tables;
                // The list is assigned to the field before tables are added, so the field already
                // holds a partly built list while the rest of the build runs.
                _Tables = new List<Table>();

                #region staKomentarz

                // ClassType ties the Table to its business class; it becomes the key in _Types, so
                // two tables with the same ClassType would make the map build throw on the
                // duplicate key.
                var staKomentarz = new Table() { Name = "staKomentarz", ClassType = typeof(staKomentarz) };
                // Columns keeps declaration order while ColumnsDictionary gives lookup by name;
                // both must be created before any column is added, and each Column object is put
                // into both.
                staKomentarz.Columns = new List<IColumn>();
                staKomentarz.ColumnsDictionary = new Dictionary<string, IColumn>();
                // The single local is reused for every column; each new Column is added to the
                // list and the dictionary before the local is overwritten. Repeating a column name
                // makes ColumnsDictionary.Add throw an ArgumentException.
                var staKomentarzColumns = new Column { Name = "IdKomentarza", ColumnType = typeof(System.Int64)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("IdKomentarza", staKomentarzColumns);
                // Only the first column of each table here is non-nullable Int64; Id, IdHistorii
                // and the rest of staKomentarz's columns accept null.
                staKomentarzColumns = new Column { Name = "Id", ColumnType = typeof(System.Nullable<System.Int64>)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("Id", staKomentarzColumns);
                staKomentarzColumns = new Column { Name = "IdHistorii", ColumnType = typeof(System.Nullable<System.Int64>)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("IdHistorii", staKomentarzColumns);
                staKomentarzColumns = new Column { Name = "Data", ColumnType = typeof(System.Nullable<System.DateTime>)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("Data", staKomentarzColumns);
                staKomentarzColumns = new Column { Name = "Komentarz", ColumnType = typeof(System.String)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("Komentarz", staKomentarzColumns);
                staKomentarzColumns = new Column { Name = "IdUzytkownika", ColumnType = typeof(System.Nullable<System.Int32>)};
                staKomentarz.Columns.Add(staKomentarzColumns);
                staKomentarz.ColumnsDictionary.Add("IdUzytkownika", staKomentarzColumns);
                // A table is added to _Tables only after all its columns are in place, so list
                // order (staKomentarz first, staStatusSortowanie last) follows the order of these
                // regions.
                _Tables.Add(staKomentarz);

                #endregion

                #region staStatus

                // staStatus is referenced by three other tables through its IdStatusu column, as
                // its Details list below records.
                var staStatus = new Table() { Name = "staStatus", ClassType = typeof(staStatus) };
                staStatus.Columns = new List<IColumn>();
                staStatus.ColumnsDictionary = new Dictionary<string, IColumn>();
                var staStatusColumns = new Column { Name = "IdStatusu", ColumnType = typeof(System.Int64)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("IdStatusu", staStatusColumns);
                staStatusColumns = new Column { Name = "IdTabeli", ColumnType = typeof(System.Nullable<System.Int64>)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("IdTabeli", staStatusColumns);
                staStatusColumns = new Column { Name = "KodStatusu", ColumnType = typeof(System.String)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("KodStatusu", staStatusColumns);
                // CzySystemowy and CzyPropozycja are plain Boolean, so unlike most columns in this
                // schema they are described as never holding null.
                staStatusColumns = new Column { Name = "CzySystemowy", ColumnType = typeof(System.Boolean)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("CzySystemowy", staStatusColumns);
                staStatusColumns = new Column { Name = "Nazwa", ColumnType = typeof(System.String)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("Nazwa", staStatusColumns);
                staStatusColumns = new Column { Name = "Opis", ColumnType = typeof(System.String)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("Opis", staStatusColumns);
                staStatusColumns = new Column { Name = "CzyPropozycja", ColumnType = typeof(System.Boolean)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("CzyPropozycja", staStatusColumns);
                // Kolor and KolorTla are described as nullable Int32 values; nothing here limits
                // their range.
                staStatusColumns = new Column { Name = "Kolor", ColumnType = typeof(System.Nullable<System.Int32>)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("Kolor", staStatusColumns);
                staStatusColumns = new Column { Name = "KolorTla", ColumnType = typeof(System.Nullable<System.Int32>)};
                staStatus.Columns.Add(staStatusColumns);
                staStatus.ColumnsDictionary.Add("KolorTla", staStatusColumns);
                _Tables.Add(staStatus);

                #endregion

                #region staStatusHistoria

                // staStatusHistoria sits in the middle of the link graph: it points at staStatus
                // and staStatusRekordu and is pointed at by staKomentarz and
                // staZalacznikDanegoStatusu.
                var staStatusHistoria = new Table() { Name = "staStatusHistoria", ClassType = typeof(staStatusHistoria) };
                staStatusHistoria.Columns = new List<IColumn>();
                staStatusHistoria.ColumnsDictionary = new Dictionary<string, IColumn>();
                var staStatusHistoriaColumns = new Column { Name = "IdHistorii", ColumnType = typeof(System.Int64)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("IdHistorii", staStatusHistoriaColumns);
                // Here Id is non-nullable Int64, while staKomentarz.Id, which also links to
                // staStatusRekordu.Id, is nullable; matching columns are not required to have the
                // same nullability.
                staStatusHistoriaColumns = new Column { Name = "Id", ColumnType = typeof(System.Int64)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("Id", staStatusHistoriaColumns);
                staStatusHistoriaColumns = new Column { Name = "Data", ColumnType = typeof(System.Nullable<System.DateTime>)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("Data", staStatusHistoriaColumns);
                staStatusHistoriaColumns = new Column { Name = "IdStatusu", ColumnType = typeof(System.Nullable<System.Int64>)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("IdStatusu", staStatusHistoriaColumns);
                staStatusHistoriaColumns = new Column { Name = "Opis", ColumnType = typeof(System.String)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("Opis", staStatusHistoriaColumns);
                staStatusHistoriaColumns = new Column { Name = "IdUzytkownika", ColumnType = typeof(System.Nullable<System.Int32>)};
                staStatusHistoria.Columns.Add(staStatusHistoriaColumns);
                staStatusHistoria.ColumnsDictionary.Add("IdUzytkownika", staStatusHistoriaColumns);
                _Tables.Add(staStatusHistoria);

                #endregion

                #region staStatusRekordu

                // staStatusRekordu is the target of three links, all joined on its Id column;
                // IdTabeli and IdRekordu take part in no link described here.
                var staStatusRekordu = new Table() { Name = "staStatusRekordu", ClassType = typeof(staStatusRekordu) };
                staStatusRekordu.Columns = new List<IColumn>();
                staStatusRekordu.ColumnsDictionary = new Dictionary<string, IColumn>();
                var staStatusRekorduColumns = new Column { Name = "IdTabeli", ColumnType = typeof(System.Int64)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("IdTabeli", staStatusRekorduColumns);
                staStatusRekorduColumns = new Column { Name = "IdRekordu", ColumnType = typeof(System.Int64)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("IdRekordu", staStatusRekorduColumns);
                staStatusRekorduColumns = new Column { Name = "IdStatusu", ColumnType = typeof(System.Nullable<System.Int64>)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("IdStatusu", staStatusRekorduColumns);
                staStatusRekorduColumns = new Column { Name = "Opis", ColumnType = typeof(System.String)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("Opis", staStatusRekorduColumns);
                staStatusRekorduColumns = new Column { Name = "Data", ColumnType = typeof(System.Nullable<System.DateTime>)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("Data", staStatusRekorduColumns);
                staStatusRekorduColumns = new Column { Name = "IdUzytkownika", ColumnType = typeof(System.Nullable<System.Int32>)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("IdUzytkownika", staStatusRekorduColumns);
                // Id is declared last in this table, so it is last in Columns, but name lookups
                // through ColumnsDictionary do not depend on that position.
                staStatusRekorduColumns = new Column { Name = "Id", ColumnType = typeof(System.Int64)};
                staStatusRekordu.Columns.Add(staStatusRekorduColumns);
                staStatusRekordu.ColumnsDictionary.Add("Id", staStatusRekorduColumns);
                _Tables.Add(staStatusRekordu);

                #endregion

                #region staZalacznikDanegoStatusu

                // staZalacznikDanegoStatusu links to staStatusHistoria through IdHistorii and to
                // staStatusRekordu through Id; IdPliku is declared but joined to nothing here.
                var staZalacznikDanegoStatusu = new Table() { Name = "staZalacznikDanegoStatusu", ClassType = typeof(staZalacznikDanegoStatusu) };
                staZalacznikDanegoStatusu.Columns = new List<IColumn>();
                staZalacznikDanegoStatusu.ColumnsDictionary = new Dictionary<string, IColumn>();
                var staZalacznikDanegoStatusuColumns = new Column { Name = "IdZalaczniku", ColumnType = typeof(System.Int64)};
                staZalacznikDanegoStatusu.Columns.Add(staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusu.ColumnsDictionary.Add("IdZalaczniku", staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusuColumns = new Column { Name = "Id", ColumnType = typeof(System.Int64)};
                staZalacznikDanegoStatusu.Columns.Add(staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusu.ColumnsDictionary.Add("Id", staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusuColumns = new Column { Name = "IdHistorii", ColumnType = typeof(System.Nullable<System.Int64>)};
                staZalacznikDanegoStatusu.Columns.Add(staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusu.ColumnsDictionary.Add("IdHistorii", staZalacznikDanegoStatusuColumns);
                // IdPliku is non-nullable Int64 even though no link in this schema uses it.
                staZalacznikDanegoStatusuColumns = new Column { Name = "IdPliku", ColumnType = typeof(System.Int64)};
                staZalacznikDanegoStatusu.Columns.Add(staZalacznikDanegoStatusuColumns);
                staZalacznikDanegoStatusu.ColumnsDictionary.Add("IdPliku", staZalacznikDanegoStatusuColumns);
                _Tables.Add(staZalacznikDanegoStatusu);

                #endregion

                #region staStatusSortowanie

                // staStatusSortowanie has one link, to staStatus through IdStatusu; its IdTabeli
                // column is not joined to staStatusRekordu.IdTabeli here.
                var staStatusSortowanie = new Table() { Name = "staStatusSortowanie", ClassType = typeof(staStatusSortowanie) };
                staStatusSortowanie.Columns = new List<IColumn>();
                staStatusSortowanie.ColumnsDictionary = new Dictionary<string, IColumn>();
                var staStatusSortowanieColumns = new Column { Name = "IdTabeli", ColumnType = typeof(System.Int64)};
                staStatusSortowanie.Columns.Add(staStatusSortowanieColumns);
                staStatusSortowanie.ColumnsDictionary.Add("IdTabeli", staStatusSortowanieColumns);
                staStatusSortowanieColumns = new Column { Name = "IdStatusu", ColumnType = typeof(System.Int64)};
                staStatusSortowanie.Columns.Add(staStatusSortowanieColumns);
                staStatusSortowanie.ColumnsDictionary.Add("IdStatusu", staStatusSortowanieColumns);
                // Sortowanie is the only Decimal column in the schema.
                staStatusSortowanieColumns = new Column { Name = "Sortowanie", ColumnType = typeof(System.Decimal)};
                staStatusSortowanie.Columns.Add(staStatusSortowanieColumns);
                staStatusSortowanie.ColumnsDictionary.Add("Sortowanie", staStatusSortowanieColumns);
                _Tables.Add(staStatusSortowanie);

                #endregion

                // The type map must be built after every table is in _Tables and before any link
                // is made, because each link below finds its related table through
                // _Types[typeof(...)]; a type missing from the map would throw
                // KeyNotFoundException there.
                _Types = new Dictionary<System.Type, Table>();
                foreach (var item in _Tables)
                {
                    // Dictionary.Add throws on a repeated ClassType, so each table class can
                    // describe only one Table.
                    _Types.Add(item.ClassType,item);
                }
                #region staKomentarz

                // One Relationship local is reused for every link; each link gets a fresh instance
                // before it is filled, so links already added to a list are not changed
                // afterwards.
                Relationship relationship;
                // Masters holds the links in which this table's column refers to another table;
                // Details holds the reverse. Both are assigned even when empty, so every table
                // ends with non-null lists.
                staKomentarz.Masters = new List<IRelationship>();
                
                
                // A link is stored twice, once from each end, under the same Name. For example
                // FK_staKomentarz_staStatusHistoria appears here in staKomentarz.Masters and again
                // later in staStatusHistoria.Details, with Column and ColumnRelated swapped
                // between the two.
                relationship = new Relationship();
                // TableRelated must be set before the detail is built, because ColumnRelated is
                // read from relationship.TableRelated.ColumnsDictionary; a column name missing
                // there throws KeyNotFoundException.
                relationship.TableRelated = _Types[typeof(staStatusHistoria)];
                relationship.Name = "FK_staKomentarz_staStatusHistoria";
                relationship.PropertyName = "staStatusHistoria";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                // Every link in this schema has exactly one detail, so each join uses one column
                // pair: Column always belongs to the table that owns the list, ColumnRelated to
                // the other table.
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staKomentarz.ColumnsDictionary["IdHistorii"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdHistorii"]
                    });
                // On the Masters side PropertyName is the bare related table name
                // (staStatusHistoria), while the matching Details entry uses the owning table's
                // name with an "s" added (staKomentarzs).
                staKomentarz.Masters.Add(relationship);
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatusRekordu)];
                relationship.Name = "FK_staKomentarz_staStatusRekordu";
                relationship.PropertyName = "staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staKomentarz.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staKomentarz.Masters.Add(relationship);

                // staKomentarz is never the target of a link, so its Details list stays empty.
                staKomentarz.Details = new List<IRelationship>();
                #endregion

                #region staStatus
                // staStatus refers to no other table, so Masters stays empty, and all three of its
                // links go into Details.
                staStatus.Masters = new List<IRelationship>();
                staStatus.Details = new List<IRelationship>();

                // The Name matches the one on staStatusHistoria's Masters entry, which is how the
                // two ends of this one link correspond.
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatusHistoria)];
                // Details entries get plural-style names made by adding "s" to the related table's
                // name, here staStatusHistorias.
                relationship.PropertyName = "staStatusHistorias";
                relationship.Name = "FK_staStatusHistoria_staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatus.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                // All three Details links of staStatus join its IdStatusu to the IdStatusu column
                // of the related table.
                staStatus.Details.Add(relationship);
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatusRekordu)];
                relationship.PropertyName = "staStatusRekordus";
                relationship.Name = "FK_staStatusRekordu_staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatus.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                staStatus.Details.Add(relationship);
                relationship = new Relationship();
                // This is the reverse end of the single link staStatusSortowanie has, built later
                // in that table's region.
                relationship.TableRelated = _Types[typeof(staStatusSortowanie)];
                relationship.PropertyName = "staStatusSortowanies";
                relationship.Name = "FK_staStatusSortowanie_staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatus.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                staStatus.Details.Add(relationship);
                #endregion

                #region staStatusHistoria
                // staStatusHistoria has both Masters and Details entries because it is in the
                // middle of the link chain.
                staStatusHistoria.Masters = new List<IRelationship>();
                
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatus)];
                // Same Name as the Details entry on staStatus; here the column owned by this table
                // (IdStatusu) is Column and staStatus.IdStatusu is ColumnRelated.
                relationship.Name = "FK_staStatusHistoria_staStatus";
                relationship.PropertyName = "staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusHistoria.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                staStatusHistoria.Masters.Add(relationship);
                relationship = new Relationship();
                // The join goes through Id, not IdHistorii: staStatusHistoria.Id matched against
                // staStatusRekordu.Id.
                relationship.TableRelated = _Types[typeof(staStatusRekordu)];
                relationship.Name = "FK_staStatusHistoria_staStatusRekordu";
                relationship.PropertyName = "staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusHistoria.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staStatusHistoria.Masters.Add(relationship);

                // Both Details links of staStatusHistoria join on IdHistorii, to staKomentarz and
                // to staZalacznikDanegoStatusu.
                staStatusHistoria.Details = new List<IRelationship>();
                relationship = new Relationship();
                // The reverse end of staKomentarz's first Masters entry: TableRelated is
                // staKomentarz, and its IdHistorii column becomes ColumnRelated.
                relationship.TableRelated = _Types[typeof(staKomentarz)];
                relationship.PropertyName = "staKomentarzs";
                relationship.Name = "FK_staKomentarz_staStatusHistoria";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusHistoria.ColumnsDictionary["IdHistorii"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdHistorii"]
                    });
                staStatusHistoria.Details.Add(relationship);
                relationship = new Relationship();
                // Same IdHistorii join as above but aimed at staZalacznikDanegoStatusu, whose
                // IdHistorii column is nullable while this table's is not.
                relationship.TableRelated = _Types[typeof(staZalacznikDanegoStatusu)];
                relationship.PropertyName = "staZalacznikDanegoStatusus";
                relationship.Name = "FK_staZalacznikDanegoStatusu_staStatusHistoria";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusHistoria.ColumnsDictionary["IdHistorii"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdHistorii"]
                    });
                staStatusHistoria.Details.Add(relationship);
                #endregion

                #region staStatusRekordu
                // staStatusRekordu points only at staStatus; its three Details links all start
                // from its Id column.
                staStatusRekordu.Masters = new List<IRelationship>();
                
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatus)];
                relationship.Name = "FK_staStatusRekordu_staStatus";
                relationship.PropertyName = "staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusRekordu.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                staStatusRekordu.Masters.Add(relationship);

                // Details of staStatusRekordu: staKomentarz, staStatusHistoria and
                // staZalacznikDanegoStatusu, each joined on Id against the related table's Id.
                staStatusRekordu.Details = new List<IRelationship>();
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staKomentarz)];
                relationship.PropertyName = "staKomentarzs";
                relationship.Name = "FK_staKomentarz_staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusRekordu.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staStatusRekordu.Details.Add(relationship);
                relationship = new Relationship();
                // Reverse end of the FK_staStatusHistoria_staStatusRekordu entry already put into
                // staStatusHistoria.Masters.
                relationship.TableRelated = _Types[typeof(staStatusHistoria)];
                relationship.PropertyName = "staStatusHistorias";
                relationship.Name = "FK_staStatusHistoria_staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusRekordu.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staStatusRekordu.Details.Add(relationship);
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staZalacznikDanegoStatusu)];
                relationship.PropertyName = "staZalacznikDanegoStatusus";
                relationship.Name = "FK_staZalacznikDanegoStatusu_staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusRekordu.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staStatusRekordu.Details.Add(relationship);
                #endregion

                #region staZalacznikDanegoStatusu
                // staZalacznikDanegoStatusu has two masters and no details, like staKomentarz.
                staZalacznikDanegoStatusu.Masters = new List<IRelationship>();
                
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatusHistoria)];
                relationship.Name = "FK_staZalacznikDanegoStatusu_staStatusHistoria";
                relationship.PropertyName = "staStatusHistoria";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staZalacznikDanegoStatusu.ColumnsDictionary["IdHistorii"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdHistorii"]
                    });
                staZalacznikDanegoStatusu.Masters.Add(relationship);
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatusRekordu)];
                relationship.Name = "FK_staZalacznikDanegoStatusu_staStatusRekordu";
                relationship.PropertyName = "staStatusRekordu";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staZalacznikDanegoStatusu.ColumnsDictionary["Id"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["Id"]
                    });
                staZalacznikDanegoStatusu.Masters.Add(relationship);

                staZalacznikDanegoStatusu.Details = new List<IRelationship>();
                #endregion

                #region staStatusSortowanie
                // staStatusSortowanie is the last region; after it every table has non-null
                // Masters and Details lists.
                staStatusSortowanie.Masters = new List<IRelationship>();
                
                relationship = new Relationship();
                relationship.TableRelated = _Types[typeof(staStatus)];
                relationship.Name = "FK_staStatusSortowanie_staStatus";
                relationship.PropertyName = "staStatus";
                relationship.RelationshipDetails = new List<IRelationshipDetail>();
                relationship.RelationshipDetails.Add(
                    new RelationshipDetail
                    {
                        Column = staStatusSortowanie.ColumnsDictionary["IdStatusu"],
                        ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdStatusu"]
                    });
                // Completes the pair with the FK_staStatusSortowanie_staStatus entry in
                // staStatus.Details.
                staStatusSortowanie.Masters.Add(relationship);

                // An empty list, since no table links to staStatusSortowanie.
                staStatusSortowanie.Details = new List<IRelationship>();
                #endregion
                // The returned list is the cached instance, so every later read gets the same
                // object.
                return _Tables;
            }
            // Assigning a list here skips the build on the next read. Assigning null makes the
            // next read rebuild both _Tables and _Types. Types is filled only by that build step,
            // so _Types keeps its old value when this setter supplies a list.
            set
            {
                _Tables = value;
            }
        }

        /// <summary>
        /// Map from business class Type to its Table, filled only inside the Tables build; it has
        /// one entry per table, six after a full build.
        /// </summary>
        private static Dictionary<System.Type, Table> _Types;
        /// <summary>
        /// Lets callers find a Table from its class type, for example Types[typeof(staStatus)].
        /// </summary>
        public static Dictionary<System.Type, Table> Types
        {
            get
            {
                // A non-null map is returned as is, even if Tables was replaced through its setter
                // afterwards.
                if (_Types != null)
                	return _Types;
                // Reading Tables is done only to trigger the build, which fills _Types as a side
                // effect; the count itself is discarded.
                var tables = Tables.Count;
                // This is null if Tables already held a list that came from its setter, since the
                // build, and with it the map fill, then does not run.
                return _Types;
            }
            // Replaces the map directly; the Tables getter overwrites it again whenever it
            // rebuilds.
            set
            {
                _Types = value;
            }
        }
    }
}
