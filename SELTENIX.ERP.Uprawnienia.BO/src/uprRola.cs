/*
 * Business object for one role row in table uprRola, with the fields IdRoli, Nazwa and Opis and
 * three child collections: DostepRolis, InterRolaUzytkowniks and uprFunkcjonalnoscRolis. The
 * static New, Get, GetChild and Delete factories call the DataPortal_* methods directly when code
 * already runs on the server, and go through the Csla DataPortal from the client; the Begin*
 * variants do the same asynchronously through callbacks. Insert, update and delete share one
 * DaLinqDataContext through _Ctx, so the role row and its child lists are written inside one
 * TransactionScope, and the server permission check runs before that scope completes. Each write
 * path uses either stored procedures or LINQ entity tracking, depending on
 * ConstantsBusinessEntities.CRUDbyProcedures. On the client, Save, BeginSave and BeginFetch copy
 * the object returned by the server back into this instance through Fetch(uprRola), so callers
 * keep the same reference. Role 1 is loaded as read-only, and deleting it is refused.
 */
namespace SELTENIX.ERP.Uprawnienia.BO
{
using System.ComponentModel;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
	using SELTENIX.ERP.Uprawnienia.Interfaces;
	using SELTENIX.ERP.CslaExtensions.Validation;
	using SELTENIX.ERP.Uprawnienia.BO.DAL;
	using System.Collections;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Transactions;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.Core.Interfaces.Schema;
	using Csla;
	using Csla.Core;
	using Csla.Core.FieldManager;
	using Csla.Data;
	using Csla.Reflection;
	using Csla.Validation;
	using SmartAssembly.Attributes;
	using System.Text;
	using SELTENIX.ERP.Uprawnienia.BO.Schemas;
    /// <summary>
    /// <p>Repersents strcuture <span class="highlight">uprRola</span> in database.</p>
    /// <p><b>Description:</b></p>
    /// <p>podczas wybierania roli można również wskazać jej dostępności każdej z ról na ZAKŁADCE Dostępne role</p>
    /// </summary>
    /// <remarks>
    /// Business Object
    /// </remarks>
    [Serializable]
	public class uprRola : BOBase<uprRola>,
	IBusinessElement,
	IUid,
	IFieldsProvider,
	IDuplicateBusinessElement,
	IuprRola,
	IuprRolaDal,
    #region Implementation of ISynchronizable
	ISynchronizable
    #endregion
	{
        /// <summary>
        /// Number of columns in FieldListSqlFormated, which is also the number of reader columns
        /// that DataPortal_Fetch(SqlDataReader, int) consumes from its start index.
        /// </summary>
        public const int FieldCount = 3;
        /// <summary>
        /// {0} is a table alias. For alias "r" the list becomes r.IdRoli r_IdRoli, r.Nazwa r_Nazwa,
        /// r.Opis r_Opis. The column order IdRoli, Nazwa, Opis must match the offsets 0, 1 and 2
        /// that DataPortal_Fetch(SqlDataReader, int) reads from startindex.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdRoli {0}_IdRoli\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Opis {0}_Opis";

    #region Implementation of IFieldsProvider
            /// <summary>
            /// Returns the Csla field manager, so callers can enumerate the registered properties
            /// and their current values without knowing this type.
            /// </summary>
            public FieldDataManager GetFields()
            {
                return FieldManager;
            }
    #endregion

    #region <<Mark Child>>
            /// <summary>
            /// Public wrapper around the protected Csla call, so the factories and parent lists can
            /// turn a fetched or created role into a child.
            /// </summary>
            public new void MarkAsChild() { base.MarkAsChild(); }
    #endregion

    #region << WAS NEW >>
            /// <summary>
            /// Re-exposes IsChild publicly. Browsable(false) keeps it out of property grids and
            /// bound editors.
            /// </summary>
            [Browsable(false)]
            public new bool IsChild { get { return base.IsChild; } }
    
    #endregion

    #region IEntity
        /// <summary>
        /// Identity used by the IEntity contract. It is the boxed IdRoli from GetIdValue, which
        /// stays at the int default until a fetch or an insert loads the key.
        /// </summary>
        [Browsable(false)]
        public object Uid
        {
            get
            {
                return GetIdValue();
            }
        }
        /// <summary>
        /// Display text for lookups is the role name as stored, so it is null while Nazwa has not
        /// been set.
        /// </summary>
        public string LookupText
        {
            get
            {
                var retval = Nazwa;
                var omit = false;
                return retval;
            }
        }
    #endregion

    #region << BusinessElement >>

        /// <summary>
        /// Routes through the static Delete(uprRola). On the server this deletes immediately
        /// through DataPortal_DeleteSelf; on the client it goes through DataPortal.Delete.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Uses the overridden Save, which also refreshes this instance from the saved result. The
        /// caller therefore receives an object and also sees its own reference updated.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// Returns the Csla Clone of this role as an IBusinessElement.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return Clone();
        }

