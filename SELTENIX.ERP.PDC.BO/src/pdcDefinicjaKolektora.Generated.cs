/*
 * Loads, saves and deletes one row of the pdcDefinicjaKolektora table through CSLA data-portal
 * methods and a LINQ to SQL context. Reads copy the 34 columns into managed properties with
 * LoadProperty, taking them from a DAL entity, from a SqlDataReader at a column offset, or from a
 * caller-supplied SQL condition. The fetch-by-key path then splits each packed DPole and UPole
 * string into separate ...Nazwa, ...Roz and ...Wyr properties. Update saves the pdcKolektors child
 * list and then writes changed columns back. Delete removes related attachments before the row
 * itself. A root delete opens its own transaction and context and publishes it in _Ctx, so nested
 * work reuses one connection.
 */
using System;


using System.Linq;

using System.Data;

using System.Data.SqlClient;

using System.Data.Linq;

using System.Data.Common;

using System.Text;

using Csla;

using Csla.Data;

using System.Transactions;

using System.Reflection;

using System.Xml.Serialization;

using System.Security.Permissions;

using System.Linq.Expressions;

using SELTENIX.Core.Interfaces;

using Csla.Rules;

using Csla.Rules.CommonRules;

using SmartAssembly.Attributes;



using SELTENIX.ERP.PDC.BO.DAL;

using SELTENIX.ERP.PDC.Interfaces;

using SELTENIX.ERP.PDC.Interfaces.Custom;



namespace SELTENIX.ERP.PDC.BO
{
    public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektora, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal
    {
        /// <summary>
        /// Writes this definition through the caller's context ctx, so it joins whatever connection
        /// and transaction the caller already holds. The pdcKolektors child list is saved first and
        /// regardless of this object's own state, so edits made only to child collectors are still
        /// persisted.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {

            if (ReadProperty<pdcKolektors>(pdcKolektorsProperty) != null)
                ReadProperty<pdcKolektors>(pdcKolektorsProperty).Save(ctx);
            // Only changes to this object's own fields trigger the row update; when the parent is
            // clean and only the children changed, the method ends after the child save above.
            if (IsSelfDirty)
            {

                // SubmitChanges needs object tracking to detect the assignments made to e below.
                ctx.ObjectTrackingEnabled = true;

                // Single throws when no row, or more than one row, carries this IdDefinicji, so
                // updating a definition that no longer exists fails here.
                SELTENIX.ERP.PDC.BO.DAL.pdcDefinicjaKolektora e = ctx.pdcDefinicjaKolektoras.Single(o => o.IdDefinicji == IdDefinicji);

                // Every column is assigned, not only the edited ones; LINQ to SQL compares against
                // the loaded values and sends just the members that differ.
                e.IdDefinicji = ReadProperty<int>(IdDefinicjiProperty);
                e.Nazwa = ReadProperty<string>(NazwaProperty);
                e.Kod = ReadProperty<string>(KodProperty);
                e.Folder = ReadProperty<string>(FolderProperty);
                e.DProgram = ReadProperty<string>(DProgramProperty);
                e.DProgramArgs = ReadProperty<string>(DProgramArgsProperty);
                e.DSeparator = ReadProperty<int?>(DSeparatorProperty);
                e.DPlik = ReadProperty<string>(DPlikProperty);
                e.DStronaKodowa = ReadProperty<int?>(DStronaKodowaProperty);
                e.DPole1 = ReadProperty<string>(DPole1Property);
                e.DPole2 = ReadProperty<string>(DPole2Property);
                e.DPole3 = ReadProperty<string>(DPole3Property);
                e.DPole4 = ReadProperty<string>(DPole4Property);
                e.DPole5 = ReadProperty<string>(DPole5Property);
                e.DPole6 = ReadProperty<string>(DPole6Property);
                e.DPole7 = ReadProperty<string>(DPole7Property);
                e.DPole8 = ReadProperty<string>(DPole8Property);
                e.DPole9 = ReadProperty<string>(DPole9Property);
                e.DPole10 = ReadProperty<string>(DPole10Property);

                e.UProgram = ReadProperty<string>(UProgramProperty);
                e.UProgramArgs = ReadProperty<string>(UProgramArgsProperty);
                e.USeparator = ReadProperty<int?>(USeparatorProperty);
                e.UPlik = ReadProperty<string>(UPlikProperty);
                e.UStronaKodowa = ReadProperty<int?>(UStronaKodowaProperty);
                e.UPole1 = ReadProperty<string>(UPole1Property);
                e.UPole2 = ReadProperty<string>(UPole2Property);
                e.UPole3 = ReadProperty<string>(UPole3Property);
                e.UPole4 = ReadProperty<string>(UPole4Property);
                e.UPole5 = ReadProperty<string>(UPole5Property);
                e.UPole6 = ReadProperty<string>(UPole6Property);
                e.UPole7 = ReadProperty<string>(UPole7Property);
                e.UPole8 = ReadProperty<string>(UPole8Property);
                e.UPole9 = ReadProperty<string>(UPole9Property);
                e.UPole10 = ReadProperty<string>(UPole10Property);

                ctx.SubmitChanges();

                // Re-reads the key from the entity after submit, so the business object holds the
                // value the database has.
                LoadProperty(IdDefinicjiProperty, e.IdDefinicji);


            }

        }
        /// <summary>
        /// Deletes the object from database.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool permissionOK = true;


