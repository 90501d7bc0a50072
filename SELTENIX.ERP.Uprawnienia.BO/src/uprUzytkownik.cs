/*
 * Business object for one user record: name, login, password, password hash, description, creation
 * and modification dates, plus a child collection of role links. Factories and data portal methods
 * load it from a LINQ row, a DAL interface or a SqlDataReader, and save it through stored
 * procedures or LINQ entities depending on ConstantsBusinessEntities.CRUDbyProcedures. Each
 * operation checks ApplicationContext.LogicalExecutionLocation: on the server it runs the data
 * access directly, on a client it goes through the CSLA DataPortal. Root insert, update and delete
 * open a TransactionScope and publish their data context in _Ctx, so hooks, child saves and the
 * lazy role getter share one connection and transaction. The SQL layer computes the stored
 * password hash: after an insert it hashes Haslo and clears it, and on update a Haslo carrying the
 * magicPass prefix is rehashed.
 */
namespace SELTENIX.ERP.Uprawnienia.BO
{
	#region using directives

	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Linq;
	using System.Text;
	using Csla;
	using SELTENIX.ERP.Uprawnienia.BO.DAL;
	using System.Transactions;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.CslaExtensions.Validation;
	using Csla.Core;
	using SELTENIX.ERP.Uprawnienia.Interfaces;
	using System.Reflection;
    using System.Linq;
    using Csla.Validation;
	using SmartAssembly.Attributes;
	#endregion

	/// <summary>
	/// CSLA editable object that also serves the generic business-element interfaces
	/// (IBusinessElement, IUid, IFieldsProvider, ISynchronizable) by wrapping its own Save, Delete
	/// and Fetch members. Instances are created only through the static factories, because the
	/// constructor is private.
	/// </summary>
	[Serializable]
	public class uprUzytkownik : BOBase<uprUzytkownik>, IDuplicateBusinessElement, IuprUzytkownik, IuprUzytkownikDal, ISynchronizable, IBusinessElement, IUid, IFieldsProvider
	{
        /// <summary>
        /// Matches the eight columns listed in FieldListSqlFormated and the eight reader offsets
        /// (startindex + 0 to + 7) read by DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const int FieldCount = 8;
        /// <summary>
        /// Select-list template in which {0} is a table alias and each column is renamed
        /// alias_Column; with alias "u" the first entry becomes "u.IdUzytkownika u_IdUzytkownika".
        /// The column order is the order the reader-based fetch expects from startindex onward.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdUzytkownika {0}_IdUzytkownika\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Haslo {0}_Haslo\r\n,{0}.Login {0}_Login\r\n,{0}.Opis {0}_Opis\r\n,{0}.HasloHash {0}_HasloHash\r\n,{0}.DataUtworzenia {0}_DataUtworzenia\r\n,{0}.DataModyfikacji {0}_DataModyfikacji";

        /// <summary>
        /// Set only by BeginDuplicate on the copy it creates; when it is non-null,
        /// OnDataPortalInsertAfter copies configuration and roles from the user with this id to the
        /// newly inserted one.
        /// </summary>
        public int? DuplicatedId;

        /// <summary>
        /// Row shape for ctx.ExecuteQuery over hashCmdTmp and hashCmdTmp2; the property names match
        /// the column aliases haslohash and moddate. hashCmdTmp returns only haslohash, so moddate
        /// stays at its default there.
        /// </summary>
        public class HashRes
        {
            public byte[] haslohash { get; set; }
            public DateTime moddate { get; set; }
        }

		#region Extension handles

		/// <summary>
		/// Edit-only field: it is registered but absent from every fetch, insert and update column
		/// list. Writing it copies the value into Haslo through OnPropertyChanged.
		/// </summary>
		public string NoweHaslo
		{
			get { return GetProperty(NoweHasloProperty); }
			set { SetProperty(NoweHasloProperty, value); }
		}

		public string NoweHasloPowtorzone
		{
			get { return GetProperty(NoweHasloPowtorzoneProperty); }
			set { SetProperty(NoweHasloPowtorzoneProperty, value); }
		}