        /// <summary>
        /// Synchronously reloads the row by the current IdRoli and overwrites this instance through
        /// Fetch(). It throws if the row no longer exists.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        /// <summary>
        /// Reports the Csla validity, which includes the outcome of the asynchronous uniqueness
        /// rule on Nazwa once that rule has completed.
        /// </summary>
        public bool IsEntityValid()
        {
            return IsValid;
        }
        /// <summary>
        /// Always returns true and does not consult validity or dirtiness. Callers that need those
        /// answers must use IsEntityValid and IsEntityDirty.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }
        /// <summary>
        /// Csla IsDirty, which also counts changes in loaded child collections.
        /// </summary>
        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        /// <summary>
        /// Adapts the interface handler to the typed BeginSave. The typed BeginSave reports without
        /// a round trip when nothing is dirty and refreshes this instance before the handler runs.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginSave(new EventHandler<DataPortalResult<uprRola>>((p, r) => handler(p, new DataPortalResult<IBusinessElement>((SELTENIX.Core.Interfaces.IBusinessElement)r.Object, r.Error, r.UserState))));
        }

        /// <summary>
        /// Adapts the interface handler to the typed BeginFetch. The refetch is keyed by the
        /// current IdRoli, and the result is copied into this instance before the handler runs.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch(new EventHandler<DataPortalResult<uprRola>>((p, r) => handler(p, new DataPortalResult<IBusinessElement>((SELTENIX.Core.Interfaces.IBusinessElement)r.Object, r.Error, r.UserState))));
        }

    #endregion

    #region Override
        /// <summary>
        /// Public wrappers so list classes and the Fetch methods can reset the new and dirty state
        /// from outside.
        /// </summary>
        public new void MarkOld() { base.MarkOld(); }
        public new void MarkDirty() { base.MarkDirty(); }
        /// <summary>
        /// Saves using a context opened on the given connection string instead of the default one.
        /// The using block disposes that context, and _Ctx is cleared afterwards so that no later
        /// DataPortal_* call on this object picks up the disposed context.
        /// </summary>
        public new void Save(System.String connection)
        {
            using (var ctx = new DaLinqDataContext(connection))
            {
                base.Save(ctx);
            }
            _Ctx = null;
        }
    #endregion

    #region << OnNew >>
        /// <summary>
        /// Gives a freshly created role empty child lists, so client code and BeginDuplicate can
        /// call AddNew without a fetch first. Only the parameterless New and NewChild factories
        /// call this; the criteria-based factories leave the lists null.
        /// </summary>
        private void OnNewAfter()
        {
            this.uprFunkcjonalnoscRolis = SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.NewChild();
            this.DostepRolis = uprDostepRolis.NewChild();
        }
    #endregion

    #region << Metoda Zapisuje powiązane listy pionowe >>
        /// <summary>
        /// Runs once the new key is known and before any child list is saved. It stamps IdRoli on
        /// every DostepRolis and uprFunkcjonalnoscRolis item; for example, an insert that returns
        /// 42 gives every child row IdRoli 42. InterRolaUzytkowniks items are not stamped here.
        /// </summary>
        private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
        {
            foreach (var item in DostepRolis)
            {
                item.IdRoli = IdRoli;
            }
            foreach (var item in this.uprFunkcjonalnoscRolis)
            {
                item.IdRoli = IdRoli;
            }
        }
    #endregion
    #region << metoda wywoływana przed pobraniem buisness obiektu >>

            /// <summary>
            /// Fetch hook that does the whole load itself and sets omit to true, so
            /// DataPortal_Fetch does not load the row a second time. After loading it marks the
            /// built-in role.
            /// </summary>
            private void OnDataPortalFetchBefore(SingleCriteria<uprRola, int> criteria, ref bool omit)
            {
                omit = true;
                DataPortal_Fetch_Generated(criteria);

                // Role 1 is treated as built in. Clearing _IsEditable and recording the
                // RolaWbudowana message makes DataPortal_DeleteSelf_Generated refuse the delete
                // and report that message.
                if (IdRoli == 1)
                {
                    //Nie można zmieniać roli wbudowanej
                    _IsEditable = false;
                    __messages.Add(new GinaMessage() { EncodedLocalization = RolaWbudowana.Encode() });
                }
            }
    #endregion

    #region << ModifyTime >>
        /// <summary>
        /// Csla-managed timestamp property backed by ModifyTimeProperty. None of the fetch or save
        /// paths in this class load or write it.
        /// </summary>
        public System.DateTime ModifyTime
        {
            get
            {
                return GetProperty<System.DateTime>(ModifyTimeProperty);
            }
            set
            {
                SetProperty<System.DateTime>(ModifyTimeProperty, value);
            }
        }
    #endregion

        #region << OnAddBusinessRules >>
                /// <summary>
                /// Adds the rules that follow the length rules in AddBusinessRules. Nazwa is
                /// required, and Nazwa must be unique. The uniqueness rule is given both Nazwa and
                /// IdRoli, so both values are copied into its context.PropertyValues.
                /// </summary>
                private void OnAddBusinessRulesAfter()
                {
                    ValidationRules.AddRule(GinaRules.StringRequired,
                        new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey));
                    ValidationRules.AddRule(CzyNazwaZdublowanaRuleHandler, new AsyncRuleArgs(NazwaProperty, IdRoliProperty));
                }
        #endregion


        #region << Ręczne operacje >>


                /// <summary>
                /// Asynchronous uniqueness check for Nazwa. On the server it completes at once
                /// without changing the result, so server-side saves never wait on a second round
                /// trip. A null or empty name is left to the required rule; any other name is
                /// queued on the shared scheduler.
                /// </summary>
                private static void CzyNazwaZdublowanaRuleHandler(Csla.Validation.AsyncValidationRuleContext context)
                {
                    // Server execution completes immediately; the check only runs where the rule
                    // is evaluated on the client.
                    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { context.Complete(); return; }
                    if (context.PropertyValues["Nazwa"] == null)
                    {
                        //reguła gina wymaganego pola zadziała, wychodze
                        context.Complete();
                        return;
                    }
                    else if ((string)context.PropertyValues["Nazwa"] == string.Empty)
                    {
                        //reguła gina wymaganego pola zadziała, wychodze
                        context.Complete();
                        return;
                    }
                    // The context is handed to validationScheduler with the actual check as a
                    // callback. Any batching or ordering of overlapping checks is decided inside
                    // ValidationScheduler.
                    validationScheduler.Check(context, ctx => CzyNazwaZdublowanaRuleHandlerCheck(ctx));
                }

                /// <summary>
                /// Static, so one scheduler serves every uprRola instance in the process.
                /// </summary>
                static ValidationScheduler validationScheduler = new ValidationScheduler();

                /// <summary>
                /// Asks the server whether Nazwa is already taken by sending UnikalnaRolaCommand
                /// with the name and the current IdRoli, using 0 when IdRoli is absent. The answer
                /// arrives asynchronously, and the callback writes the rule outcome into
                /// context.OutArgs.
                /// </summary>
                private static void CzyNazwaZdublowanaRuleHandlerCheck(Csla.Validation.AsyncValidationRuleContext context)
                {
                    UnikalnaRolaCommand command = new UnikalnaRolaCommand(context.PropertyValues["Nazwa"].ToString(), (int)(context.PropertyValues["IdRoli"] ?? 0));
                    DataPortal<UnikalnaRolaCommand> dp = new DataPortal<UnikalnaRolaCommand>();
                    // Every branch of this callback ends in context.Complete. The asynchronous
                    // rule stays pending until Complete is called, even when the portal reports an
                    // error.
                    dp.ExecuteCompleted += (o, args) =>
                    {
                        // A failed round trip fails the rule with the generic lkBladZapytania
                        // message rather than letting the name pass.
                        if (args.Error != null)
                        {
                            context.OutArgs.Description = lkBladZapytania.Localize();
                            context.OutArgs.Severity = RuleSeverity.Error;
                            context.OutArgs.Result = false;
                        }
                        else
                        {
                            //odpowiedź serwera:
                            if (args.Object.CzyZdublowany)
                            {
                                // The server reported a duplicate, so the rule fails with an
                                // error-severity message from LkNazwaRoliMusiBycUnikalna.
                                context.OutArgs.Description = LkNazwaRoliMusiBycUnikalna.Localize();
                                context.OutArgs.Severity = RuleSeverity.Error;
                                context.OutArgs.Result = false;
                            }
                            else
                            {
                                // The name is free, so the rule passes and no description is set.
                                context.OutArgs.Result = true;
                            }
                        }
                        //done on client...
                        context.Complete();
                    };
                    // Starts the command asynchronously. The method returns before the result is
                    // known; the outcome is written only in the ExecuteCompleted handler above.
                    dp.BeginExecute(command);
                }
        #endregion


    #region << Metoda do klonowania businesss obiektu >>
                /// <summary>
                /// Prepares a copy of this role but does not run it here. The work is stored in
                /// Sync.SyncDelayed and runs only when that delegate is invoked. It then loads
                /// DostepRolis, then uprFunkcjonalnoscRolis, one after the other, and builds a new
                /// role from the loaded rows. If either load fails, the handler receives a null
                /// object and the error.
                /// </summary>
                public void BeginDuplicate(EventHandler<DataPortalResult<IBusinessElement>> handler)
                {
                    Sync.SyncDelayed = () => {
                        BeginGetDostepRolis((o, e) =>
                        {
                            if (e.Error != null)
                            {
                                handler(this, new DataPortalResult<IBusinessElement>(null, e.Error, null));
                                return;
                            }

                            BeginGetuprFunkcjonalnoscRolis((o2, e2) =>
                            {
                                if (e2.Error != null)
                                {
                                    handler(this, new DataPortalResult<IBusinessElement>(null, e2.Error, null));
                                    return;
                                }
                                // New() runs OnNewAfter, so the copy already has empty DostepRolis
                                // and uprFunkcjonalnoscRolis lists to add to. Nazwa, Opis and
                                // InterRolaUzytkowniks are not copied; the copy starts with a
                                // blank name and so fails the required rule until one is set.
                                var r = New();

                                // Copies the six reference ids of each access row. IdRoli on the
                                // new rows stays unset until OnDataPortalInsertAfter stamps the
                                // new key during the copy's first save.
                                foreach (var i in DostepRolis)
                                {
                                    var ii = r.DostepRolis.AddNew();
                                    ii.IdAkcji = i.IdAkcji;
                                    ii.IdKontekstu = i.IdKontekstu;
                                    ii.IdUprawnienia = i.IdUprawnienia;
                                    ii.IdWlasciwosci = i.IdWlasciwosci;
                                    ii.IdWartosci = i.IdWartosci;
                                    ii.IdZestawuDanych = i.IdZestawuDanych;
                                }

                                // Copies the functionality id and the prohibition type of each
                                // functionality row of the source role.
                                foreach (var i in uprFunkcjonalnoscRolis)
                                {
                                    var ii = r.uprFunkcjonalnoscRolis.AddNew();
                                    ii.IdFunkcjonalnosci = i.IdFunkcjonalnosci;
                                    ii.IdTypuZabronienia = i.IdTypuZabronienia;
                                }
                                // The sender is the original role and the result object is the
                                // unsaved copy.
                                handler(this, new DataPortalResult<IBusinessElement>(r, null, null));
                            });
                        });
                    };
                }
    #endregion


    #region << DataPortal_Fetch >>
        /// <summary>
        /// Entry point for fetching by id. OnDataPortalFetchBefore always sets handled to true and
        /// performs the load, including the role 1 check, so the direct call below is not reached
        /// with that hook as written.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Fetch(SingleCriteria<uprRola, int> criteria)
        {
            var handled = false;
            OnDataPortalFetchBefore(criteria, ref handled);
            if (!handled)
                DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// Loads on the shared _Ctx when one is set. Otherwise it opens its own context, and the
        /// finally block closes that context's connection even when the load throws, for example
        /// when the row is missing.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<uprRola, int> criteria)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        /// <summary>
        /// Takes the first row with the requested key. A missing row throws
        /// LocalizationKeyException with lkElementNotFound. LoadProperty sets the values without
        /// running rules and without marking the object dirty.
        /// </summary>
        void DataPortal_Fetch_Generated(SingleCriteria<uprRola, System.Int32> criteria, DaLinqDataContext ctx)
        {
            var _result = ctx.uprRolas.Where(p => p.IdRoli == criteria.Value).FirstOrDefault();
            if(_result == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty(IdRoliProperty, _result.IdRoli);
            LoadProperty(NazwaProperty, _result.Nazwa);
            LoadProperty(OpisProperty, _result.Opis);

        }
    #endregion

    #region << DataPortal_Insert >>
        /// <summary>
        /// handled is not changed between its declaration and the test, so every insert goes to
        /// DataPortal_Insert_Generated.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            var handled = false;

            if (!handled)
                DataPortal_Insert_Generated();
        }


        /// <summary>
        /// Without a shared context, this opens a TransactionScope and a context and publishes the
        /// context in _Ctx. The child lists and any lazy child loads during the insert then use the
        /// same connection and transaction. With a shared context, the caller owns the transaction
        /// and only the write and the permission check run here.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (var tsc = TransactionScopeNew(BOBase<uprRola>.BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Set before the insert and cleared in finally, so _Ctx never outlives the
                        // disposed context even when the insert throws.
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // The Create permission is checked after the rows are written but before
                    // tsc.Complete. If the check throws, the scope is disposed without completing,
                    // and the role and its children are rolled back.
                    BoServerPermissions.CheckOne(this, "Create");
                    tsc.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // Marks this instance as inserted. A later DataPortal_Update_Generated then checks the
            // Create permission instead of Update, and Fetch(uprRola) carries this flag to the
            // client instance.
            WasNew = true;
        }

        /// <summary>
        /// ConstantsBusinessEntities.CRUDbyProcedures chooses between the stored-procedure path and
        /// the LINQ entity path. Both paths stamp the children and save them on the same ctx.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// Inserts through the adduprRola procedure. The procedure returns the new key in
        /// IdRoli_CSLA and receives the current user's id parsed as an int; int.Parse throws if
        /// UserId is not numeric. The children are stamped with the new key and then saved in a
        /// fixed order: DostepRolis, InterRolaUzytkowniks, uprFunkcjonalnoscRolis.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            int? IdRoli_CSLA = default(int?);
            ctx.adduprRola(
                       ref IdRoli_CSLA,
                       ReadProperty(NazwaProperty) ,
                       ReadProperty(OpisProperty) ,
                        Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId)
            );

            // .Value throws InvalidOperationException if the procedure leaves the output key null,
            // before any child row is written.
            LoadProperty(IdRoliProperty, IdRoli_CSLA.Value);

            OnDataPortalInsertAfter(ctx);

            // ReadProperty does not go through the lazy-loading getters, so a list that was never
            // loaded stays null and is skipped instead of being fetched just to be saved.
            if (ReadProperty(DostepRolisProperty) != null)
                ReadProperty(DostepRolisProperty).Save(ctx);
            if (ReadProperty(InterRolaUzytkowniksProperty) != null)
                ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
            if (ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
                ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
        }

        /// <summary>
        /// Inserts through LINQ entity tracking. Tracking must be on, because
        /// DataContext.SubmitChanges is not allowed when ObjectTrackingEnabled is false.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.Uprawnienia.BO.DAL.uprRola _item = new SELTENIX.ERP.Uprawnienia.BO.DAL.uprRola();

            _item.IdRoli = ReadProperty(IdRoliProperty);
            _item.Nazwa = ReadProperty(NazwaProperty);
            _item.Opis = ReadProperty(OpisProperty);
            ctx.uprRolas.InsertOnSubmit(_item);

            // Writes the row at once, before the children, so the key is available to stamp on the
            // child rows.
            ctx.SubmitChanges();

            // Copies the key back from the entity after SubmitChanges. A key assigned during
            // submit therefore reaches this object before OnDataPortalInsertAfter stamps it on the
            // children.
            LoadProperty(IdRoliProperty, _item.IdRoli);

            OnDataPortalInsertAfter(ctx);

            if (ReadProperty(DostepRolisProperty) != null)
                ReadProperty(DostepRolisProperty).Save(ctx);
            if (ReadProperty(InterRolaUzytkowniksProperty) != null)
                ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
            if (ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
                ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
        }
    #endregion

    #region << DataPortal_Update >>

        /// <summary>
        /// handled is not changed before the test, so every update goes to
        /// DataPortal_Update_Generated.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            var handled = false;
            if (!handled)
                DataPortal_Update_Generated();
        }

        /// <summary>
        /// Same transaction and context pattern as the insert. The permission checked depends on
        /// WasNew: an instance inserted earlier in its life is checked for Create, otherwise for
        /// Update. In both branches the check follows the write, so a refusal rolls back when this
        /// method owns the scope.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (_Ctx == null)
            {
                using (var tsc = TransactionScopeNew(BOBase<uprRola>.BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // WasNew is set by DataPortal_Insert_Generated and copied across by
                    // Fetch(uprRola), so a role saved again after its first insert is still
                    // checked for Create.
                    if (WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
                    tsc.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);

                if (WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
            }
        }

        /// <summary>
        /// ConstantsBusinessEntities.CRUDbyProcedures chooses the update path; both paths save the
        /// child lists before the role row.
        /// </summary>
        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
                if (ConstantsBusinessEntities.CRUDbyProcedures)
                    DataPortal_Update_Procedure_Generated(ctx);
                else
                    DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Saves the loaded child lists first, then calls updateuprRola only when the role's own
        /// fields changed (IsSelfDirty ignores the children). After that it always calls
        /// wspPrAktualizujId with the table names, IdRoli and the user id, even when only children
        /// changed. The ExecuteCommand placeholders {0} to {3} are sent as parameters.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            if (ReadProperty(DostepRolisProperty) != null)
                ReadProperty(DostepRolisProperty).Save(ctx);
            if (ReadProperty(InterRolaUzytkowniksProperty) != null)
                ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
            if (ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
                ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.updateuprRola(
                        ReadProperty(IdRoliProperty) ,
                        ReadProperty(NazwaProperty) ,
                        ReadProperty(OpisProperty) ,
                        Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId)
                );
            }
            ctx.ExecuteCommand("exec dbo.wspPrAktualizujId @TabelaWsp={0}, @Tabela={1}, @Id={2}, @IdUzytkownika={3}", "wspSlownik", "uprRola", IdRoli, SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId);
        }

        /// <summary>
        /// Entity update path. Children are saved first, and then the tracked row is changed only
        /// when the role's own fields are dirty. This path does not call wspPrAktualizujId.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            if (ReadProperty(DostepRolisProperty) != null)
                ReadProperty(DostepRolisProperty).Save(ctx);
            if (ReadProperty(InterRolaUzytkowniksProperty) != null)
                ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
            if (ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
                ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
            if (this.IsSelfDirty)
            {

                ctx.ObjectTrackingEnabled = true;

                // Single throws if no row or more than one row has this key, so a role deleted by
                // someone else fails the update here.
                SELTENIX.ERP.Uprawnienia.BO.DAL.uprRola _item = ctx.uprRolas.Single(o => o.IdRoli == IdRoli);

                _item.IdRoli = ReadProperty(IdRoliProperty);
                _item.Nazwa = ReadProperty(NazwaProperty);
                _item.Opis = ReadProperty(OpisProperty);
                ctx.SubmitChanges();

                // Reloads the key from the entity after SubmitChanges, which keeps the object in
                // step with the row.
                LoadProperty(IdRoliProperty, _item.IdRoli);
            }
        }
    #endregion

    #region << DataPortal_Delete >>
        /// <summary>
        /// handled is not changed before the test, so every delete goes to
        /// DataPortal_DeleteSelf_Generated.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            var handled = false;

            if (!handled)
                DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// Unlike insert and update, the Delete permission is checked before any context or
        /// transaction is opened, so a refused delete touches nothing. The rest follows the same
        /// own-scope or shared-context pattern.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (var tsc = TransactionScopeNew(BOBase<uprRola>.BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    tsc.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        /// <summary>
        /// When IsEditable reports false, as after fetching role 1 (which clears _IsEditable and
        /// adds its message to __messages), the delete is refused. The refusal throws
        /// BussinesException whose text holds every message in __messages, one per line.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in __messages)
                {
                    sb.AppendLine(item.Message);
                }
				throw new BussinesException(sb.ToString());
            }

            // Runs DataPortal_SkasujPowiazaneZalaczniki for this IdRoli on the same context before
            // the row itself is deleted, so both steps share one transaction.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdRoli);
            ctx.deleteuprRola(
                        ReadProperty(IdRoliProperty) 
            );
        }

        /// <summary>
        /// Delete by id. It fetches the role first and then deletes it, so the fetch-time role 1
        /// check and the permission check both apply. A missing id throws during the fetch.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Delete(SingleCriteria<uprRola, int> uniqueIdentifier)
        {
            uprRola item = Get(uniqueIdentifier.Value);
            item.Delete();
        }

        /// <summary>
        /// Delete of an object passed through the portal; it goes straight to DataPortal_DeleteSelf
        /// on that instance.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Delete(uprRola item)
        {
            item.DataPortal_DeleteSelf();
        }
    #endregion

    #region << DataPortal_Fetch >>
        /// <summary>
        /// Copies the three fields from an already-read data row. There is no database access and
        /// no not-found check.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Fetch(IuprRolaDal data)
        {
            LoadProperty(IdRoliProperty, data.IdRoli);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(OpisProperty, data.Opis);
        }

        /// <summary>
        /// Builds a root role from the current reader row, starting at startindex; for example,
        /// startindex 3 reads columns 3, 4 and 5. MarkOld makes a later save an update, not an
        /// insert.
        /// </summary>
        public static uprRola Get(SqlDataReader datareader, int startindex)
        {
			uprRola _result = new uprRola();
            _result.DataPortal_Fetch(datareader, startindex);
            _result.MarkOld();
    		return _result;
        }
        /// <summary>
        /// Same as Get(SqlDataReader, int), but the result is marked as a child, so it is saved
        /// through its parent list rather than on its own.
        /// </summary>
        public static uprRola GetChild(SqlDataReader datareader, int startindex)
        {
			uprRola _result = new uprRola();
            _result.DataPortal_Fetch(datareader, startindex);
            _result.MarkAsChild();
            _result.MarkOld();
    		return _result;
        }


        /// <summary>
        /// Reads IdRoli, Nazwa and Opis at startindex, startindex+1 and startindex+2. A DBNull name
        /// or description becomes null. IdRoli is cast directly, so a DBNull key throws
        /// InvalidCastException.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty(IdRoliProperty, (int)datareader[startindex]);
            LoadProperty(NazwaProperty, datareader[1 + startindex] == DBNull.Value ? null : (string)datareader[1 + startindex]);
            LoadProperty(OpisProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
        }

        /// <summary>
        /// handled is not changed before the test, so this always calls
        /// DataPortal_Fetch_SqlQueryCriteria_Generated.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Fetch(SqlQueryCriteria value)
        {
            var handled = false;

            if (!handled)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Remembers the criteria and loads the first row matching the condition text in
        /// value.SqlQuery, which is placed after WHERE as it stands. This path always opens its own
        /// context and ignores _Ctx. No match throws lkElementNotFound.
        /// </summary>
        void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;

            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                SELTENIX.ERP.Uprawnienia.BO.DAL.uprRola _result =
                    ctx.ExecuteQuery<SELTENIX.ERP.Uprawnienia.BO.DAL.uprRola>
                    ("select * from [dbo].[uprRola] where " + value.SqlQuery).FirstOrDefault();
                if(_result == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty(IdRoliProperty, _result.IdRoli);
                LoadProperty(NazwaProperty, _result.Nazwa);
                LoadProperty(OpisProperty, _result.Opis);

            }

        }






        /// <summary>
        /// Csla child data portal hooks. They forward to the root methods, so a role saved through
        /// a parent list gets the same permission checks and the same role 1 delete refusal. When
        /// _Ctx is set, it joins that context instead of opening its own transaction.
        /// </summary>
        private void Child_Fetch(IuprRolaDal data)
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
    #endregion

    #region << DataPortal_Create >>
        /// <summary>
        /// Criteria-based create. It does nothing, so objects made through NewChild(criteria) or
        /// BeginNewChild(criteria) get no initial rule check and no child lists from OnNewAfter.
        /// </summary>
        [DoNotObfuscate]
        void DataPortal_Create(CriteriaBase criteria)
        {
        }
    #endregion

    #region << Inner interface implementation >>
        /// <summary>
        /// Gives callers the role through its IuprRola interface without a cast.
        /// </summary>
        [Browsable(false)]
        public new IuprRola IBusiness { get { return this; } }
    #endregion

        #region << New and Child >>
            /// <summary>
            /// Creates a role in memory. DataPortal_Create runs all rules, so an empty Nazwa is
            /// already broken; MarkClean clears dirtiness while IsNew stays true; OnNewAfter adds
            /// the empty child lists. The first save therefore inserts.
            /// </summary>
            public static uprRola New()
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                obj.DataPortal_Create();
                obj.MarkClean();
                obj.OnNewAfter();
    			return obj;
            }

            /// <summary>
            /// Same as New(), but Ctx is assigned first, so the later save and the lazy child loads
            /// can run on the caller's context.
            /// </summary>
            internal static uprRola New(DaLinqDataContext ctx)
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                obj.Ctx = ctx;
                obj.DataPortal_Create();
                obj.MarkClean();
                obj.OnNewAfter();
    			return obj;
            }

            /// <summary>
            /// Like New(), but marked as a child, so it is saved by its parent list rather than
            /// through Save.
            /// </summary>
            public static uprRola NewChild()
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                obj.DataPortal_Create();
                obj.MarkAsChild();
                obj.MarkClean();
                obj.OnNewAfter();
    			return obj;
            }

            /// <summary>
            /// Child variant that takes the caller's context, as in New(DaLinqDataContext).
            /// </summary>
            internal static uprRola NewChild(DaLinqDataContext ctx)
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                obj.Ctx = ctx;
                obj.DataPortal_Create();
                obj.MarkAsChild();
                obj.MarkClean();
                obj.OnNewAfter();
    			return obj;
            }

            /// <summary>
            /// Child created through the criteria overload of DataPortal_Create, chosen by
            /// MethodCaller. No MarkClean and no OnNewAfter run here, and the criteria are kept on
            /// the object.
            /// </summary>
            internal static uprRola NewChild(CriteriaBase criteria)
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
                obj.MarkAsChild();
                obj.criteria = criteria;
    			return obj;
            }

            /// <summary>
            /// Same as NewChild(CriteriaBase), with the caller's context assigned before the create
            /// runs.
            /// </summary>
            internal static uprRola NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
            {
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                obj = new uprRola();
                obj.Ctx = ctx;
                MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
                obj.MarkAsChild();
                obj.criteria = criteria;
    			return obj;
            }


            /// <summary>
            /// New
            /// </summary>
            public static void BeginNew(EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous create through the portal. It runs the parameterless
    			// DataPortal_Create, so rules are checked but OnNewAfter is not, and the child
    			// lists stay null. A successful result is marked clean before the caller's handler
    			// runs; on error the handler receives the portal's result unchanged.
    			var dp = new DataPortal<uprRola>();
    			dp.CreateCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkClean();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginCreate();
            }

            public static void BeginNewChild(EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous child create; a successful result is marked as a child and clean
    			// before the handler runs.
    			var dp = new DataPortal<uprRola>();
    			dp.CreateCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkAsChild();
    					e.Object.MarkClean();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginCreate();

            }

            public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous create with criteria, which reaches the empty
    			// DataPortal_Create(CriteriaBase). A successful result is marked as a child and
    			// clean.
    			var dp = new DataPortal<uprRola>();
    			dp.CreateCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkAsChild();
    					e.Object.MarkClean();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginCreate(criteria);
            }
        #endregion

        #region << Get >>
            /// <summary>
            /// On the server, MethodCaller picks the DataPortal_Fetch overload that matches the
            /// runtime type of the criteria. A SingleCriteria&lt;uprRola, int&gt; therefore goes
            /// through the role 1 check, and a SqlQueryCriteria goes through the query path. The
            /// criteria are kept, and MarkOld makes the next save an update.
            /// </summary>
            internal static uprRola Get(CriteriaBase criteria)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);

                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Assigns Ctx before fetching, so the load can join the caller's context instead of
            /// opening a new one. The client branch ignores ctx.
            /// </summary>
            internal static uprRola Get(CriteriaBase criteria, DaLinqDataContext ctx)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    _result.Ctx = ctx;
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);

                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Same as Get(CriteriaBase), with the result marked as a child before it is marked
            /// old.
            /// </summary>
            internal static uprRola GetChild(CriteriaBase criteria)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);
                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.MarkAsChild();
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Child variant with the caller's context assigned before the fetch on the server.
            /// </summary>
            internal static uprRola GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    _result.Ctx = ctx;
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);
                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.MarkAsChild();
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Public fetch by a query condition. On the server it reaches
            /// DataPortal_Fetch(SqlQueryCriteria) through MethodCaller. The result is marked old
            /// and keeps its criteria.
            /// </summary>
            public static uprRola Get(SqlQueryCriteria criteria)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);

                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;

            }

            /// <summary>
            /// Query fetch with the caller's context assigned. The query path itself still opens
            /// its own context.
            /// </summary>
            internal static uprRola Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
            {
				uprRola _result = null;
				bool cancel = false;
				if (cancel) //if canceled, return null
					return _result;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    _result = new uprRola();
                    _result.Ctx = ctx;
                    MethodCaller.CallMethod(_result, "DataPortal_Fetch", criteria);

                }
                else
                    _result = DataPortal.Fetch<uprRola>(criteria);
                _result.criteria = criteria;
				_result.MarkOld();
				return _result;

            }

            /// <summary>
            /// Each flag is true while the matching Begin* child load is in flight. It is reset in
            /// the completion callback whatever the outcome, so UI code can poll it.
            /// </summary>
            public bool BeginGetDostepRolisIsRunning = false;
            public bool BeginGetInterRolaUzytkowniksIsRunning = false;
            public bool BeginGetuprFunkcjonalnoscRolisIsRunning = false;

            /// <summary>
            /// Private, so roles are only made through the factories, which set the child, old and
            /// clean state consistently.
            /// </summary>
            private uprRola()
            {
            }

        #endregion

        #region << Delete >>
            /// <summary>
            /// On the server this deletes at once through DataPortal_DeleteSelf; from the client
            /// the object is sent through DataPortal.Delete.
            /// </summary>
            public static void Delete(uprRola item)
            {
                bool cancel = false;
                if (cancel)
                    return;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item.DataPortal_DeleteSelf();
                }
                else
                    DataPortal.Delete<uprRola>(item);
            }

            /// <summary>
            /// As Delete(uprRola), but the caller's context is attached first, so the delete joins
            /// that transaction instead of opening a scope.
            /// </summary>
            internal static void Delete(uprRola item, DaLinqDataContext ctx)
            {
                bool cancel = false;
                if (cancel)
                    return;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item.Ctx = ctx;
                    item.DataPortal_DeleteSelf();
                }
                else
                    DataPortal.Delete<uprRola>(item);
            }

            /// <summary>
            /// Delete by criteria. On the server, MethodCaller picks the matching DataPortal_Delete
            /// overload; for a SingleCriteria that overload fetches the role and then deletes it.
            /// </summary>
            internal static void Delete(CriteriaBase criteria)
            {
                bool cancel = false;
                if (cancel)
                    return;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    var o = new uprRola();
                    MethodCaller.CallMethod(o, "DataPortal_Delete", criteria);
                }
                else
                    DataPortal.Delete<uprRola>(criteria);
            }

            /// <summary>
            /// Criteria delete that carries the caller's context onto the temporary object used to
            /// dispatch it.
            /// </summary>
            internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
            {
                bool cancel = false;
                if (cancel)
                    return;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    var o = new uprRola();
                    o.Ctx = ctx;
                    MethodCaller.CallMethod(o, "DataPortal_Delete", criteria);
                }
                else
                    DataPortal.Delete<uprRola>(criteria);
            }

            /// <summary>
            /// Asynchronous delete of an existing instance; the handler receives the portal result
            /// unchanged.
            /// </summary>
            public static void BeginDelete(uprRola item, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
                DataPortal.BeginDelete<uprRola>(item, handlercompleted);
            }

            /// <summary>
            /// Asynchronous delete by id, which reaches DataPortal_Delete(SingleCriteria) and so
            /// fetches the role first.
            /// </summary>
            public static void BeginDelete(int id, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
                var dp = new DataPortal<uprRola>();
                dp.DeleteCompleted += handlercompleted;
                dp.BeginDelete(new SingleCriteria<uprRola, int>(id)); ;
            }
        #endregion

        #region << CallOvveride >>
            /// <summary>
            /// Saves, then copies the returned object into this instance through Fetch. Callers
            /// holding this reference see the new key, the saved values and WasNew. On the server
            /// the result is this same instance.
            /// </summary>
            public override uprRola Save()
            {
				uprRola _result = null;
    			bool cancel = false;
    			if (!cancel)
                    _result = Save_Generated();
                Fetch(_result);
    			return _result;
            }

            /// <summary>
            /// On the server, it inserts or updates directly according to IsNew and returns this.
            /// On the client, a root role uses the Csla base Save with its checks. A child role
            /// goes straight to DataPortal.Update, which lets a child role be saved without its
            /// parent.
            /// </summary>
            public uprRola Save_Generated()
            {

                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (this.IsNew)
                        this.DataPortal_Insert();
                    else
                        this.DataPortal_Update();
                    return this;
                }
                else
                {
                    uprRola _result = null;
                    if (!IsChild)
                    {
                        _result = base.Save();
                    }
                    else
                    {
                        _result = DataPortal.Update<uprRola>(this);
                    }
                    return _result;
                }
            }

            /// <summary>
            /// Reports at once when nothing is dirty. Otherwise it stops if Validate returns false;
            /// anything reported to the handler then comes from Validate itself. The two
            /// UpdateCompleted subscriptions run in the order they were added, so this instance is
            /// refreshed from the server result before the caller's handler sees it. A null result
            /// skips the refresh but still reaches the handler.
            /// </summary>
            public void BeginSave(EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
                bool cancel = false;
                if (cancel)
                    return;
                if (!this.IsDirty)
                {
                    handlercompleted(this, new DataPortalResult<uprRola>(this, null, null));
                }
                else
                {
                    if (!Validate(handlercompleted))
                        return;
                    var dp = new DataPortal<uprRola>();
                    dp.UpdateCompleted += (sender, result) =>
                    {
                        if (result.Object == null)
                            return;
                        Fetch(result.Object);
                    };
                    dp.UpdateCompleted += handlercompleted;
                    dp.BeginUpdate(this);
                }
            }

            /// <summary>
            /// Routes to Delete_Generated, so that overriding Delete keeps the server and client
            /// split.
            /// </summary>
            public override void Delete()
            {
    			bool cancel = false;
    			if (!cancel)
                    Delete_Generated();
            }
            /// <summary>
            /// On the server this deletes immediately; from the client the instance goes through
            /// DataPortal.Delete.
            /// </summary>
            public void Delete_Generated()
            {

                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    this.DataPortal_DeleteSelf();
                }
                else
                    DataPortal.Delete<uprRola>(this);
            }






        #endregion

        #region << Get >>
            /// <summary>
            /// Pobiera obiekt o wskazanym uniqueIdentifier
            /// </summary>
            public static uprRola Get(int id)
            {
                // Fetch by key. On the server it calls DataPortal_Fetch directly, which loads the
                // row and marks role 1 as not editable. A missing id throws lkElementNotFound. The
                // result is marked old, so a save updates it.
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    obj = new uprRola();
                    obj.DataPortal_Fetch(new SingleCriteria<uprRola, int>(id));
                }
                else
                    obj = DataPortal.Fetch<uprRola>(new SingleCriteria<uprRola, int>(id));
                obj.MarkOld();
    			return obj;
            }

            public static uprRola Get(int id, DaLinqDataContext ctx)
            {
                // Same as Get(int), but the server branch runs the fetch through MethodCaller on
                // an object that already carries the caller's context.
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    obj = new uprRola();
                    obj.Ctx = ctx;
                    var criteria = new SingleCriteria<uprRola, int>(id);
                    MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
                }
                else
                    obj = DataPortal.Fetch<uprRola>(new SingleCriteria<uprRola, int>(id));
                obj.MarkOld();
    			return obj;
            }

            public static uprRola GetChild(int id)
            {
                // Fetch by key for use inside a parent list; the result is marked as a child
                // before it is marked old.
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    obj = new uprRola();
                    var criteria = new SingleCriteria<uprRola, int>(id);
                    MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
                }
                else
                    obj = DataPortal.Fetch<uprRola>(new SingleCriteria<uprRola, int>(id));
                obj.MarkAsChild();
                obj.MarkOld();
    			return obj;
            }

            internal static uprRola GetChild(int id, DaLinqDataContext ctx)
            {
                // Child fetch by key with the caller's context assigned before loading.
                uprRola obj = null;
                bool cancel = false;
                if (cancel) //if canceled, return null
                    return obj;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    obj = new uprRola();
                    obj.Ctx = ctx;
                    var criteria = new SingleCriteria<uprRola, int>(id);
                    MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
                }
                else
                    obj = DataPortal.Fetch<uprRola>(new SingleCriteria<uprRola, int>(id));
                obj.MarkAsChild();
                obj.MarkOld();
    			return obj;
            }

            public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous fetch by any criteria. A successful result is marked old before the
    			// handler runs; on error the handler gets a null object.
    			var dp = new DataPortal<uprRola>();
    			dp.FetchCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkOld();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginFetch(criteria);
            }

            public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous fetch by query condition, with the same marking as
    			// BeginGet(CriteriaBase).
    			var dp = new DataPortal<uprRola>();
    			dp.FetchCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkOld();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginFetch(criteria);
            }

            public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
    			// Asynchronous child fetch; a successful result is marked as a child and old.
    			var dp = new DataPortal<uprRola>();
    			dp.FetchCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkAsChild();
    					e.Object.MarkOld();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginFetch(criteria);
            }

            public static void BeginGet(int id, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {

    			// Asynchronous fetch by key, which goes through the role 1 check on the server.
    			var dp = new DataPortal<uprRola>();
    			dp.FetchCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkOld();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginFetch(new SingleCriteria<uprRola, int>(id)); ;
            }

            public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {

    			// Asynchronous child fetch by key.
    			var dp = new DataPortal<uprRola>();
    			dp.FetchCompleted += (o, e) =>
    			{
    				if (e.Object != null)
    				{
    					e.Object.MarkAsChild();
    					e.Object.MarkOld();
    				}
    			    handlercompleted(o,e);
    			};
    			dp.BeginFetch(new SingleCriteria<uprRola, int>(id));
            }
            /// <summary>
            /// Refetches this role by its own IdRoli. A successful result is copied into this
            /// instance before the handler runs, and the handler still receives the fetched object,
            /// or the error.
            /// </summary>
            public void BeginFetch(EventHandler<DataPortalResult<uprRola>> handlercompleted)
            {
                var dp = new DataPortal<uprRola>();
                dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        Fetch(e.Object);
                    }
                    handlercompleted(o, e);
                };
                dp.BeginFetch(new SingleCriteria<uprRola, int>(IdRoli)); ;

            }

            /// <summary>
            /// Synchronous refetch by the current IdRoli that overwrites this instance; it throws
            /// if the row is gone.
            /// </summary>
            public void Fetch()
            {
                var record = Get(new SingleCriteria<uprRola, int>(IdRoli));
                Fetch(record);
            }

    		/// <summary>
    		/// Builds a role from an already-read data row without touching the database; MarkOld
    		/// makes a later save an update.
    		/// </summary>
    		internal static uprRola Get(IuprRolaDal data)
            {
				uprRola _result = new uprRola();
                _result.DataPortal_Fetch(data);
                _result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Same as Get(IuprRolaDal), with the caller's context attached for later saves and
            /// lazy child loads.
            /// </summary>
            internal static uprRola Get(IuprRolaDal data, DaLinqDataContext ctx)
            {
				uprRola _result = new uprRola();
                _result.Ctx = ctx;
                _result.DataPortal_Fetch(data);
                _result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Child built from an already-read data row.
            /// </summary>
            internal static uprRola GetChild(IuprRolaDal data)
            {
				uprRola _result = new uprRola();
                _result.DataPortal_Fetch(data);
                _result.MarkAsChild();
                _result.MarkOld();
				return _result;
            }

            /// <summary>
            /// Child built from a data row with the caller's context attached.
            /// </summary>
            internal static uprRola GetChild(IuprRolaDal data, DaLinqDataContext ctx)
            {
				uprRola _result = new uprRola();
                _result.Ctx = ctx;
                _result.DataPortal_Fetch(data);
                _result.MarkAsChild();
                _result.MarkOld();
				return _result;
            }






        #endregion

    #region << Pola dla schematu dostępu do danych >>
        /// <summary>
        /// Wartość pola IdRoli
        /// </summary>
        public int IdRoli
        {
            // Read-only to callers. The key is written only by the fetch and insert paths
            // (LoadProperty) and by Fetch_Generated (SetProperty).
            get
            {
                return GetProperty(IdRoliProperty);
            }

             
        }
        /// <summary>
        /// Wartość pola Nazwa
        /// </summary>
        public string Nazwa
        {
            get
            {
                return GetProperty(NazwaProperty);
            }
             
             // SetProperty marks the role dirty and reruns the Nazwa rules: required, at most 50
             // characters, and the asynchronous uniqueness check.
             set
             {
                SetProperty(NazwaProperty, value);
             }
        }
        /// <summary>
        /// Wartość pola Opis
        /// </summary>
        public string Opis
        {
            get
            {
                return GetProperty(OpisProperty);
            }
             
             // SetProperty marks the role dirty and checks the 2000-character limit.
             set
             {
                SetProperty(OpisProperty, value);
             }
        }
        /// <summary>
        /// Dostępne operacje wraz z zakresem danych na których jest możliwość wykonania działań <p>Pozwala ustawiać uprawnieni</p>
        /// </summary>
        public uprDostepRolis DostepRolis
        {
             
            // Lazy load on the server only, and only while the list is null. An existing role
            // loads its rows by RolaCriteria(IdRoli) on Ctx, and a new role gets an empty child
            // list. On the client this returns whatever is loaded, which may be null;
            // BeginGetDostepRolis loads it there.
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(DostepRolisProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<uprDostepRolis>(DostepRolisProperty, uprDostepRolis.GetChild(new uprDostepRolis.RolaCriteria(IdRoli), Ctx));
                    else
                        LoadProperty<uprDostepRolis>(DostepRolisProperty, uprDostepRolis.NewChild(new uprDostepRolis.RolaCriteria(IdRoli), Ctx));
                }
                return GetProperty<uprDostepRolis>(DostepRolisProperty);
            }
             
            // Replaces the whole list through SetProperty, which marks the role changed.
            set
            {
                SetProperty(DostepRolisProperty, value);
            }
        }
            #region IuprRola Members
               /// <summary>
               /// Interface view of the access list. The setter casts to uprDostepRolis, so
               /// assigning any other IList implementation throws InvalidCastException.
               /// </summary>
               IList<IuprDostepRoli> IuprRola.DostepRolis
               {
                    get
                    {
                        return (IList<IuprDostepRoli>)DostepRolis;
                    }
                    set
                    {
                        DostepRolis = (uprDostepRolis)value; 
                    }
               }
            #endregion
        /// <summary>
        /// Rola EDITOR_CONTROLL MORE PROPERTIES
        /// </summary>
        public uprInterRolaUzytkowniks InterRolaUzytkowniks
        {
             
            // Same lazy server-side load as DostepRolis, for the role's users list keyed by
            // RolaCriteria(IdRoli).
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(InterRolaUzytkowniksProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<uprInterRolaUzytkowniks>(InterRolaUzytkowniksProperty, uprInterRolaUzytkowniks.GetChild(new uprInterRolaUzytkowniks.RolaCriteria(IdRoli), Ctx));
                    else
                        LoadProperty<uprInterRolaUzytkowniks>(InterRolaUzytkowniksProperty, uprInterRolaUzytkowniks.NewChild(new uprInterRolaUzytkowniks.RolaCriteria(IdRoli), Ctx));
                }
                return GetProperty<uprInterRolaUzytkowniks>(InterRolaUzytkowniksProperty);
            }
             
            set
            {
                SetProperty(InterRolaUzytkowniksProperty, value);
            }
        }
            #region IuprRola Members
               /// <summary>
               /// Interface view of the users list; the setter accepts only a
               /// uprInterRolaUzytkowniks instance.
               /// </summary>
               IList<IuprInterRolaUzytkownik> IuprRola.InterRolaUzytkowniks
               {
                    get
                    {
                        return (IList<IuprInterRolaUzytkownik>)InterRolaUzytkowniks;
                    }
                    set
                    {
                        InterRolaUzytkowniks = (uprInterRolaUzytkowniks)value; 
                    }
               }
            #endregion
        /// <summary>
        /// Funkcjonalność roli
        /// </summary>
        public uprFunkcjonalnoscRolis uprFunkcjonalnoscRolis
        {
             
            // Same lazy server-side load as DostepRolis, for the functionality list keyed by
            // uprRolaCriteria(IdRoli).
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(uprFunkcjonalnoscRolisProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<uprFunkcjonalnoscRolis>(uprFunkcjonalnoscRolisProperty, SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.GetChild(new uprFunkcjonalnoscRolis.uprRolaCriteria(IdRoli), Ctx));
                    else
                        LoadProperty<uprFunkcjonalnoscRolis>(uprFunkcjonalnoscRolisProperty, SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.NewChild(new uprFunkcjonalnoscRolis.uprRolaCriteria(IdRoli), Ctx));
                }
                return GetProperty<uprFunkcjonalnoscRolis>(uprFunkcjonalnoscRolisProperty);
            }
             
            set
            {
                SetProperty(uprFunkcjonalnoscRolisProperty, value);
            }
        }
            #region IuprRola Members
               /// <summary>
               /// Interface view of the functionality list; the setter accepts only a
               /// uprFunkcjonalnoscRolis instance.
               /// </summary>
               IList<IuprFunkcjonalnoscRoli> IuprRola.uprFunkcjonalnoscRolis
               {
                    get
                    {
                        return (IList<IuprFunkcjonalnoscRoli>)uprFunkcjonalnoscRolis;
                    }
                    set
                    {
                        uprFunkcjonalnoscRolis = (uprFunkcjonalnoscRolis)value;
                    }
               }
            #endregion
        /// <summary>
        /// Message recorded in __messages when role 1 is fetched. DataPortal_DeleteSelf_Generated
        /// then puts its text into the BussinesException that refuses the delete.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey RolaWbudowana  = new SELTENIX.Core.Interfaces.LocalizationKey("Gina.Uprawnienie") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Exception, Key = "RolaWbudowana", PL = "Wskazana rola jest rolą systemową. Nie można modyfikować roli" };
        /// <summary>
        /// Registers the ModifyTime property with Csla through RegisterBusinessProperty.
        /// </summary>
        public static BusinessPropertyInfo<DateTime> ModifyTimeProperty = RegisterBusinessProperty<DateTime>(typeof(uprRola), new BusinessPropertyInfo<DateTime>("ModifyTime"));
        /// <summary>
        /// Message of the required rule on Nazwa added in OnAddBusinessRulesAfter.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia") {
 PurposeEnum =  SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RequiredMessage,