            if (permissionOK)
            {
                DataPortal_DeleteSelf_Generated();
            }
        }
        /// <summary>
        /// Root-level delete. BoServerPermissions.CheckOne runs for the "Delete" operation before
        /// any database work. When no context is shared in _Ctx yet, a new TransactionScope and
        /// data context are created and published through _Ctx for the duration, so code reached
        /// from the inner delete can reuse that connection. Otherwise the existing _Ctx is used and
        /// the surrounding caller owns the transaction.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");

            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            // _Ctx is cleared in finally, so a failed delete does not leave a
                            // disposed context behind for later calls; the connection is closed
                            // explicitly if it is still open.
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    // Complete is reached only when the inner delete returned without an
                    // exception; if it threw, disposing the scope without Complete rolls back the
                    // attachment and row deletions together.
                    ts.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }

        }
        /// <summary>
        /// Deletes within the given context. Order matters: the editability check comes first, then
        /// the related attachments, then the definition row, so a refused delete changes nothing.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {

            // When the object is not editable, the texts in __messages are joined one per line
            // into the BussinesException; with an empty message list the exception text is empty.
            if (!this.IsEditable)
            {
                StringBuilder msg = new StringBuilder();
                foreach (IGinaMessage m in __messages)
                {
                    msg.AppendLine(m.Message);
                }
                throw new BussinesException(msg.ToString()); // zakonczenie jesli brak uprawnien
            }

            // Attachments tied to IdDefinicji are removed before the row they refer to.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdDefinicji);

            // Deletes by the key held in IdDefinicjiProperty through the context's
            // deletepdcDefinicjaKolektora call.
            ctx.deletepdcDefinicjaKolektora(ReadProperty<int>(IdDefinicjiProperty));
        }

        /// <summary>
        /// Deletes the object from database.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<pdcDefinicjaKolektora, int> uniqueIdentifier)
        {
            // Loads the definition by key with Get, then calls Delete on that loaded instance
            // rather than deleting by key directly.
            pdcDefinicjaKolektora item = Get(uniqueIdentifier.Value);
            item.Delete();
        }
        [DoNotObfuscate]
        private void DataPortal_Delete(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora item)
        {
            // Hands off to the given item's own DataPortal_DeleteSelf, so the permission check,
            // transaction handling and attachment cleanup all apply.
            item.DataPortal_DeleteSelf();
        }

        /// <summary>
        /// Called by the server-side DataPortal.
        /// </summary>
        /// <param name="data">The data.</param>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IpdcDefinicjaKolektoraDal data)
        {
            // Copies all 34 columns from the DAL data. LoadProperty sets values without running
            // business rules or marking the object dirty, which is what a fresh read needs. The
            // nullable separator and code-page values stay null when the source has none.
            LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(KodProperty, data.Kod);
            LoadProperty(FolderProperty, data.Folder);
            LoadProperty(DProgramProperty, data.DProgram);
            LoadProperty(DProgramArgsProperty, data.DProgramArgs);
            LoadProperty(DSeparatorProperty, data.DSeparator);
            LoadProperty(DPlikProperty, data.DPlik);
            LoadProperty(DStronaKodowaProperty, data.DStronaKodowa);
            LoadProperty(DPole1Property, data.DPole1);
            LoadProperty(DPole2Property, data.DPole2);
            LoadProperty(DPole3Property, data.DPole3);
            LoadProperty(DPole4Property, data.DPole4);
            LoadProperty(DPole5Property, data.DPole5);
            LoadProperty(DPole6Property, data.DPole6);
            LoadProperty(DPole7Property, data.DPole7);
            LoadProperty(DPole8Property, data.DPole8);
            LoadProperty(DPole9Property, data.DPole9);
            LoadProperty(DPole10Property, data.DPole10);

            LoadProperty(UProgramProperty, data.UProgram);
            LoadProperty(UProgramArgsProperty, data.UProgramArgs);
            LoadProperty(USeparatorProperty, data.USeparator);
            LoadProperty(UPlikProperty, data.UPlik);
            LoadProperty(UStronaKodowaProperty, data.UStronaKodowa);
            LoadProperty(UPole1Property, data.UPole1);
            LoadProperty(UPole2Property, data.UPole2);
            LoadProperty(UPole3Property, data.UPole3);
            LoadProperty(UPole4Property, data.UPole4);
            LoadProperty(UPole5Property, data.UPole5);
            LoadProperty(UPole6Property, data.UPole6);
            LoadProperty(UPole7Property, data.UPole7);
            LoadProperty(UPole8Property, data.UPole8);
            LoadProperty(UPole9Property, data.UPole9);
            LoadProperty(UPole10Property, data.UPole10);
        }

        /// <summary>
        /// Builds an existing object from one reader row starting at column startindex; MarkOld
        /// flags it as already stored, so a later save updates rather than inserts.
        /// </summary>
        public static pdcDefinicjaKolektora Get(SqlDataReader datareader, int startindex)
        {
            pdcDefinicjaKolektora obj = new pdcDefinicjaKolektora();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Same as Get, but MarkAsChild also flags the object as a member of a parent collection,
        /// so it is saved through its parent rather than on its own.
        /// </summary>
        public static pdcDefinicjaKolektora GetChild(SqlDataReader datareader, int startindex)
        {
            pdcDefinicjaKolektora obj = new pdcDefinicjaKolektora();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkAsChild();
            obj.MarkOld();

            return obj;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // Columns are read by position: startindex holds IdDefinicji and the other 33 follow
            // in fixed order. With startindex 5, Nazwa comes from column 6, DPole1 from 14 and
            // UPole10 from 38, so the select list must keep exactly this order. IdDefinicji and
            // Nazwa are cast directly, so a DBNull in either throws InvalidCastException; every
            // other column maps DBNull to null.
            LoadProperty(IdDefinicjiProperty, (int)datareader[startindex]);
            LoadProperty(NazwaProperty, (string)datareader[1 + startindex]);
            LoadProperty(KodProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
            LoadProperty(FolderProperty, datareader[3 + startindex] == DBNull.Value ? null : (string)datareader[3 + startindex]);
            LoadProperty(DProgramProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
            LoadProperty(DProgramArgsProperty, datareader[5 + startindex] == DBNull.Value ? null : (string)datareader[5 + startindex]);
            // Separator and code-page columns are unboxed as int?, so the column must be an int
            // type; a boxed value of another numeric type fails this cast.
            LoadProperty(DSeparatorProperty, datareader[6 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[6 + startindex]);
            LoadProperty(DPlikProperty, datareader[7 + startindex] == DBNull.Value ? null : (string)datareader[7 + startindex]);
            LoadProperty(DStronaKodowaProperty, datareader[8 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[8 + startindex]);
            LoadProperty(DPole1Property, datareader[9 + startindex] == DBNull.Value ? null : (string)datareader[9 + startindex]);
            LoadProperty(DPole2Property, datareader[10 + startindex] == DBNull.Value ? null : (string)datareader[10 + startindex]);
            LoadProperty(DPole3Property, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
            LoadProperty(DPole4Property, datareader[12 + startindex] == DBNull.Value ? null : (string)datareader[12 + startindex]);
            LoadProperty(DPole5Property, datareader[13 + startindex] == DBNull.Value ? null : (string)datareader[13 + startindex]);
            LoadProperty(DPole6Property, datareader[14 + startindex] == DBNull.Value ? null : (string)datareader[14 + startindex]);
            LoadProperty(DPole7Property, datareader[15 + startindex] == DBNull.Value ? null : (string)datareader[15 + startindex]);
            LoadProperty(DPole8Property, datareader[16 + startindex] == DBNull.Value ? null : (string)datareader[16 + startindex]);
            LoadProperty(DPole9Property, datareader[17 + startindex] == DBNull.Value ? null : (string)datareader[17 + startindex]);
            LoadProperty(DPole10Property, datareader[18 + startindex] == DBNull.Value ? null : (string)datareader[18 + startindex]);
            LoadProperty(UProgramProperty, datareader[19 + startindex] == DBNull.Value ? null : (string)datareader[19 + startindex]);
            LoadProperty(UProgramArgsProperty, datareader[20 + startindex] == DBNull.Value ? null : (string)datareader[20 + startindex]);
            LoadProperty(USeparatorProperty, datareader[21 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[21 + startindex]);
            LoadProperty(UPlikProperty, datareader[22 + startindex] == DBNull.Value ? null : (string)datareader[22 + startindex]);
            LoadProperty(UStronaKodowaProperty, datareader[23 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[23 + startindex]);
            LoadProperty(UPole1Property, datareader[24 + startindex] == DBNull.Value ? null : (string)datareader[24 + startindex]);
            LoadProperty(UPole2Property, datareader[25 + startindex] == DBNull.Value ? null : (string)datareader[25 + startindex]);
            LoadProperty(UPole3Property, datareader[26 + startindex] == DBNull.Value ? null : (string)datareader[26 + startindex]);
            LoadProperty(UPole4Property, datareader[27 + startindex] == DBNull.Value ? null : (string)datareader[27 + startindex]);
            LoadProperty(UPole5Property, datareader[28 + startindex] == DBNull.Value ? null : (string)datareader[28 + startindex]);
            LoadProperty(UPole6Property, datareader[29 + startindex] == DBNull.Value ? null : (string)datareader[29 + startindex]);
            LoadProperty(UPole7Property, datareader[30 + startindex] == DBNull.Value ? null : (string)datareader[30 + startindex]);
            LoadProperty(UPole8Property, datareader[31 + startindex] == DBNull.Value ? null : (string)datareader[31 + startindex]);
            LoadProperty(UPole9Property, datareader[32 + startindex] == DBNull.Value ? null : (string)datareader[32 + startindex]);
            LoadProperty(UPole10Property, datareader[33 + startindex] == DBNull.Value ? null : (string)datareader[33 + startindex]);
        }
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool permissionOK = true;


            if (permissionOK)
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
            }
        }
        /// <summary>
        /// Fetches by a caller-supplied SQL condition. value.SqlQuery is appended verbatim after
        /// "where", so it must be a complete condition over the table's own column names. Only the
        /// first returned row is loaded; when nothing matches, lkElementNotFound is raised.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {

            // The criteria is stored before the query runs, so it is kept on the object even when
            // the lookup then throws.
            criteria = value;

            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                SELTENIX.ERP.PDC.BO.DAL.pdcDefinicjaKolektora data = ctx.ExecuteQuery<SELTENIX.ERP.PDC.BO.DAL.pdcDefinicjaKolektora>("select * from [dbo].[pdcDefinicjaKolektora] where " + value.SqlQuery).FirstOrDefault();

                if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                // Unlike DataPortal_FetchCustom, this path does not call WczytajPola, so the
                // ...Nazwa, ...Roz and ...Wyr properties keep their defaults after this read.
                LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
                LoadProperty(NazwaProperty, data.Nazwa);
                LoadProperty(KodProperty, data.Kod);
                LoadProperty(FolderProperty, data.Folder);
                LoadProperty(DProgramProperty, data.DProgram);
                LoadProperty(DProgramArgsProperty, data.DProgramArgs);
                LoadProperty(DSeparatorProperty, data.DSeparator);
                LoadProperty(DPlikProperty, data.DPlik);
                LoadProperty(DStronaKodowaProperty, data.DStronaKodowa);
                LoadProperty(DPole1Property, data.DPole1);
                LoadProperty(DPole2Property, data.DPole2);
                LoadProperty(DPole3Property, data.DPole3);
                LoadProperty(DPole4Property, data.DPole4);
                LoadProperty(DPole5Property, data.DPole5);
                LoadProperty(DPole6Property, data.DPole6);
                LoadProperty(DPole7Property, data.DPole7);
                LoadProperty(DPole8Property, data.DPole8);
                LoadProperty(DPole9Property, data.DPole9);
                LoadProperty(DPole10Property, data.DPole10);
                LoadProperty(UProgramProperty, data.UProgram);
                LoadProperty(UProgramArgsProperty, data.UProgramArgs);
                LoadProperty(USeparatorProperty, data.USeparator);
                LoadProperty(UPlikProperty, data.UPlik);
                LoadProperty(UStronaKodowaProperty, data.UStronaKodowa);
                LoadProperty(UPole1Property, data.UPole1);
                LoadProperty(UPole2Property, data.UPole2);
                LoadProperty(UPole3Property, data.UPole3);
                LoadProperty(UPole4Property, data.UPole4);
                LoadProperty(UPole5Property, data.UPole5);
                LoadProperty(UPole6Property, data.UPole6);
                LoadProperty(UPole7Property, data.UPole7);
                LoadProperty(UPole8Property, data.UPole8);
                LoadProperty(UPole9Property, data.UPole9);
                LoadProperty(UPole10Property, data.UPole10);

            }
        }

        /// <summary>
        /// The child data-portal hooks route to the same methods as the root ones, so a child
        /// definition loads, inserts, updates and deletes through identical code.
        /// </summary>
        private void Child_Fetch(IpdcDefinicjaKolektoraDal data)
        {
            DataPortal_Fetch(data);
        }

        private void Child_Insert()
        {

            DataPortal_Insert();
        }

        private void Child_Update()
        {

            DataPortal_Update();
        }

        private void Child_DeleteSelf()
        {

            DataPortal_DeleteSelf();
        }

        #region Data Access - Root

        /// <summary>
        /// Called by CSLA .NET when creating a new object.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {

        }
        /// <summary>
        /// Runs before the standard fetch by key. It reuses _Ctx when a context is shared,
        /// otherwise opens a short-lived context just for this read, and then sets omit to true to
        /// report that the object has already been loaded.
        /// </summary>
        private void OnDataPortalFetchBefore(SingleCriteria<pdcDefinicjaKolektora, int> criteria, ref bool omit)
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_FetchCustom(criteria, ctx);
                }
            }
            else
            {
                DataPortal_FetchCustom(criteria, _Ctx);
            }
            omit = true;
        }
        /// <summary>
        /// Looks the row up with FirstOrDefault on IdDefinicji and raises lkElementNotFound when
        /// none exists. The entity is passed to DataPortal_Fetch as IpdcDefinicjaKolektoraDal. Only
        /// after the raw columns are loaded are the DPole and UPole strings split, because
        /// WczytajPola reads them back through the properties.
        /// </summary>
        private void DataPortal_FetchCustom(SingleCriteria<pdcDefinicjaKolektora, int> criteria, DaLinqDataContext ctx)
        {

            this.criteria = criteria;
            var data = ctx.pdcDefinicjaKolektoras.Where(p => p.IdDefinicji == criteria.Value).FirstOrDefault();

            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            DataPortal_Fetch(data);
            WczytajPola("DPole");
            WczytajPola("UPole");
        }

        /// <summary>
        /// Splits each packed field string into three properties by reflection. For i from 1 to
        /// Registry.QtyDefFields it reads the property named field plus i and, when it holds a
        /// non-empty string, splits it on '|'. Example: DPole2 = "Kod|12|L" gives DPole2Nazwa
        /// "Kod", DPole2Roz 12 and DPole2Wyr "L"; "Kod||L" gives a size of 0. Null or empty strings
        /// leave the three targets unchanged.
        /// </summary>
        private void WczytajPola(string field)
        {
            for (int i = 1; i <= Registry.QtyDefFields; i++)
            {
                // The property named field plus i, and its Nazwa, Roz and Wyr companions, must
                // exist for every i up to Registry.QtyDefFields; otherwise GetProperty returns
                // null and the call throws NullReferenceException.
                object o = this.GetType().GetProperty(string.Format("{0}{1}", field, i)).GetValue(this, null);
                if (o != null && !string.IsNullOrEmpty(o as string))
                {
                    // The string needs at least two '|' separators; with fewer, indexing pole[1]
                    // or pole[2] throws IndexOutOfRangeException, and a non-numeric middle part
                    // makes int.Parse throw FormatException. Segments after the third are ignored.
                    string[] pole = (o as string).Split('|');
                    int roz = 0;
                    if (!string.IsNullOrEmpty(pole[1]))
                        roz = int.Parse(pole[1]);
                    // These writes go through the public setters and hence SetProperty, so CSLA
                    // treats them as ordinary property changes, unlike the LoadProperty calls used
                    // for the raw columns.
                    this.GetType().GetProperty(string.Format("{0}{1}Nazwa", field, i)).SetValue(this, pole[0], null);
                    this.GetType().GetProperty(string.Format("{0}{1}Roz", field, i)).SetValue(this, roz, null);
                    this.GetType().GetProperty(string.Format("{0}{1}Wyr", field, i)).SetValue(this, pole[2], null);
                }
            }
        }

        /// <summary>
        /// Nazwa

        /// </summary>
        public string DPole1Nazwa
        {

            // First '|' segment of DPole1, filled by WczytajPola.
            // DataPortal_Update_Entity_Generated writes only DPole1 itself to the row, so changing
            // this property alone does not alter the stored string.
            get
            {
                return GetProperty(DPole1NazwaProperty);
            }
            set
            {

                SetProperty(DPole1NazwaProperty, value);

            }
        }
        /// <summary>
        /// Rozmiar

        /// </summary>
        public int DPole1Roz
        {

            // Integer taken from the second segment of DPole1, or 0 when that segment is empty.
            get
            {
                return GetProperty(DPole1RozProperty);
            }
            set
            {

                SetProperty(DPole1RozProperty, value);

            }
        }

        /// <summary>
        /// Wyrównanie

        /// </summary>
        public string DPole1Wyr
        {

            // Third segment of DPole1, kept exactly as read with no parsing or checking.
            get
            {
                return GetProperty(DPole1WyrProperty);
            }
            set
            {

                SetProperty(DPole1WyrProperty, value);

            }
        }

        /// <summary>
        /// Nazwa

        /// </summary>
        public string DPole2Nazwa
        {

            // First segment of DPole2, set by WczytajPola; not written back on update.
            get
            {
                return GetProperty(DPole2NazwaProperty);
            }
            set
            {

                SetProperty(DPole2NazwaProperty, value);

            }
        }
        /// <summary>
        /// Rozmiar

        /// </summary>
        public int DPole2Roz
        {

            // Integer from the second segment of DPole2, 0 when that segment is empty.
            get
            {
                return GetProperty(DPole2RozProperty);
            }
            set
            {

                SetProperty(DPole2RozProperty, value);

            }
        }

        /// <summary>
        /// Wyrównanie

        /// </summary>
        public string DPole2Wyr
        {

            // Third segment of DPole2, stored as read.
            get
            {
                return GetProperty(DPole2WyrProperty);
            }
            set
            {

                SetProperty(DPole2WyrProperty, value);

            }
        }

        /// <summary>
        /// Nazwa

        /// </summary>
        public string DPole3Nazwa
        {

            // First segment of DPole3, set by WczytajPola; not written back on update.
            get
            {
                return GetProperty(DPole3NazwaProperty);
            }
            set
            {

                SetProperty(DPole3NazwaProperty, value);

            }
        }
        /// <summary>
        /// Rozmiar

        /// </summary>
        public int DPole3Roz
        {

            // Integer from the second segment of DPole3, 0 when that segment is empty.
            get
            {
                return GetProperty(DPole3RozProperty);
            }
            set
            {

                SetProperty(DPole3RozProperty, value);

            }
        }

        /// <summary>
        /// Wyrównanie

        /// </summary>
        public string DPole3Wyr
        {

            // Third segment of DPole3, stored as read.
            get
            {
                return GetProperty(DPole3WyrProperty);
            }
            set
            {

                SetProperty(DPole3WyrProperty, value);

            }
        }

        /// <summary>
        /// Nazwa

        /// </summary>
        public string DPole4Nazwa
        {

            // First segment of DPole4, set by WczytajPola; not written back on update.
            get
            {
                return GetProperty(DPole4NazwaProperty);
            }
            set
            {

                SetProperty(DPole4NazwaProperty, value);

            }
        }
        /// <summary>
        /// Rozmiar

        /// </summary>
        public int DPole4Roz
        {

            // Integer from the second segment of DPole4, 0 when that segment is empty.
            get
            {
                return GetProperty(DPole4RozProperty);
            }
            set
            {

                SetProperty(DPole4RozProperty, value);

            }
        }


        #endregion Data Access - Root
    }
}