		/// <summary>
		/// Called as the last step of AddBusinessRules, so these rules are added after the
		/// generated length and date rules.
		/// </summary>
		private void OnAddBusinessRulesAfter()
		{
            // The mismatch rule is attached to the repeat field; the bidirectional dependency
            // makes a change to either password field re-run it, so fixing the first field clears
            // an error shown on the second.
            ValidationRules.AddRule<uprUzytkownik>(DataPlatnosciRuleHandler, NoweHasloPowtorzoneProperty);
            ValidationRules.AddDependentProperty(NoweHasloPowtorzoneProperty, NoweHasloProperty, true);

            // Both required rules get a localization key, not a text localized up front;
            // lkSymbolRequiredRuleKey is the Login message despite its name.
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, new GinaRules.GinaRuleArgs(LoginProperty, lkSymbolRequiredRuleKey));
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey));
            
            // Async rule that receives the Login and IdUzytkownika values together, so the
            // uniqueness command gets the record's own id along with the login being checked.
            ValidationRules.AddRule(CzyLoginZdublowanyRuleHandler, 
                                    new AsyncRuleArgs(LoginProperty, IdUzytkownikaProperty));
		}

        /// <summary>
        /// Blocks deletion of the record whose IdUzytkownika is 1 by throwing
        /// lkNieMoznaUsunacAdministratora; otherwise it leaves omit false. Both Delete() and
        /// DataPortal_DeleteSelf call it, so the check runs on the client before any portal call
        /// and again on the server.
        /// </summary>
        private void OnDeleteBefore(ref bool omit)
        {
            if (this.IdUzytkownika == 1)
            {
                throw new LocalizationKeyException(lkNieMoznaUsunacAdministratora);
            }
        }

        private static void CzyNazwaZdublowanaRuleHandler(AsyncValidationRuleContext context)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                context.Complete();
                return;
            }
            if (context.PropertyValues[NazwaProperty.Name] == null)
            {
                context.Complete();
                return;
            }
            if ((string)context.PropertyValues[NazwaProperty.Name] == string.Empty)
            {
                context.Complete();
                return;
            }
            validationScheduler.Check(context, (ctx) => { CzyNazwaZdublowanaRuleHandlerCheck(ctx); });
        }

        private static void CzyNazwaZdublowanaRuleHandlerCheck(AsyncValidationRuleContext context)
        {
            var cmd = new UnikalnyUzytkownikCommand(context.PropertyValues[NazwaProperty.Name].ToString(), null,(long)(context.PropertyValues[IdUzytkownikaProperty.Name] ?? 0));
            var dp = new DataPortal<UnikalnyUzytkownikCommand>();
            dp.ExecuteCompleted += (o, e) =>
            {
                if (e.Error != null)
                {
                    context.OutArgs.Description = lkBladZapytania.Localize();
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                }
                else
                {
                    if (e.Object.CzyZdublowany)
                    {
                        context.OutArgs.Description = LkNazwaUzytkownikaMusiBycUnikalna.Localize();
                        context.OutArgs.Severity = RuleSeverity.Error;
                        context.OutArgs.Result = false;
                    }
                    else
                    {
                        context.OutArgs.Result = true;
                    }
                }
                context.Complete();
            };
            dp.BeginExecute(cmd);
        }

        /// <summary>
        /// Async login-uniqueness rule. On the server it completes at once without setting a
        /// result, so the server does no lookup. A null or empty login also completes without a
        /// query, because the required rule already reports a missing login. Otherwise the check is
        /// queued on the shared validationScheduler.
        /// </summary>
        private static void CzyLoginZdublowanyRuleHandler(AsyncValidationRuleContext context)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                context.Complete();
                return;
            }
            if (context.PropertyValues[LoginProperty.Name] == null)
            {
                context.Complete();
                return;
            }
            if ((string)context.PropertyValues[LoginProperty.Name] == string.Empty)
            {
                context.Complete();
                return;
            }
            validationScheduler.Check(context, (ctx) => { CzyLoginZdublowanyRuleHandlerCheck(ctx); });
        }

        private static void CzyLoginZdublowanyRuleHandlerCheck(AsyncValidationRuleContext context)
        {
            // The name argument is null so the command checks only the login. The id is unboxed as
            // int and then widened to long; a missing id, as on an object not yet saved, becomes
            // 0.
            var cmd = new UnikalnyUzytkownikCommand(null, context.PropertyValues[LoginProperty.Name].ToString(),(long)(int)(context.PropertyValues[IdUzytkownikaProperty.Name] ?? 0));
            var dp = new DataPortal<UnikalnyUzytkownikCommand>();
            // Each outcome sets OutArgs: a portal error gives the generic lkBladZapytania error, a
            // reported duplicate gives the login-must-be-unique error, and otherwise the rule
            // passes. context.Complete() runs on every path, so the async rule never stays
            // pending.
            dp.ExecuteCompleted += (o, e) =>
            {
                if (e.Error != null)
                {
                    context.OutArgs.Description = lkBladZapytania.Localize();
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                }
                else
                {
                    if (e.Object.CzyZdublowany)
                    {
                        context.OutArgs.Description = LkLoginUzytkownikaMusiBycUnikalny.Localize();
                        context.OutArgs.Severity = RuleSeverity.Error;
                        context.OutArgs.Result = false;
                    }
                    else
                    {
                        context.OutArgs.Result = true;
                    }
                }
                context.Complete();
            };
            // Starts the command only after the completion handler is attached, so the result
            // cannot arrive before anyone is listening.
            dp.BeginExecute(cmd);
        }

		/// <summary>
		/// Keeps Haslo in step with the password-change fields. Every change of NoweHaslo copies it
		/// into Haslo, but a change of the repeat field copies only when both fields match.
		/// Example: NoweHaslo "abc" sets Haslo to "abc"; the repeat "ab" copies nothing; the repeat
		/// "abc" copies "abc" again. Setting Haslo raises its own change that matches neither name,
		/// so there is no recursion, and base runs last so listeners already see the updated Haslo.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			if (propertyName == NoweHasloProperty.Name ||
				(propertyName == NoweHasloPowtorzoneProperty.Name && NoweHaslo == NoweHasloPowtorzone))
			{
				Haslo = NoweHaslo;
			}

			base.OnPropertyChanged(propertyName);
		}

		//==========================================
		// Rules

		private static bool DataPlatnosciRuleHandler(uprUzytkownik uzy, RuleArgs args)
		{
			// Plain string comparison: null against "" counts as a mismatch, and both null passes.
			// On failure it sets the localized lkNiezgodnoscHasel text as an error.
			if (uzy.NoweHaslo != uzy.NoweHasloPowtorzone)
			{
				args.Description = lkNiezgodnoscHasel.Localize();
				args.Severity = Csla.Validation.RuleSeverity.Error;

				return false;
			}

			return true;
		}

		//==========================================
		// Client entrypoint

		/// <summary>
		/// Save without instance
		/// </summary>
		/// <param name="connection">connection string</param>
		public void Save(string connection)
		{
			// Saves through the base overload that takes a data context; the context is created
			// from the given connection string and disposed when the save returns.
			using (var ctx = new DaLinqDataContext(connection))
			{
				base.Save(ctx);
			}
		}

		//==========================================
		// Server parts

		/// <summary>
		/// ServerOnly - Add partial functionality before BO.DataPortal_Insert() to database.
		/// Additionaly you're responsibile for calling additional methods after inserting data
		/// </summary>
		private void OnDataPortal_InsertBefore(ref bool omit)
		{
			// Both dates take the current local time just before the row is written. Their minute
			// and hour parts later feed the hash that hashCmdTmp computes.
			this.DataUtworzenia = DateTime.Now;
			this.DataModyfikacji = DateTime.Now;
		}

		private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
		{
            // Runs once the new row has its identity. hashCmdTmp writes HasloHash in the database
            // from Haslo, clears the stored Haslo and selects the hash back; First() throws if no
            // row is returned.
            var idS = ctx.ExecuteQuery<HashRes>(hashCmdTmp, this.IdUzytkownika);
            var id = idS.First();//pobranie hash'a i daty modyfikacji podczas insertu zeruje mi haslo jesli bylo ustawione

			// Mirrors the database, where the plain password has just been set to null, so a later
			// update does not write it back.
			this.Haslo = null;

            this.HasloHash = id.haslohash;

			//Uprawnienia
            if (this.DuplicatedId != null)
            {
                // Both procedures run on the insert's context, so inside an insert that opened a
                // TransactionScope the copied configuration and roles commit or roll back together
                // with the new user.
                ctx.ExecuteCommand("exec konfPrDuplikujKonfiguracjeUzytkownika {0}, {1}", this.DuplicatedId, this.IdUzytkownika);
                ctx.ExecuteCommand("exec uprPrDuplikujRoleUzytkownika {0}, {1}", this.DuplicatedId, this.IdUzytkownika);
            }
		}

		/// <summary>
		/// ServerOnly - Add partial functionality before BO.DataPortal_Upddate() to database.
		/// Additionaly you're responsibile for calling additional methods after inserting data
		/// as well as updating persistent properties
		/// </summary>
		private void OnDataPortal_UpdateBefore(ref bool omit)
		{
            // if the user has entered new password, then after successful save
            // need to recalculate the hash in database. In order to agregate
            // salt name, stored in separate db table and user password
			string magicPass = "_ch!p!wd_";

			// Only a Haslo that begins with the magicPass prefix counts as a newly entered
			// password; any other value, including null, goes to the update unchanged and no hash
			// is computed.
			if (this.Haslo != null && this.Haslo.StartsWith(magicPass))
			{
				// Strips the prefix, so magicPass followed by "abc" leaves "abc" as the password
				// to hash.
				string pass = this.Haslo.Remove(0, magicPass.Length);
                // Opens its own context instead of using _Ctx. When _Ctx is empty,
                // DataPortal_Update_Generated opens its TransactionScope only after this method
                // returns.
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // hashCmdTmp2 first sets the row's modification date to the database time and
                    // then hashes the password together with that new date. Both the hash and the
                    // date it used come back, so the object holds the same DataModyfikacji that
                    // went into HasloHash.
                    var idS = ctx.ExecuteQuery<HashRes>(hashCmdTmp2, this.IdUzytkownika, pass);
                    var id = idS.First();
                    // Clearing Haslo keeps the plain password out of the update that follows; only
                    // HasloHash and the returned date are written.
                    this.Haslo = null;

                    this.HasloHash = id.haslohash;
                    this.DataModyfikacji = id.moddate;
                }
			}
		}

		/// <summary>
		/// Builds the copy synchronously: a new, unsaved object whose Login is "Kopia " plus the
		/// source login and whose DuplicatedId is the source id. No other field is copied. The
		/// handler is called immediately with the source as sender and no error, and the roles and
		/// configuration are copied only when the copy is inserted.
		/// </summary>
		public void BeginDuplicate(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
            var newUzy = uprUzytkownik.New();
            newUzy.DuplicatedId = this.IdUzytkownika;
			newUzy.Login = "Kopia " + this.Login;
            handler(this, new DataPortalResult<IBusinessElement>(newUzy, null, null));
		}

		#endregion extension user methods

		#region Generated

		#region Constructors
	
		/// <summary>
		/// standard constructor
		/// </summary>
		private uprUzytkownik()
		{ 
			// prevent direct creation
		}

		#endregion

		#region DataPortal

		#region Fetch
		
		/// <summary>
		/// Portal entry for a fetch by id; it forwards to the generated fetch, which decides which
		/// context to use.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Fetch(SingleCriteria<uprUzytkownik, int> criteria)
		{
			bool omit = false;
			if (!omit) DataPortal_Fetch_Generated(criteria);
		}
		/// <summary>
		/// Without a shared _Ctx it opens a context just for this read and closes the connection in
		/// finally, even when the row is missing and an exception propagates. With _Ctx set by a
		/// caller, it reads on that context and leaves its connection open.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<uprUzytkownik, int> criteria)
		{
			if (this._Ctx == null)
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
				DataPortal_Fetch_Generated(criteria, this._Ctx);
			}
		}

		private void DataPortal_Fetch_Generated(SingleCriteria<uprUzytkownik, int> criteria, DaLinqDataContext ctx)
		{
			// Takes the first row with the given id; a missing row throws lkElementNotFound
			// instead of leaving an empty object.
			var data = (from p in ctx.uprUzytkowniks
					    where p.IdUzytkownika == criteria.Value
					    select p).FirstOrDefault();

			if (data == null)
			{
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
			}

			this.LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			this.LoadProperty(NazwaProperty, data.Nazwa);
			this.LoadProperty(HasloProperty, data.Haslo);
			this.LoadProperty(LoginProperty, data.Login);
			this.LoadProperty(OpisProperty, data.Opis);
			// HasloHash is loaded only when the column is not null, copied out of the LINQ Binary
			// into a byte array; for a null column the property keeps its current value.
			if (data.HasloHash != null) this.LoadProperty(HasloHashProperty, data.HasloHash.ToArray());
			this.LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			this.LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
		}

		#endregion

		#region Insert

		/// <summary>
		/// The before-hook stamps the creation and modification dates; it never sets omit, so the
		/// insert always follows.
		/// </summary>
		[DoNotObfuscate]protected override void DataPortal_Insert()
		{
			bool omit = false;
			OnDataPortal_InsertBefore(ref omit);
			if (!omit) DataPortal_Insert_Generated();
		}

		/// <summary>
		/// With no shared context, the insert runs in a new TransactionScope and context, and _Ctx
		/// points to that context until finally clears it, so the hash step, duplication procedures
		/// and role saves reuse it. The "Create" permission check runs after the insert but before
		/// Complete, so a refused check throws and the scope rolls the insert back. With _Ctx
		/// already set, the caller's transaction decides. WasNew tells the update path to check
		/// "Create".
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
            if (_Ctx == null)
			{
				using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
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
					BoServerPermissions.CheckOne(this, "Create");

					ts.Complete();
				}
			}
			else
			{
				DataPortal_Insert_Generated(this._Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
            WasNew = true;
		}

		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			// One configuration flag picks the stored-procedure path or the LINQ entity path for
			// inserts; updates use the same flag.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
			{
				DataPortal_Insert_Procedure_Generated(ctx);
			}
			else
			{
				DataPortal_Insert_Entity_Generated(ctx);
			}
		}

		/// <summary>
		/// The procedure fills the new id through the ref parameter. The current session's UserId
		/// string is parsed as an int, so a non-numeric id throws FormatException before anything
		/// is written. A null HasloHash goes as null; otherwise the byte array is converted to
		/// Binary.
		/// </summary>
		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			int? _IdUzytkownika;
            _IdUzytkownika = default(int?);
			ctx.adduprUzytkownik(ref _IdUzytkownika, this.ReadProperty(NazwaProperty), this.ReadProperty(HasloProperty), this.ReadProperty(LoginProperty), this.ReadProperty(OpisProperty), this.HasloHash == null ? null : (System.Data.Linq.Binary)this.ReadProperty(HasloHashProperty), this.ReadProperty(DataUtworzeniaProperty), this.ReadProperty(DataModyfikacjiProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));

			// .Value throws if the procedure leaves the id null, which stops the insert before the
			// hash step.
			this.LoadProperty(IdUzytkownikaProperty, _IdUzytkownika.Value);

			// The hash step needs the id just loaded; the roles are saved after it on the same
			// context.
			this.OnDataPortalInsertAfter(ctx);
            // ReadProperty does not trigger the lazy getter, so roles are saved only when the
            // collection was already loaded or assigned.
            if (this.ReadProperty(InterRolaUzytkowniksProperty) != null) this.ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Tracking must be on for InsertOnSubmit and SubmitChanges on this context.
			ctx.ObjectTrackingEnabled = true;
			SELTENIX.ERP.Uprawnienia.BO.DAL.uprUzytkownik val = new SELTENIX.ERP.Uprawnienia.BO.DAL.uprUzytkownik();

			val.IdUzytkownika = this.ReadProperty(IdUzytkownikaProperty);
			val.Nazwa = this.ReadProperty(NazwaProperty);
			val.Haslo = this.ReadProperty(HasloProperty);
			val.Login = this.ReadProperty(LoginProperty);
			val.Opis = this.ReadProperty(OpisProperty);
			val.HasloHash = (System.Data.Linq.Binary)this.ReadProperty(HasloHashProperty);
			val.DataUtworzenia = this.ReadProperty(DataUtworzeniaProperty);
			val.DataModyfikacji = this.ReadProperty(DataModyfikacjiProperty);
			
			ctx.uprUzytkowniks.InsertOnSubmit(val);
			ctx.SubmitChanges();

			// Reads back the id that SubmitChanges placed on the entity, so the hash step and the
			// roles see the real key.
			this.LoadProperty(IdUzytkownikaProperty, val.IdUzytkownika);

			this.OnDataPortalInsertAfter(ctx);
            if (this.ReadProperty(InterRolaUzytkowniksProperty) != null) this.ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
		}
		#endregion

		#region Update

		/// <summary>
		/// The before-hook rehashes a newly entered password and clears Haslo before any row is
		/// written; it never sets omit.
		/// </summary>
		[DoNotObfuscate]protected override void DataPortal_Update()
		{
			bool omit = false;
			OnDataPortal_UpdateBefore(ref omit);
			if (!omit) DataPortal_Update_Generated();
		}

		/// <summary>
		/// Same context and transaction handling as the insert. The permission name depends on
		/// WasNew, which an insert on this instance sets or Fetch copies from a saved result:
		/// "Create" when set, otherwise "Update". The check runs after the write, so a refusal
		/// rolls back only in the branch that owns the TransactionScope.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{
            if (_Ctx == null)
			{
				using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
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
					if (this.WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");

					ts.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(this._Ctx);
				if (this.WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
			}
		}

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
			{
				DataPortal_Update_Procedure_Generated(ctx);
			}
			else
			{
				DataPortal_Update_Entity_Generated(ctx);
			}
		}

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
            //update do zmiany roli
            if (this.ReadProperty(InterRolaUzytkowniksProperty) != null) this.ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
            // The role collection is saved before this check, so role changes persist even when
            // the user row itself is unchanged; the row update runs only when the object's own
            // fields are dirty.
            if (this.IsSelfDirty)
			    ctx.updateuprUzytkownik(this.ReadProperty(IdUzytkownikaProperty), this.ReadProperty(NazwaProperty), this.ReadProperty(HasloProperty), this.ReadProperty(LoginProperty), this.ReadProperty(OpisProperty), this.HasloHash == null ? null : (System.Data.Linq.Binary)this.ReadProperty(HasloHashProperty), this.ReadProperty(DataUtworzeniaProperty), this.ReadProperty(DataModyfikacjiProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            // Runs on every procedure-path update, dirty or not, passing the table names, this
            // record's id and the session user id.
            ctx.ExecuteCommand("exec dbo.wspPrAktualizujId @TabelaWsp={0}, @Tabela={1}, @Id={2}, @IdUzytkownika={3}", "wspSlownik", "uprUzytkownik", this.IdUzytkownika, SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId);
		}

		/// <summary>
		/// Entity path: roles are saved first, then the row is loaded with Single, which throws
		/// when no row or more than one row has this id.
		/// </summary>
		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if (this.ReadProperty(InterRolaUzytkowniksProperty) != null) this.ReadProperty(InterRolaUzytkowniksProperty).Save(ctx);
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				SELTENIX.ERP.Uprawnienia.BO.DAL.uprUzytkownik val = ctx.uprUzytkowniks.Single(o => o.IdUzytkownika == this.IdUzytkownika);
				
				val.IdUzytkownika = this.ReadProperty(IdUzytkownikaProperty);
				val.Nazwa = this.ReadProperty(NazwaProperty);
				val.Haslo = this.ReadProperty(HasloProperty);
				val.Login = this.ReadProperty(LoginProperty);
				val.Opis = this.ReadProperty(OpisProperty);
				val.HasloHash = (System.Data.Linq.Binary)this.ReadProperty(HasloHashProperty);
				val.DataUtworzenia = this.ReadProperty(DataUtworzeniaProperty);
				val.DataModyfikacji = this.ReadProperty(DataModyfikacjiProperty);
				
				ctx.SubmitChanges();

				// Reloads the id from the entity after SubmitChanges, so the object keeps the key
				// that was written.
				this.LoadProperty(IdUzytkownikaProperty, val.IdUzytkownika);

            }
		}

		#endregion

		#region DeleteSelf

		/// <summary>
		/// Applies the id-1 delete guard before the generated delete; omit is never set here.
		/// </summary>
		[DoNotObfuscate]protected override void DataPortal_DeleteSelf()
		{
			bool omit = false;
			OnDeleteBefore(ref omit);
			if (!omit) DataPortal_DeleteSelf_Generated();
		}

		/// <summary>
		/// Unlike insert and update, the "Delete" permission is checked before any database work,
		/// so a refused check throws without opening a transaction.
		/// </summary>
		protected void DataPortal_DeleteSelf_Generated()
		{
			BoServerPermissions.CheckOne(this, "Delete");

			if (_Ctx == null)
			{
				using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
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

					ts.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(this._Ctx);
			}
		}

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			// When IsEditable is false, the delete stops with a BussinesException whose text is
			// every __messages entry, one per line.
			if (!IsEditable)
			{
				StringBuilder sb = new StringBuilder();

				foreach (IGinaMessage ginamsg in __messages)
				{
					sb.AppendLine(ginamsg.Message);
				}

				throw new BussinesException(sb.ToString());
			}

			//usuwane wszystkich multizalacznikow dla typu tabeli podanej w DataPortal_SkasujPowiazaneZalaczniki
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdUzytkownika);
			ctx.deleteuprUzytkownik(this.ReadProperty(IdUzytkownikaProperty));
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deleting by criteria first fetches the full object and then calls its Delete(), so the
		/// id-1 guard and the server or client dispatch apply as they do for an object deletion.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Delete(SingleCriteria<uprUzytkownik, int> uniqueIdentifier)
		{
            uprUzytkownik _uprUzytkownik = uprUzytkownik.Get(uniqueIdentifier.Value);
			_uprUzytkownik.Delete();
		}

		/// <summary>
		/// Reached when a client passes the object itself to DataPortal.Delete, as Delete_Generated
		/// does.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Delete(uprUzytkownik item)
		{
			item.DataPortal_DeleteSelf();
		}
		#endregion

		#endregion

		#region Child data access
		
		#region Fetch

		/// <summary>
		/// Fills the fields from a DAL row already in memory, with no database access; HasloHash is
		/// copied only when the source is not null.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Fetch(IuprUzytkownikDal data)
		{
			this.LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			this.LoadProperty(NazwaProperty, data.Nazwa);
			this.LoadProperty(HasloProperty, data.Haslo);
			this.LoadProperty(LoginProperty, data.Login);
			this.LoadProperty(OpisProperty, data.Opis);
			if (data.HasloHash != null) this.LoadProperty(HasloHashProperty, data.HasloHash.ToArray());
			this.LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			this.LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
		}
		#endregion

        #region Get

		/// <summary>
		/// Builds a root object from a reader row in which this object's columns start at
		/// startindex; with startindex 3 it reads columns 3 to 10 in the FieldListSqlFormated
		/// order.
		/// </summary>
		public static uprUzytkownik Get(SqlDataReader datareader, int startindex)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.DataPortal_Fetch(datareader, startindex);
			bo.MarkOld();

			return bo;
		}

		/// <summary>
		/// Same reader load as Get, but marked as a child so it is saved through its parent.
		/// </summary>
		public static uprUzytkownik GetChild(SqlDataReader datareader, int startindex)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.DataPortal_Fetch(datareader, startindex);
			bo.MarkAsChild();
			bo.MarkOld();

			return bo;
		}

		internal static uprUzytkownik Get(IuprUzytkownikDal data)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.DataPortal_Fetch(data);
			bo.MarkOld();

			return bo;
		}

		/// <summary>
		/// Ctx is assigned before the fetch so later lazy loads and saves on this object reuse the
		/// caller's context.
		/// </summary>
		internal static uprUzytkownik Get(IuprUzytkownikDal data, DaLinqDataContext ctx)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.Ctx = ctx;
			bo.DataPortal_Fetch(data);
			bo.MarkOld();

			return bo;
		}

		internal static uprUzytkownik GetChild(IuprUzytkownikDal data)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.DataPortal_Fetch(data);
			bo.MarkAsChild();
			bo.MarkOld();

			return bo;
		}

		internal static uprUzytkownik GetChild(IuprUzytkownikDal data, DaLinqDataContext ctx)
		{
			uprUzytkownik bo = new uprUzytkownik();
			bo.Ctx = ctx;
			bo.DataPortal_Fetch(data);
			bo.MarkAsChild();
			bo.MarkOld();

			return bo;
		}

		/// <summary>
		/// The id at offset 0 is cast directly to int, so a DBNull there throws
		/// InvalidCastException; every other column turns DBNull into null.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			this.LoadProperty(IdUzytkownikaProperty, (int)datareader[startindex + 0]);
			this.LoadProperty(NazwaProperty, datareader[startindex + 1] == DBNull.Value ? null : (string)datareader[startindex + 1]);
			this.LoadProperty(HasloProperty, datareader[startindex + 2] == DBNull.Value ? null : (string)datareader[startindex + 2]);
			this.LoadProperty(LoginProperty, datareader[startindex + 3] == DBNull.Value ? null : (string)datareader[startindex + 3]);
			this.LoadProperty(OpisProperty, datareader[startindex + 4] == DBNull.Value ? null : (string)datareader[startindex + 4]);
			this.LoadProperty(HasloHashProperty, datareader[startindex + 5] == DBNull.Value ? null : (byte[])datareader[startindex + 5]);
			this.LoadProperty(DataUtworzeniaProperty, datareader[startindex + 6] == DBNull.Value ? default(DateTime?) : (DateTime?)datareader[startindex + 6]);
			this.LoadProperty(DataModyfikacjiProperty, datareader[startindex + 7] == DBNull.Value ? default(DateTime?) : (DateTime?)datareader[startindex + 7]);
		}
		#endregion

		#region Fetch from sql query criteria

		[DoNotObfuscate]private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}
		/// <summary>
		/// Keeps the criteria on the object and loads the first row of uprUzytkownik matching
		/// value.SqlQuery, which is appended after "where". No row throws lkElementNotFound; the
		/// context is disposed when the load ends.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			this.criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var data = ctx.ExecuteQuery<SELTENIX.ERP.Uprawnienia.BO.DAL.uprUzytkownik>("select * from [dbo].[uprUzytkownik] where " + value.SqlQuery).FirstOrDefault();

				if (data == null)
				{
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				}

				this.LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
				this.LoadProperty(NazwaProperty, data.Nazwa);
				this.LoadProperty(HasloProperty, data.Haslo);
				this.LoadProperty(LoginProperty, data.Login);
				this.LoadProperty(OpisProperty, data.Opis);
				if (data.HasloHash != null) this.LoadProperty(HasloHashProperty, data.HasloHash.ToArray());
				this.LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
				this.LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			}
		}

		#endregion

		/// <summary>
		/// Child portal operations forward to the root methods, so a child runs the same hooks;
		/// inside a parent save, _Ctx is already set and no new TransactionScope is opened.
		/// </summary>
		private void Child_Fetch(IuprUzytkownikDal data)
		{
			DataPortal_Fetch(data);
		}

		private void Child_Insert()
		{

			this.DataPortal_Insert();
		}

		private void Child_Update()
		{

			this.DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{

			this.DataPortal_DeleteSelf();
		}
		#endregion

		/// <summary>
		/// Creation with criteria leaves all fields at their defaults and, unlike the parameterless
		/// DataPortal_Create, runs no validation rules.
		/// </summary>
		[DoNotObfuscate]private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		#region Extensions

		/// <summary>
		/// Hidden from designers; returns this object typed as its business interface.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IuprUzytkownik IBusiness
		{
			get
			{
				return this;
			}
		}

        /// <summary>
        /// Creates locally without the portal: DataPortal_Create runs all rules so required-field
        /// errors show at once, and MarkClean keeps the untouched object from reading as dirty.
        /// </summary>
        public static uprUzytkownik New()
        {
            uprUzytkownik r = null;
            bool omit = false;

            if (omit) return r;

            r = new uprUzytkownik();
            r.DataPortal_Create();
            r.MarkClean();

            return r;
        }

        /// <summary>
        /// Same as New(), but the object keeps the given context for later lazy loads and saves.
        /// </summary>
        internal static uprUzytkownik New(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
        {
            uprUzytkownik r = null;
            bool omit = false;

            if (omit) return r;

            r = new uprUzytkownik();
            r.Ctx = ctx;
            r.DataPortal_Create();
            r.MarkClean();

            return r;
        }

		#endregion

		//======================================================================

		#region DataPortal
        
		#region Create

		public static uprUzytkownik NewChild()
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			r = new uprUzytkownik();
			r.DataPortal_Create();
			r.MarkAsChild();
			r.MarkClean();

			return r;
		}

		internal static uprUzytkownik NewChild(DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			r = new uprUzytkownik();
			r.Ctx = ctx;
			r.DataPortal_Create();
			r.MarkAsChild();
			r.MarkClean();

			return r;
		}

		/// <summary>
		/// Calls the DataPortal_Create overload that matches the criteria type through reflection
		/// and keeps the criteria. Unlike the parameterless overloads, MarkClean is not called
		/// here.
		/// </summary>
		internal static uprUzytkownik NewChild(CriteriaBase criteria)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			r = new uprUzytkownik();
			Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Create", criteria);
			r.MarkAsChild();
			r.criteria = criteria;

			return r;
		}

		internal static uprUzytkownik NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			r = new uprUzytkownik();
			r.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Create", criteria);
			r.MarkAsChild();
			r.criteria = criteria;

			return r;
		}

		/// <summary>
		/// Creates through the portal asynchronously; on success the object is marked clean before
		/// the caller's handler runs, and on failure the handler still runs with a null Object.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.CreateCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{

						result.Object.MarkClean();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginCreate();
		}

		/// <summary>
		/// Like BeginNew, but the created object is also marked as a child before the handler sees
		/// it.
		/// </summary>
		public static void BeginNewChild(EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.CreateCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();

						result.Object.MarkClean();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.CreateCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();

						result.Object.MarkClean();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginCreate(criteria);
		}
		#endregion

		#region Get
		
		/// <summary>
		/// On the server it builds a fresh object and calls the DataPortal_Fetch overload matching
		/// the criteria's runtime type through reflection; a client goes through DataPortal.Fetch.
		/// Either way it keeps the criteria and marks the result old.
		/// </summary>
		internal static uprUzytkownik Get(CriteriaBase criteria)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		/// <summary>
		/// Server-side fetch on the caller's context; a client ignores ctx and uses the portal.
		/// </summary>
		internal static uprUzytkownik Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		/// <summary>
		/// Same dispatch as Get(criteria), with the result marked as a child before it is marked
		/// old.
		/// </summary>
		internal static uprUzytkownik GetChild(CriteriaBase criteria)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.MarkAsChild();
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		internal static uprUzytkownik GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.MarkAsChild();
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		/// <summary>
		/// A SqlQueryCriteria resolves to DataPortal_Fetch(SqlQueryCriteria), which loads the first
		/// row matching its where text.
		/// </summary>
		public static uprUzytkownik Get(SqlQueryCriteria criteria)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		internal static uprUzytkownik Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", criteria);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(criteria);
			r.criteria = criteria;
			r.MarkOld();

			return r;
		}

		/// <summary>
		/// Async fetch by criteria; on success the result is marked old before the handler runs,
		/// and on failure the handler gets a null Object.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginFetch(criteria);
		}
		#endregion

		#region Delete

		/// <summary>
		/// On the server it deletes directly through DataPortal_DeleteSelf, which applies the id-1
		/// guard and the "Delete" permission check; a client sends the object through the portal.
		/// </summary>
		public static void Delete(uprUzytkownik item)
		{
			bool omit = false;

			if (omit) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{

				item.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprUzytkownik>(item);
		}

		/// <summary>
		/// On the server the item takes the caller's context first, so
		/// DataPortal_DeleteSelf_Generated joins that context instead of opening its own
		/// TransactionScope.
		/// </summary>
		internal static void Delete(uprUzytkownik item, DaLinqDataContext ctx)
		{
			bool omit = false;

			if (omit) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprUzytkownik>(item);
		}

		/// <summary>
		/// The criteria's runtime type picks the DataPortal_Delete overload by reflection; a
		/// SingleCriteria by id fetches the user and then deletes it.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			bool omit = false;

			if (omit) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				uprUzytkownik l_uprUzytkownik = new uprUzytkownik();
				Csla.Reflection.MethodCaller.CallMethod(l_uprUzytkownik, "DataPortal_Delete", criteria);
			}
			else DataPortal.Delete<uprUzytkownik>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool omit = false;

			if (omit) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				uprUzytkownik l_uprUzytkownik = new uprUzytkownik();
				l_uprUzytkownik.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(l_uprUzytkownik, "DataPortal_Delete", criteria);
			}
			else DataPortal.Delete<uprUzytkownik>(criteria);
		}
		#endregion

		#region Save

		/// <summary>
		/// After saving, Fetch copies the returned object's values, including the database id and
		/// hash, into this instance, so callers holding this reference see the saved state; the
		/// returned object is r, which on a client is the portal's result.
		/// </summary>
		public override uprUzytkownik Save()
		{
			uprUzytkownik r = null;
			bool omit = false;
			if (!omit) r = Save_Generated();
			
			Fetch(r);
			return r;
		}

		/// <summary>
		/// On the server it inserts when IsNew and updates otherwise, always returning this. On a
		/// client a root saves through base.Save(), while a child, which CSLA does not let save
		/// itself, goes through DataPortal.Update.
		/// </summary>
		public uprUzytkownik Save_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				return this;
			}

			uprUzytkownik r = null;
			if (!IsChild)
			{

				r = base.Save();
			}
			else
			{

				r = DataPortal.Update<uprUzytkownik>(this);
			}

			return r;
		}
		#endregion

		#region Delete

		/// <summary>
		/// The id-1 guard runs here on the calling side, so deleting that record fails before any
		/// portal round trip; the server repeats it in DataPortal_DeleteSelf.
		/// </summary>
		public override void Delete()
		{
			bool omit = false;

			OnDeleteBefore(ref omit);
			if (!omit) Delete_Generated();
		}

		/// <summary>
		/// The delete runs at once instead of marking the object for a later save. A client passes
		/// the object to the portal, which routes it to DataPortal_Delete(uprUzytkownik).
		/// </summary>
		public void Delete_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{

				this.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprUzytkownik>(this);
		}
		#endregion

		#region Get

		/// <summary>
		/// On the server it calls the fetch directly, which reads on _Ctx if set or on a new
		/// context; a missing id throws lkElementNotFound.
		/// </summary>
		public static uprUzytkownik Get(int id)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.DataPortal_Fetch(new SingleCriteria<uprUzytkownik, int>(id));
			}
			else r = DataPortal.Fetch<uprUzytkownik>(new SingleCriteria<uprUzytkownik, int>(id));
			r.MarkOld();

			return r;
		}

		/// <summary>
		/// Server-side fetch that gives the new object the caller's context before reading; on a
		/// client ctx is ignored.
		/// </summary>
		public static uprUzytkownik Get(int id, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.Ctx = ctx;
				var p = new SingleCriteria<uprUzytkownik, int>(id);
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", p);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(new SingleCriteria<uprUzytkownik, int>(id));
			r.MarkOld();

			return r;
		}
		/// <summary>
		/// Fetch by id returning a child-marked object.
		/// </summary>
		public static uprUzytkownik GetChild(int id)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				var p = new SingleCriteria<uprUzytkownik, int>(id);
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", p);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(new SingleCriteria<uprUzytkownik, int>(id));
			r.MarkAsChild();
			r.MarkOld();

			return r;
		}

		internal static uprUzytkownik GetChild(int id, DaLinqDataContext ctx)
		{
			uprUzytkownik r = null;
			bool omit = false;

			if (omit) return r;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				r = new uprUzytkownik();
				r.Ctx = ctx;
				var p = new SingleCriteria<uprUzytkownik, int>(id);
				Csla.Reflection.MethodCaller.CallMethod(r, "DataPortal_Fetch", p);
			}
			else r = DataPortal.Fetch<uprUzytkownik>(new SingleCriteria<uprUzytkownik, int>(id));
			r.MarkAsChild();
			r.MarkOld();

			return r;
		}

		#endregion Get

        /// <summary>
        /// Reloads this record by its current id and copies the stored values over the in-memory
        /// ones, then marks the object old.
        /// </summary>
        public void Fetch()
		{
			uprUzytkownik instance = uprUzytkownik.Get(new SingleCriteria<uprUzytkownik, int>(this.IdUzytkownika));
			this.Fetch(instance);
		}



        /// <summary>
        /// True while BeginGetInterRolaUzytkowniks waits for its result; the completion callback
        /// resets it.
        /// </summary>
        public bool BeginGetInterRolaUzytkowniksIsRunning = false;

		/// <summary>
		/// A clean object skips the portal and the handler is called at once with this. An object
		/// that fails Validate(handlercompleted) stops without saving. Otherwise the two
		/// UpdateCompleted handlers run in subscription order: first the saved result is copied
		/// into this, then the caller's handler runs and sees the updated instance. On error the
		/// result object is null, so the copy is skipped but the caller's handler still runs.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			bool omit = false;

			if (omit) return;
			if (!this.IsDirty)
			{
				handlercompleted(this, new DataPortalResult<uprUzytkownik>(this, null, null));
			}
			else
			{
				if (!Validate(handlercompleted))
				{
					return;
				}

				var dp = new DataPortal<uprUzytkownik>();
				dp.UpdateCompleted += (o, result) =>
				{
					if (result.Object == null)
					{
						return;
					}

					this.Fetch(result.Object);
				};
				dp.UpdateCompleted += handlercompleted;
				dp.BeginUpdate(this);
			}
		}

		/// <summary>
		/// Async delete of an object instance through the portal.
		/// </summary>
		public static void BeginDelete(uprUzytkownik item, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			DataPortal.BeginDelete<uprUzytkownik>(item, handlercompleted);
		}

		/// <summary>
		/// The id becomes a SingleCriteria, so the server fetches the user and deletes it through
		/// Delete(), including the id-1 guard.
		/// </summary>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<uprUzytkownik, int>(id));
		}

		/// <summary>
		/// Async fetch by criteria with the result marked as a child and old.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkOld();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Async fetch by id with the result marked old before the handler runs.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginFetch(new SingleCriteria<uprUzytkownik, int>(id));
		}

		public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (
				delegate(object sender, DataPortalResult<uprUzytkownik> result)
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkOld();
					}
					
					handlercompleted(sender, result);
				});
			dp.BeginFetch(new SingleCriteria<uprUzytkownik, int>(id));
		}

		/// <summary>
		/// Refreshes this instance by its id: a successful result is copied in before the handler
		/// runs, and a failed one leaves this unchanged.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<uprUzytkownik>> handlercompleted)
		{
			var dp = new DataPortal<uprUzytkownik>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(new SingleCriteria<uprUzytkownik, int>(this.IdUzytkownika));
		}
        #endregion //DataPortal


		#region Extension Custom Attribute Getters & Setters

        /// <summary>
        /// The two password-change fields are registered through the same helper as the stored
        /// fields, but no data access code reads or writes them.
        /// </summary>
        public static BusinessPropertyInfo<string> NoweHasloProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("NoweHaslo"));
		public static BusinessPropertyInfo<string> NoweHasloPowtorzoneProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("NoweHasloPowtorzone"));

		#endregion extension properties

		#region Generated Properties

		#region IdUzytkownika

		/// <summary>
		/// No public setter: the id changes only through LoadProperty or SetProperty inside this
		/// class, after a fetch or insert.
		/// </summary>
		public int IdUzytkownika
		{
			get
			{
				return this.GetProperty(IdUzytkownikaProperty);
			}
		}
		public static BusinessPropertyInfo<int> IdUzytkownikaProperty = RegisterBusinessProperty<int>(typeof(uprUzytkownik), new BusinessPropertyInfo<int>("IdUzytkownika"));

		#endregion

		#region Nazwa

		public string Nazwa
		{
			get
			{
				return this.GetProperty(NazwaProperty);
			}

			set
			{
				this.SetProperty(NazwaProperty, value);
			}
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("Nazwa"));

		#endregion

		#region Haslo

		public string Haslo
		{
			get
			{
				return this.GetProperty(HasloProperty);
			}

			set
			{
				this.SetProperty(HasloProperty, value);
			}
		}
		public static BusinessPropertyInfo<string> HasloProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("Haslo"));

		#endregion

		#region Login

		public string Login
		{
			get
			{
				return this.GetProperty(LoginProperty);
			}

			set
			{
				this.SetProperty(LoginProperty, value);
			}
		}
		public static BusinessPropertyInfo<string> LoginProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("Login"));

		#endregion

		#region Opis

		public string Opis
		{
			get
			{
				return this.GetProperty(OpisProperty);
			}

			set
			{
				this.SetProperty(OpisProperty, value);
			}
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(uprUzytkownik), new BusinessPropertyInfo<string>("Opis"));

		#endregion

		#region HasloHash

		public byte[] HasloHash
		{
			get
			{
				return this.GetProperty(HasloHashProperty);
			}

			set
			{
				this.SetProperty(HasloHashProperty, value);
			}
		}
		public static BusinessPropertyInfo<byte[]> HasloHashProperty = RegisterBusinessProperty<byte[]>(typeof(uprUzytkownik), new BusinessPropertyInfo<byte[]>("HasloHash"));

		#endregion

		#region DataUtworzenia

		public DateTime? DataUtworzenia
		{
			get
			{
				return this.GetProperty(DataUtworzeniaProperty);
			}

			set
			{
				this.SetProperty(DataUtworzeniaProperty, value);
			}
		}
		public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(uprUzytkownik), new BusinessPropertyInfo<DateTime?>("DataUtworzenia"));

		#endregion

		#region DataModyfikacji

		public DateTime? DataModyfikacji
		{
			get
			{
				return this.GetProperty(DataModyfikacjiProperty);
			}

			set
			{
				this.SetProperty(DataModyfikacjiProperty, value);
			}
		}
		public static BusinessPropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(uprUzytkownik), new BusinessPropertyInfo<DateTime?>("DataModyfikacji"));

		#endregion

        #region InterRolaUzytkowniks

        /// <summary>
        /// Lazy loading happens only on the server and only while the field is empty. A saved user
        /// gets its role links through GetChild by user id on this object's Ctx; a new user gets an
        /// empty child collection built for its current id, which is 0 before the insert. A client
        /// only sees what a Fetch or BeginGetInterRolaUzytkowniks loaded, otherwise null.
        /// </summary>
        public uprInterRolaUzytkowniks InterRolaUzytkowniks
        {
            get
            {
					if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(InterRolaUzytkowniksProperty) == null)
					{

						if (!this.IsNew) LoadProperty(InterRolaUzytkowniksProperty, uprInterRolaUzytkowniks.GetChild(new uprInterRolaUzytkowniks.UzytkownikCriteria(this.IdUzytkownika), this.Ctx));
						else LoadProperty(InterRolaUzytkowniksProperty, uprInterRolaUzytkowniks.NewChild((CriteriaBase)new uprInterRolaUzytkowniks.UzytkownikCriteria(this.IdUzytkownika), this.Ctx));
					}
				return GetProperty(InterRolaUzytkowniksProperty);
            }
           set
            {
                SetProperty(InterRolaUzytkowniksProperty, value);
            }
        }
        public static BusinessPropertyInfo<uprInterRolaUzytkowniks> InterRolaUzytkowniksProperty = RegisterBusinessProperty<uprInterRolaUzytkowniks>(typeof(uprUzytkownik), new BusinessPropertyInfo<uprInterRolaUzytkowniks>("InterRolaUzytkowniks"));

		/// <summary>
		/// Interface view of the roles by casting: the setter accepts only an
		/// uprInterRolaUzytkowniks instance, and any other list fails the cast.
		/// </summary>
		IList<IuprInterRolaUzytkownik> IuprUzytkownik.InterRolaUzytkowniks
		{
			get { return (IList<IuprInterRolaUzytkownik>)InterRolaUzytkowniks; }
			set { InterRolaUzytkowniks = (uprInterRolaUzytkowniks)value; }
		}

        #endregion


        #region RegisterProperty extension (for localizing and decoding purposes)

        /// <summary>
        /// Registers the property with CSLA and casts the returned info back to its generic type so
        /// each field keeps its typed descriptor.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info);
        }

		#endregion

		#region Equals, GetIdValue

		/// <summary>
		/// Shows the id, so an object not yet saved prints "0".
		/// </summary>
		public override string ToString()
		{
			return this.IdUzytkownika.ToString();
		}

		protected override object GetIdValue()
		{
			return this.IdUzytkownika;
		}

		public object GetId()
		{
			return GetIdValue();
		}
		#endregion

		#region Exists

		/// <summary>
		/// Synchronous existence check through the portal; the command counts rows with the id on
		/// the server.
		/// </summary>
		public static bool Exists(int IdUzytkownika)
		{
			var cmd = new ExistsCommand(IdUzytkownika);
			cmd = DataPortal.Execute<ExistsCommand>(cmd);
			return cmd.Exists;
		}

		[Serializable()]
		public class ExistsCommand : CommandBase
		{
			public bool Exists;
			public int IdUzytkownika;

			public ExistsCommand(int IdUzytkownika)
			{
				this.IdUzytkownika = IdUzytkownika;
			}

			/// <summary>
			/// Runs where the portal executes the command, on a context of its own that is disposed
			/// afterwards.
			/// </summary>
			[DoNotObfuscate]protected override void DataPortal_Execute()
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var data = from c in ctx.uprUzytkowniks
							   where c.IdUzytkownika == this.IdUzytkownika
							   select c;

					this.Exists = (data.Count() > 0);
				}
			}
		}
		#endregion

		#region Business rules

		/// <summary>
		/// Length limits: Nazwa and Haslo at most 50 characters, Login at most 20. These messages
		/// are localized once, when the rules are registered. The extension rules are added last.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Max length for Nazwa
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));

			// Max length for Haslo
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(HasloProperty, 50, lkHasloStringMaxLengthRuleKey.Localize()));

			// Max length for Login
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(LoginProperty, 20, lkLoginStringMaxLengthRuleKey.Localize()));

			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));

			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize()));

			OnAddBusinessRulesAfter();
		}
		#endregion Business rules

		#region Fetch

		/// <summary>
		/// Copies every field with SetProperty, which raises change notifications and runs rules,
		/// and then marks the object old so it does not stay dirty.
		/// </summary>
		public void Fetch_Generated_DataPortal(uprUzytkownik data)
		{

			SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			SetProperty(NazwaProperty, data.Nazwa);
			SetProperty(HasloProperty, data.Haslo);
			SetProperty(LoginProperty, data.Login);
			SetProperty(OpisProperty, data.Opis);
			SetProperty(HasloHashProperty, data.HasloHash);
			SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);

			MarkOld();
		}

		/// <summary>
		/// Same copy through LoadProperty, which raises no notifications and runs no rules, then
		/// marks the object old.
		/// </summary>
		public void FetchThreadSafe_Generated(uprUzytkownik data)
		{
			LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			LoadProperty(NazwaProperty, data.Nazwa);
			LoadProperty(HasloProperty, data.Haslo);
			LoadProperty(LoginProperty, data.Login);
			LoadProperty(OpisProperty, data.Opis);
			LoadProperty(HasloHashProperty, data.HasloHash);
			LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);

			MarkOld();
		}

		/// <summary>
		/// The before-step never sets omit, so the generated copy always runs.
		/// </summary>
		public void FetchAsNew(uprUzytkownik data, string[] properties)
		{
			bool omit = false;
			if (!omit) FetchAsNew_Generated(data, properties);
		}

		/// <summary>
		/// Copies the listed fields from data, or all fields when properties is null, never the id,
		/// so the target stays a new record. Example: { "Login" } copies only Login. SetProperty
		/// marks each copied field dirty.
		/// </summary>
		public void FetchAsNew_Generated(uprUzytkownik data, string[] properties)
		{
			if (properties == null || properties.Contains(NazwaProperty.Name)) SetProperty(NazwaProperty, data.Nazwa);
			if (properties == null || properties.Contains(HasloProperty.Name)) SetProperty(HasloProperty, data.Haslo);
			if (properties == null || properties.Contains(LoginProperty.Name)) SetProperty(LoginProperty, data.Login);
			if (properties == null || properties.Contains(OpisProperty.Name)) SetProperty(OpisProperty, data.Opis);
			if (properties == null || properties.Contains(HasloHashProperty.Name)) SetProperty(HasloHashProperty, data.HasloHash);
			if (properties == null || properties.Contains(DataUtworzeniaProperty.Name)) SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			if (properties == null || properties.Contains(DataModyfikacjiProperty.Name)) SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
		}

		/// <summary>
		/// After copying, the object is marked old and takes WasNew from the source, so a later
		/// update checks the same permission the source would.
		/// </summary>
		public override void Fetch(uprUzytkownik data)
		{
			bool omit = false;
			if (!omit) Fetch_Generated(data);
			
			MarkOld();
			WasNew = data.WasNew;
		}

		/// <summary>
		/// Only fields that differ are set, so unchanged values raise no notifications. HasloHash
		/// compares array references, so a different array with the same bytes is still set. On the
		/// server the method stops before the role collection; a client takes the source's
		/// collection when it is not null.
		/// </summary>
		public void Fetch_Generated(uprUzytkownik data)
		{
			if (this.IdUzytkownika != data.IdUzytkownika)SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			if (this.Nazwa != data.Nazwa)SetProperty(NazwaProperty, data.Nazwa);
			if (this.Haslo != data.Haslo)SetProperty(HasloProperty, data.Haslo);
			if (this.Login != data.Login)SetProperty(LoginProperty, data.Login);
			if (this.Opis != data.Opis)SetProperty(OpisProperty, data.Opis);
			if (this.HasloHash != data.HasloHash)SetProperty(HasloHashProperty, data.HasloHash);
			if (this.DataUtworzenia != data.DataUtworzenia)SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			if (this.DataModyfikacji != data.DataModyfikacji)SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				return;
			}
			
			if (data.InterRolaUzytkowniks != null)
			{
				this.InterRolaUzytkowniks = data.InterRolaUzytkowniks;
			}
		}

		/// <summary>
		/// Returns the schema description registered for this type in Schema.Types.
		/// </summary>
		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			return SELTENIX.ERP.Uprawnienia.BO.Schemas.Schema.Types[typeof(uprUzytkownik)];
		}

		/// <summary>
		/// Sets the running flag, then loads the role links asynchronously. The callback stores
		/// e.Object even when it is null after an error, clears the flag and passes the result on
		/// with this as sender.
		/// </summary>
		public void BeginGetInterRolaUzytkowniks(EventHandler<DataPortalResult<uprInterRolaUzytkowniks>> handlercompleted)
		{
			EventHandler<DataPortalResult<uprInterRolaUzytkowniks>> handler =
			((o, e) =>
			{
				this.LoadProperty(InterRolaUzytkowniksProperty, e.Object);
				BeginGetInterRolaUzytkowniksIsRunning = false;
				if (handlercompleted != null) handlercompleted(this, e);
			});

			BeginGetInterRolaUzytkowniksIsRunning = true;
			uprInterRolaUzytkowniks.BeginGetChild(new uprInterRolaUzytkowniks.UzytkownikCriteria(this.IdUzytkownika), handler);

		}
	
		#endregion

		/// <summary>
		/// New objects are created without reading the database; checking every rule at once lets
		/// the required Login and Nazwa errors show before the user edits anything.
		/// </summary>
		[DoNotObfuscate]protected override void DataPortal_Create()
		{
			bool omit = false;
			if (omit) return;

			ValidationRules.CheckRules();
		}

		/// <summary>
		/// Builds an object from a DAL row without the portal and without checking rules, then
		/// marks it clean; the id is not copied.
		/// </summary>
		public static uprUzytkownik New(SELTENIX.ERP.Uprawnienia.Interfaces.IuprUzytkownikDal data)
		{
			uprUzytkownik result = new uprUzytkownik();
			result.LoadProperties(data);
			result.MarkClean();
			return result;
		}

		/// <summary>
		/// Loads every stored field except the id through each property info's Load.
		/// </summary>
		public void LoadProperties(SELTENIX.ERP.Uprawnienia.Interfaces.IuprUzytkownikDal data)
		{
			NazwaProperty.Load(this, data.Nazwa);
			HasloProperty.Load(this, data.Haslo);
			LoginProperty.Load(this, data.Login);
			OpisProperty.Load(this, data.Opis);
			HasloHashProperty.Load(this, data.HasloHash);
			DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
			DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
		}

		/// <summary>
		/// Same load, with an optional full rule check afterwards.
		/// </summary>
		public void LoadProperties(SELTENIX.ERP.Uprawnienia.Interfaces.IuprUzytkownikDal data, bool checkRules)
		{
			this.LoadProperties(data);
			if (checkRules) this.ValidationRules.CheckRules();
		}
		#endregion

		#region Persistent Properties

		/// <summary>
		/// Plain auto-properties outside the CSLA field manager, so no fetch, save or dirty
		/// tracking in this class touches them.
		/// </summary>
		public Guid? SUID { get; set; }
		public DateTime? DataOstatniejModyfikacji { get; set; }
		#endregion Persistent Properties
		#endregion

		#region IBusinessObject members

        /// <summary>
        /// Constant names equal to the registered property names, for use where a string property
        /// name is required.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdUzytkownika = "IdUzytkownika";
            public const string Nazwa = "Nazwa";
            public const string Haslo = "Haslo";
            public const string Login = "Login";
            public const string Opis = "Opis";
            public const string HasloHash = "HasloHash";
            public const string DataUtworzenia = "DataUtworzenia";
            public const string DataModyfikacji = "DataModyfikacji";
            public const string InterRolaUzytkowniks = "InterRolaUzytkowniks";
        }

		/// <summary>
		/// Exposes the CSLA field manager to IFieldsProvider callers.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return FieldManager;
		}

		/// <summary>
		/// Public wrappers over the protected CSLA state methods so factories and outside callers
		/// can mark the object.
		/// </summary>
		public void MarkOld()
		{
			base.MarkOld();
		}

		public void MarkDirty()
		{
			base.MarkDirty();
		}

		public void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsChild
		{
			get
			{
				return base.IsChild;
			}
		}

		/// <summary>
		/// Identity for IUid, the same value as the id.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object Uid
		{
			get { return GetIdValue(); }
		}

		/// <summary>
		/// Display text for lookups: the user's name.
		/// </summary>
		public string LookupText
		{
			get
			{
				var text = this.Nazwa ;
				return text;
			}
		}

		/// <summary>
		/// Routes to the static Delete, which runs on the server directly or through the portal.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Goes through the overridden Save, so this instance is refreshed from the saved result.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return this.Save();
		}

		/// <summary>
		/// CSLA clone of the whole object graph, returned as a business element.
		/// </summary>
		public IBusinessElement CloneEntity()
		{
			return base.Clone();
		}

		public void ReFetchEntity()
		{
			this.Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		/// <summary>
		/// Always reports savable; validity is checked separately by IsEntityValid and by
		/// BeginSave.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

		/// <summary>
		/// Adapts the typed async save to the generic business-element handler, passing through the
		/// object, error and user state.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			this.BeginSave((object o, DataPortalResult<uprUzytkownik> r) => handler(o,new DataPortalResult<IBusinessElement>(r.Object, r.Error,r.UserState)));
		}

		/// <summary>
		/// Adapts the async refresh of this instance to the generic handler in the same way.
		/// </summary>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
            this.BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		#endregion Business members

		#region LocalizationKeys

        /// <summary>
        /// Validation message for a duplicate name.
        /// </summary>
        public static LocalizationKey LkNazwaUzytkownikaMusiBycUnikalna = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Nazwa.NazwaUnikalnaWymagana",
            PL = "Nazwa użytkownika musi być unikalna"
        };
        /// <summary>
        /// Validation message raised by the async login-uniqueness rule when the command reports a
        /// duplicate.
        /// </summary>
        public static LocalizationKey LkLoginUzytkownikaMusiBycUnikalny = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Nazwa.LoginUnikalnyWymagany",
            PL = "Login użytkownika musi być unikalny"
        };
        /// <summary>
        /// Generic message used when the uniqueness command returns an error.
        /// </summary>
        public static LocalizationKey lkBladZapytania = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "BladZapytania",
            PL = "Błąd zapytania"
        };
        
        public static LocalizationKey lkSymbolRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Login.JestWymagane",
            PL = "Należy podać Login użytkownika"
        };
        public static LocalizationKey lkNazwaRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Nazwa.JestWymagane",
            PL = "Należy podać nazwę użytkownika"
        };
		public static LocalizationKey lkNieMoznaUsunacAdministratora = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
		{
			PurposeEnum = LocalizationPurposeEnum.Validation,
			Key = "NieMoznaUsunacAdministratora",
			PL = "Nie można usunąć administratora"
		};

		/// <summary>
		/// One scheduler shared by every instance; each async uniqueness check is queued through
		/// it.
		/// </summary>
		private static ValidationScheduler validationScheduler = new ValidationScheduler();
        /// <summary>
        /// Message for the NoweHaslo and NoweHasloPowtorzone mismatch rule.
        /// </summary>
        public static LocalizationKey lkNiezgodnoscHasel = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Group = "ZmianaHasla",
            Key = "HasloIHasloPowtorzoneNieSaIdentyczne",
            PL = "Hasło i hasło powtórzone różnią się od siebie. Należy podać jednakowe wartości"
        };
        /// <summary>
        /// Run after an insert: sets HasloHash to SQL Server's HashBytes('MD5', ...) of the stored
        /// Haslo (null taken as empty), followed by the Uid of the joined wspSlownik row and the
        /// text of the creation minute plus the modification hour plus the modification minute, and
        /// clears Haslo. The hash is then selected back. Example: created at 10:07 and modified at
        /// 14:07 gives 7 + 14 + 7 = 28, so "28" is appended.
        /// </summary>
        private static string hashCmdTmp = "update uprUzytkownik set HasloHash = HashBytes('MD5', isnull(haslo,'') + cast(wspSlownik.Uid as varchar(40)) +cast(datepart(minute, uprUzytkownik.datautworzenia) + datepart(hour, uprUzytkownik.datamodyfikacji) + datepart(minute, uprUzytkownik.datamodyfikacji) as varchar)),Haslo=null from uprUzytkownik left join wspSlownik on wspSlownik.IdTabeli = 21 and wspSlownik.idRekordu = uprUzytkownik.IdUzytkownika where idUzytkownika={0} select haslohash from uprUzytkownik where idUzytkownika={0}";
        /// <summary>
        /// Run on password change: first sets the modification date to getdate(), then hashes the
        /// given password with the same formula as hashCmdTmp on the updated row, returning the
        /// hash and that new date as moddate. Because the date is updated first, the hour and
        /// minute in the hash match the DataModyfikacji the object stores afterwards.
        /// </summary>
        private static string hashCmdTmp2 = "update uprUzytkownik set datamodyfikacji = getdate() where iduzytkownika = {0} select HashBytes('MD5', isnull({1},N'') + cast(wspSlownik.Uid as varchar(40)) + cast(datepart(minute, uprUzytkownik.datautworzenia) + datepart(hour, uprUzytkownik.datamodyfikacji) + datepart(minute, uprUzytkownik.datamodyfikacji) as varchar)) haslohash, datamodyfikacji as moddate from uprUzytkownik left join wspSlownik on wspSlownik.IdTabeli = 21 and wspSlownik.idRekordu = uprUzytkownik.IdUzytkownika where idUzytkownika={0}";

        /// <summary>
        /// Localized copy prefix; BeginDuplicate writes the literal "Kopia " instead.
        /// </summary>
        public static LocalizationKey lkKopia = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Messages,
            Key = "Kopia",
            PL = "Kopia"
        };
        
        /// <summary>
        /// Message for the 50-character Nazwa limit, localized when the rule is registered.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Nazwa.NieMozePrzekraczac50Znakow",
            PL = "Długość pola Nazwa nie może przekraczać 50 znaków"
        };
        public static LocalizationKey lkHasloStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Haslo.NieMozePrzekraczac50Znakow",
            PL = "Długość pola Haslo nie może przekraczać 50 znaków"
        };
        /// <summary>
        /// Message for the 20-character Login limit.
        /// </summary>
        public static LocalizationKey lkLoginStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.Login.NieMozePrzekraczac20Znakow",
            PL = "Długość pola Login nie może przekraczać 20 znaków"
        };
        /// <summary>
        /// Messages for the date checks on the creation and modification dates.
        /// </summary>
        public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.DataUtworzenia.NieprawidlowaData",
            PL = "Nieprawidłowa data (DataUtworzenia)"
        };
        public static LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "uprUzytkownik.DataModyfikacji.NieprawidlowaData",
            PL = "Nieprawidłowa data (DataModyfikacji)"
        };
		#endregion LocalizationKeys
	}
}