Key = "uprRola.Nazwa.JestWymagane",
PL = "Należy podać nazwę roli"
};
        /// <summary>
        /// Message used when the server reports that the name is already taken.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey LkNazwaRoliMusiBycUnikalna  = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia"){ PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RequiredMessage, Key = "uprRola.Nazwa.UnikalnaWymagana", PL = "Nazwa roli musi być unikalna" };
        /// <summary>
        /// Message used when the uniqueness round trip itself fails.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkBladZapytania  = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RequiredMessage, Key = "BladZapytania", PL = "Błąd zapytania" };
        /// <summary>
        /// Portal command that counts rows with the given IdRoli on the server and reports whether
        /// any exist.
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {
           /// <summary>
           /// Public fields travel with the command through the portal: IdRoli goes out, and Exists
           /// comes back.
           /// </summary>
           public bool Exists;
           public int IdRoli;
           public ExistsCommand(int IdRoli)
            {
                this.IdRoli = IdRoli;
            }
            /// <summary>
            /// Runs on the server with its own context; Exists is true when at least one row has
            /// the key.
            /// </summary>
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var query = ctx.uprRolas.Where(c => c.IdRoli == IdRoli);
                    Exists = query.Count() > 0;
                }
            }
        }
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">IdRoli</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// </summary>
        public static BusinessPropertyInfo<int> IdRoliProperty = RegisterBusinessProperty<int>(typeof(uprRola), new BusinessPropertyInfo<int>("IdRoli"));
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">Nazwa</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// <p>W tym pudełku należy podać nazwę roli, która ma posiadać opisane uprawnienia użytkownika </p>
        /// </summary>
        public static BusinessPropertyInfo<System.String> NazwaProperty = RegisterBusinessProperty<System.String>(typeof(uprRola), new BusinessPropertyInfo<System.String>("Nazwa"));
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">Opis</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// </summary>
        public static BusinessPropertyInfo<System.String> OpisProperty = RegisterBusinessProperty<System.String>(typeof(uprRola), new BusinessPropertyInfo<System.String>("Opis"));
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">DostepRolis</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// <p>Dostępne operacje wraz z zakresem danych na których jest możliwość wykonania działań <p>Pozwala ustawiać uprawnieni</p></p>
        /// </summary>
        public static BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprDostepRolis> DostepRolisProperty = RegisterBusinessProperty<SELTENIX.ERP.Uprawnienia.BO.uprDostepRolis>(typeof(uprRola), new BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprDostepRolis>("DostepRolis"));
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">InterRolaUzytkowniks</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// <p>Rola EDITOR_CONTROLL MORE PROPERTIES</p>
        /// </summary>
        public static BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprInterRolaUzytkowniks> InterRolaUzytkowniksProperty = RegisterBusinessProperty<SELTENIX.ERP.Uprawnienia.BO.uprInterRolaUzytkowniks>(typeof(uprRola), new BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprInterRolaUzytkowniks>("InterRolaUzytkowniks"));
        /// <summary>
        /// <p class="head">Schemat danych</p>
        /// <p>Represents DataField <span class="highlight">uprFunkcjonalnoscRolis</span> in <span class="highlight">Schemat Bazy Danych</span> <span class="highlight">[uprRola]</span>.</p>
        /// <p><b>Description:</b></p>
        /// <p>Funkcjonalność roli</p>
        /// </summary>
        public static BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis> uprFunkcjonalnoscRolisProperty = RegisterBusinessProperty<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis>(typeof(uprRola), new BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis>("uprFunkcjonalnoscRolis"));

		/// <summary>
		/// Property name constants that match the names registered above. FetchAsNew_Generated
		/// compares its property list against the same "Nazwa" and "Opis" strings.
		/// </summary>
		public static class PropertyNames
		{
        	public const string IdRoli  = "IdRoli";
        	public const string Nazwa  = "Nazwa";
        	public const string Opis  = "Opis";
        	public const string DostepRolis  = "DostepRolis";
        	public const string InterRolaUzytkowniks  = "InterRolaUzytkowniks";
        	public const string uprFunkcjonalnoscRolis  = "uprFunkcjonalnoscRolis";
		}
        #endregion
    #region << Ogólne pola poza schematem dostępu do danych >>
    #endregion

    #region << Localization Keys >>
        /// <summary>
        /// Message of the 50-character limit on Nazwa, localized once when the rule is added.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaStringMaxLengthRuleKey  = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia") {
 PurposeEnum =  SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RequiredMessage,
Key = "uprRola.Nazwa.NieMozePrzekraczac50Znakow",
PL = "Długość pola Nazwa nie może przekraczać 50 znaków"
};
        /// <summary>
        /// Message of the 2000-character limit on Opis.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkOpisStringMaxLengthRuleKey  = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia") {
 PurposeEnum =  SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RequiredMessage,
Key = "uprRola.Opis.NieMozePrzekraczac2000Znakow",
PL = "Długość pola Opis nie może przekraczać 2000 znaków"
};
    #endregion

    #region << Rules >>
        /// <summary>
        /// Registers the length limits of 50 characters for Nazwa and 2000 for Opis, then the
        /// required and uniqueness rules from OnAddBusinessRulesAfter. The messages are localized
        /// when the rules are added, not each time a rule fails.
        /// </summary>
        protected override void AddBusinessRules()
        {
                ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
                ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 2000, lkOpisStringMaxLengthRuleKey.Localize()));

            OnAddBusinessRulesAfter();
        }

    #endregion

    #region << FetchMethod >>
        /// <summary>
        /// Copies the three fields with SetProperty, so rules and change notifications run. MarkOld
        /// then leaves the role clean and not new.
        /// </summary>
        public void Fetch_Generated_DataPortal(uprRola data)
        {
            this.SetProperty(IdRoliProperty, data.IdRoli);
            this.SetProperty(NazwaProperty, data.Nazwa);
            this.SetProperty(OpisProperty, data.Opis);
            MarkOld();
        }
        /// <summary>
        /// Metoda pobierająca dane do businessobiektu,
        /// poprzez przypisanie wartości surowych pólu value, bez przeprowadzania walidacji
        /// </summary>
        public void FetchThreadSafe_Generated(uprRola data)
        {
            // LoadProperty copies the values without running rules or raising dirtiness; MarkOld
            // leaves the role clean and not new.
            LoadProperty(IdRoliProperty, data.IdRoli);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(OpisProperty, data.Opis);
            MarkOld();
        }

        /// <summary>
        /// handled is not changed before the test, so this always calls FetchAsNew_Generated.
        /// </summary>
        public void FetchAsNew(uprRola data, string[] properties)
        {
            bool handled = false;

            if(!handled)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies only the listed properties from data, or both Nazwa and Opis when properties is
        /// null. IdRoli is never copied, so the target keeps its own key and new state. For
        /// example, {"Opis"} copies only the description. SetProperty marks the target dirty and
        /// runs its rules.
        /// </summary>
        public void FetchAsNew_Generated(uprRola data, string[] properties)
        { 
           	      if(properties == null || Array.Exists(properties, element => element == "Nazwa")) SetProperty(NazwaProperty, data.Nazwa);
           	      if(properties == null || Array.Exists(properties, element => element == "Opis")) SetProperty(OpisProperty, data.Opis);
        }

        /// <summary>
        /// Refreshes this instance from another one, for example the object returned by a save.
        /// Afterwards the role is marked clean and not new, and it takes over data.WasNew, which
        /// keeps the later permission choice between Create and Update correct.
        /// </summary>
        public override void Fetch(uprRola data)
        {
            bool handled = false;

            if(!handled)
                Fetch_Generated(data);
			MarkOld();
            this.WasNew = data.WasNew;
        }

        /// <summary>
        /// Each scalar is set only when it differs, which avoids needless dirty marking and change
        /// events. On the server it stops after the scalars. On the client it replaces each child
        /// list only when data carries one, so a null list in the server result keeps the local
        /// list.
        /// </summary>
        public void Fetch_Generated(uprRola data)
        { 
            if (!(IdRoli == data.IdRoli)) SetProperty(IdRoliProperty, data.IdRoli);
            if(!(Nazwa == data.Nazwa)) SetProperty(NazwaProperty, data.Nazwa);
            if(!(Opis == data.Opis)) SetProperty(OpisProperty, data.Opis);
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                return;

            if (data.DostepRolis != null)
            {
                    this.DostepRolis = data.DostepRolis;
            }
            if (data.InterRolaUzytkowniks != null)
            {
                    this.InterRolaUzytkowniks = data.InterRolaUzytkowniks;
            }
            if (data.uprFunkcjonalnoscRolis != null)
            {
                    this.uprFunkcjonalnoscRolis = data.uprFunkcjonalnoscRolis;
            }
        }
    #endregion

        /// <summary>
        /// Returns the schema table definition registered for uprRola in Schemas.Schema.Types.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {
            return Schemas.Schema.Types[typeof(uprRola)];
        }

        /// <summary>
        /// Loads the access list asynchronously by RolaCriteria(IdRoli). The result replaces the
        /// stored list even on error, when e.Object is null. The running flag is reset before the
        /// optional handler, which receives this role as sender.
        /// </summary>
        public void BeginGetDostepRolis(EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted)
        {
            BeginGetDostepRolisIsRunning = true;
            uprDostepRolis.BeginGetChild(new uprDostepRolis.RolaCriteria(IdRoli), (o, e) =>
            {
                LoadProperty<uprDostepRolis>(DostepRolisProperty, e.Object);
                BeginGetDostepRolisIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        /// <summary>
        /// Asynchronous load of the users list, with the same replacement, flag reset and optional
        /// handler as BeginGetDostepRolis.
        /// </summary>
        public void BeginGetInterRolaUzytkowniks(EventHandler<DataPortalResult<uprInterRolaUzytkowniks>> handlercompleted)
        {
            BeginGetInterRolaUzytkowniksIsRunning = true;
            uprInterRolaUzytkowniks.BeginGetChild(new uprInterRolaUzytkowniks.RolaCriteria(IdRoli), (o, e) =>
            {
                LoadProperty<uprInterRolaUzytkowniks>(InterRolaUzytkowniksProperty, e.Object);
                BeginGetInterRolaUzytkowniksIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        /// <summary>
        /// Asynchronous load of the functionality list, with the same pattern. BeginDuplicate
        /// chains it after BeginGetDostepRolis.
        /// </summary>
        public void BeginGetuprFunkcjonalnoscRolis(EventHandler<DataPortalResult<uprFunkcjonalnoscRolis>> handlercompleted)
        {
            BeginGetuprFunkcjonalnoscRolisIsRunning = true;
            SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.BeginGetChild(new uprFunkcjonalnoscRolis.uprRolaCriteria(IdRoli), (o, e) =>
            {
                LoadProperty<uprFunkcjonalnoscRolis>(uprFunkcjonalnoscRolisProperty, e.Object);
                BeginGetuprFunkcjonalnoscRolisIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        /// <summary>
        /// Wraps Csla RegisterProperty and casts the result back to BusinessPropertyInfo&lt;P&gt;,
        /// so the static fields keep their specific type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }
        #region << ToString >>
                /// <summary>
                /// Returns the key as text; for example, role 7 gives "7", and an unsaved role
                /// gives "0".
                /// </summary>
                public override string ToString()
                {
                    return IdRoli.ToString();
                }
    #endregion

        #region << GetIdValue >>
                /// <summary>
                /// The key Csla uses for equality and identity; Uid and GetId expose it.
                /// </summary>
                protected override object GetIdValue()
                {
                    return IdRoli;
                }
    #endregion
        #region << GetId >>
             /// <summary>
             /// Public access to the Csla id value.
             /// </summary>
             public object GetId()
             {
                    return GetIdValue();
             }
            #endregion
        #region << Exists >>
             /// <summary>
             /// Synchronous existence check by key through ExistsCommand on the portal. The result
             /// is read from the command the portal returns.
             /// </summary>
             public static bool Exists(int IdRoli)
             {
                var command = new ExistsCommand(IdRoli);
                command = DataPortal.Execute(command) as ExistsCommand;
                return command.Exists;
             }
            #endregion

            #region IuprRolaDal Members
                /// <summary>
                /// Metoda tworząca kopię obiektu przekazanego jako parament dla zmiennej typu <b>IuprRolaDal</b>
                /// </summary>
                public static uprRola New(IuprRolaDal data)
                {
                    // Copies Nazwa and Opis only, not IdRoli, so the result stays new and a save
                    // inserts a fresh row. MarkClean clears dirtiness.
                    uprRola _object = new uprRola();
                    _object.LoadProperties(data);
                    _object.MarkClean();
                    return _object;
                }
                /// <summary>
                /// Load on the property info writes the value without running rules or marking the
                /// role dirty.
                /// </summary>
                public void LoadProperties(IuprRolaDal data) 
                {
                   NazwaProperty.Load(this, data.Nazwa);
                   OpisProperty.Load(this, data.Opis);
                }
                /// <summary>
                /// Optionally reruns all rules after loading, since Load by itself leaves the
                /// broken-rule state unchanged.
                /// </summary>
                public void LoadProperties(IuprRolaDal data, bool checkRules)
                { 
                   LoadProperties(data);
                   if(checkRules)
                       ValidationRules.CheckRules();
                }
            #endregion

    #region << DataPortal_Create >>
        /// <summary>
        /// handled is not changed before the test, so every parameterless create runs all rules. A
        /// new role therefore starts with Nazwa broken as required; the uniqueness check completes
        /// at once because the name is null.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool handled = false;

            if (handled)
                return;

            ValidationRules.CheckRules();
        }
    #endregion

    #region << ISynchronizable >>
        /// <summary>
        /// Plain field outside the Csla field manager, so setting it neither marks the role dirty
        /// nor runs rules.
        /// </summary>
        public System.Guid? SUID
        {
            get
            {
             return sUID;   
            }
            set
            {
                sUID = value;
            }
        }
        System.Guid? sUID;
        DateTime? dataOstatniejModyfikacji;
        /// <summary>
        /// Plain field outside the Csla field manager; no fetch or save path in this class reads or
        /// writes it.
        /// </summary>
        public System.DateTime? DataOstatniejModyfikacji
        {
            get
            {
                return dataOstatniejModyfikacji;
            }
            set
            {
                dataOstatniejModyfikacji = value;
            }
        }
    #endregion
	}
}
