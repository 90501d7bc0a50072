/*
 * Holds one record keyed by IdDefinicji as a CSLA business object. The record has a name, a code,
 * a folder and two parallel groups of settings prefixed D and U. Each group has a program, its
 * arguments, a file, a separator, a code page and ten short string fields, and the record also
 * owns a child pdcKolektors collection. Every value lives in a CSLA managed property read through
 * GetProperty and written through SetProperty, so each assignment marks the object dirty and
 * rechecks the rules registered in AddBusinessRules. The static Begin methods each create a
 * DataPortal, attach the caller's handler and start an asynchronous fetch or delete, while
 * GetChild builds instances directly from a DAL record for a parent collection. BeginSave skips
 * the portal for unchanged objects, validates first, and passes the saved result through Fetch
 * before the caller's handler sees it.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using System.Reflection;

using Csla;
using Csla.Data;
using Csla.Validation;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;

namespace SELTENIX.ERP.PDC.BO
{
	#region pdcDefinicjaKolektora
	
	public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider, IpdcDefinicjaKolektora, IpdcDefinicjaKolektoraDal
	{				
				
		#region Pola opcjonalne
		public Boolean BeginGetpdcKolektorsIsRunning = false;
		#endregion	

		/// <summary>
		/// Private, so instances come only from the data portal or from the GetChild factories
		/// below, never from a plain new in other classes.
		/// </summary>
		private pdcDefinicjaKolektora()
		{
		}
		
		/// <summary>
		/// Passes the registration to CSLA's BusinessBase.RegisterProperty for objectType and casts
		/// the returned value back to BusinessPropertyInfo&lt;P&gt;, so a caller storing it in a
		/// static field keeps the richer type; the cast holds as long as CSLA hands back the
		/// instance it was given.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

		#region ToString
		
		/// <summary>
		/// Returns only the key as text, e.g. an object with IdDefinicji 42 prints as "42"; an
		/// object whose id was never loaded prints the property's default value.
		/// </summary>
		public override string ToString ()
		{
			
				return this.IdDefinicji.ToString();
			
		}
		
		
		#endregion

		#region IUId Members


		/// <summary>
		/// The identity value CSLA's base class asks for; here it is simply IdDefinicji boxed as
		/// object, so anything in the base that compares objects by id compares them by this key.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdDefinicji;
		}

		/// <summary>
		/// IUid entry point that returns the same boxed key as GetIdValue, letting callers read the
		/// identity without knowing it is an int.
		/// </summary>
		public object GetId()
		{
			return (object)GetIdValue();
		}

		#endregion

		#region Business Rules
		
		
		/// <summary>
		/// Synchronous check. It builds an ExistsCommand for the id, runs it through
		/// DataPortal.Execute and reads Exists from the command that comes back. The returned
		/// instance replaces the local one because a remote portal sends back a new object carrying
		/// the result, while the one passed in stays unchanged.
		/// </summary>
		public static bool Exists(int IdDefinicji)
		{
			var criteria = new ExistsCommand(IdDefinicji); 
			criteria = DataPortal.Execute(criteria);
			return criteria.Exists;
		}
		
		/// <summary>
		/// Every StringMaxLength rule takes a property, a character limit and a localized message.
		/// Nazwa, Kod, DProgramArgs, DPlik, UProgramArgs and UPlik allow 100 characters, Folder,
		/// DProgram and UProgram allow 255, and each of the twenty DPole and UPole fields allows
		/// 30. The four nullable int properties (DSeparator, DStronaKodowa, USeparator,
		/// UStronaKodowa) get no rule here. Example: assigning a 31 character string to DPole3
		/// breaks that field's rule until the value is shortened.
		/// </summary>
		protected override void AddBusinessRules()
        {
            // Each message key goes through Localize() while this method runs, so the text is
            // resolved when the rules are registered, not each time a rule is checked.
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            // Nazwa is the one property given both a length limit and a required rule, so it is
            // checked twice on every assignment.
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodProperty, 100, lkKodStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(FolderProperty, 255, lkFolderStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DProgramProperty, 255, lkDProgramStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DProgramArgsProperty, 100, lkDProgramArgsStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPlikProperty, 100, lkDPlikStringMaxLengthRuleKey.Localize()));
            // The ten DPole fields share the same 30 character limit but each has its own message
            // key, so a broken rule names the exact field.
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole1Property, 30, lkDPole1StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole2Property, 30, lkDPole2StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole3Property, 30, lkDPole3StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole4Property, 30, lkDPole4StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole5Property, 30, lkDPole5StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole6Property, 30, lkDPole6StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole7Property, 30, lkDPole7StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole8Property, 30, lkDPole8StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole9Property, 30, lkDPole9StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DPole10Property, 30, lkDPole10StringMaxLengthRuleKey.Localize()));
            // The U group repeats the D group's limits exactly: UProgram 255, UProgramArgs and
            // UPlik 100, and UPole1 to UPole10 30 each.
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UProgramProperty, 255, lkUProgramStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UProgramArgsProperty, 100, lkUProgramArgsStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPlikProperty, 100, lkUPlikStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole1Property, 30, lkUPole1StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole2Property, 30, lkUPole2StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole3Property, 30, lkUPole3StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole4Property, 30, lkUPole4StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole5Property, 30, lkUPole5StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole6Property, 30, lkUPole6StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole7Property, 30, lkUPole7StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole8Property, 30, lkUPole8StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole9Property, 30, lkUPole9StringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
                new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(UPole10Property, 30, lkUPole10StringMaxLengthRuleKey.Localize()));
            // Called after all the rules above, so any rules added there are registered after
            // these ones.
            OnAddBusinessRulesAfter();
        }
		#endregion

		#region BeginSave


		/// <summary>
		/// Zapisuje obiekt do bazie danych używając DataPortal.
		/// Aby sledzić postęp działania logikę należy umieścić w
		/// <paramref name="handlercompleted"/>
		/// </summary>
		/// <param name="handlercompleted">
		/// Delegat do obsługi wyniku zapisu obiektu
		/// </param>
		public void BeginSave(EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
		{
			Boolean isRuning = false;
			if (isRuning == true) return;
						
			// An unchanged object is not sent anywhere. The handler is called at once, on the
			// caller's thread and before BeginSave returns, with this instance as the result and
			// no error or user state.
			if (!this.IsDirty)
			{
                handlercompleted(this, new DataPortalResult<pdcDefinicjaKolektora>(this, null, null));
                return;
			}
			
			// Validation runs before any portal is created; when it fails the method returns
			// without starting an update, and base.Validate, which is given the handler, decides
			// how the failure is reported.
			if (!base.Validate(handlercompleted)) return;
			
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            // Subscribed before handlercompleted, and event handlers run in the order they were
            // added, so the object returned by the update passes through Fetch before the caller's
            // handler sees the result. A null result.Object skips Fetch, and then only the
            // caller's handler runs.
            dp.UpdateCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
	            {
	                if (result.Object == null) 
	                    return;

                    Fetch(result.Object);
	            };
            dp.UpdateCompleted += handlercompleted;
            // Returns immediately; the outcome arrives later through the two UpdateCompleted
            // handlers attached above.
            dp.BeginUpdate(this);
		}

		#endregion

		#region Pobieranie obiektu

        #region Get

        /// <summary>
        /// Pobieranie obiektu na podstawie CriteriaBase
        /// </summary>
        /// <param name="criteria">
        /// Kryteria identyfikacji obiektu
        /// </param>
        /// <param name="handlercompleted">
        /// Eventhandler obsługujący zdarzenie zakonczenia asynchronicznego pobrania z bazy
        /// </param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // A new DataPortal per call gives each request its own FetchCompleted subscription.
            // The anonymous delegate only forwards sender and result to handlercompleted, and the
            // criteria's runtime type decides which server-side fetch handles the request.
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
                {
                    handlercompleted(sender, result);
                };
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Pobieranie obiektu na podstawie SqlQueryCriteria
        /// </summary>
        /// <param name="criteria">
        /// Kryteria zapytania
        /// </param>
        /// <param name="handlercompleted">
        /// Eventhandler obsługujący zdarzenie zakonczenia asynchronicznego pobrania z bazy
        /// </param>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // Same flow as the CriteriaBase overload, but the argument's static type is
            // SqlQueryCriteria, so callers passing that type bind here and the portal routes to
            // the fetch that accepts it.
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
            {
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Usuwa obiekt na podstawie klasy <paramref name="item"/>
        /// </summary>
        /// <param name="item">
        /// Obiekt zawierający kryteria identyfikacji elementu do usunięcia
        /// </param>
        /// <param name="handlercompleted">
        /// Metoda wykonawcza wykonana po asynchronicznie zakonczonej operacji
        /// </param>
        public static void BeginDelete(pdcDefinicjaKolektora item, EventHandler<Csla.DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // Hands the object itself to CSLA's static BeginDelete as the criteria, so the delete
            // on the data side receives this instance rather than a bare id.
            Csla.DataPortal.BeginDelete<pdcDefinicjaKolektora>(item, handlercompleted);
        }

        /// <summary>
        /// Usuwa obiekt na podstawie klasy kryterium wykorzystującej jako kryterium <paramref name="id"/>
        /// </summary>
        /// <param name="id">
        /// Kryterium identyfikacji elementu
        /// </param>
        /// <param name="handlercompleted">
        /// Metoda wykonawcza wykonana po asynchronicznie zakonczonej operacji
        /// </param>
        public static void BeginDelete(int id, EventHandler<Csla.DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // Wraps the id in SingleCriteria<pdcDefinicjaKolektora, Int32>, the same criteria type
            // the id-based fetches use, and subscribes the caller's handler directly to
            // DeleteCompleted with no wrapping delegate.
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.DeleteCompleted += handlercompleted;

            dp.BeginDelete(new SingleCriteria<pdcDefinicjaKolektora, Int32>(id));
        }

        #endregion

        #region GetChild

        /// <summary>
        /// Builds an instance outside the data portal for a parent collection. DataPortal_Fetch
        /// fills it from the DAL record, MarkAsChild makes saving go through the parent, and
        /// MarkOld comes last so the object leaves as an existing, unchanged record rather than a
        /// new one.
        /// </summary>
        internal static pdcDefinicjaKolektora GetChild(IpdcDefinicjaKolektoraDal data)
        {
            pdcDefinicjaKolektora c = new pdcDefinicjaKolektora();
            c.DataPortal_Fetch(data);
            c.MarkAsChild();
            c.MarkOld();

            return c;
        }

        /// <summary>
        /// Same as the overload above, but Ctx is set before DataPortal_Fetch. That way the fetch
        /// and any later lazy load, such as the pdcKolektors getter that passes Ctx on, share the
        /// caller's DaLinqDataContext.
        /// </summary>
        internal static pdcDefinicjaKolektora GetChild(IpdcDefinicjaKolektoraDal data, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcDefinicjaKolektora c = new pdcDefinicjaKolektora();
            c.Ctx = ctx;
            c.DataPortal_Fetch(data);
            c.MarkAsChild();
            c.MarkOld();

            return c;
        }

        /// <summary>
        /// Pobranie obiektu na podstawie kryteriów podanych w obiekcie typu <see cref="CriteriaBase"/>
        /// </summary>
        /// <param name="criteria">Kryteria identyfikacji obiektu</param>
        /// <param name="handlercompleted">Metoda zakończeniowa</param>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // Takes the same path as BeginGet(CriteriaBase). Nothing here calls MarkAsChild, so
            // the object arrives exactly as the portal's fetch produced it.
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
            {
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Pobranie obiektu na podstawie kryteriów podanych w obiekcie <paramref name="id"/>
        /// </summary>
        /// <param name="id">Kryteria identyfikacji obiektu</param>
        /// <param name="handlercompleted">Metoda zakończeniowa</param>
        public static void BeginGet(Int32 id, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            // Fetches by key: the id becomes a SingleCriteria<pdcDefinicjaKolektora, int>. For
            // example, BeginGet(7, h) asks the portal for the record with IdDefinicji 7 and gives
            // the result, or the error, to h.
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
            {
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<pdcDefinicjaKolektora, int>(id));
        }

        /// <summary>
        /// Behaves like BeginGet(Int32): the fully qualified Csla.SingleCriteria is the same
        /// criteria type, so both reach the same server-side fetch.
        /// </summary>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
            {
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<pdcDefinicjaKolektora, int>(id));
        }

        #endregion

		#region BeginFetch(istniejący)


		/// <summary>
		/// Reloads by this object's own IdDefinicji. The freshly fetched object is handed to the
		/// caller through the handler; this instance is not replaced and takes back only the id.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
        {
            DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
            {
                dp.FetchCompleted += delegate(object sender, DataPortalResult<pdcDefinicjaKolektora> result)
                {
                    // The handler runs before the id is copied, so code inside it still sees this
                    // instance's old IdDefinicji. LoadProperty then writes the id without
                    // SetProperty, so no rules run and the object is not marked dirty by this
                    // step.
                    handlercompleted(sender, result);
                    if (result.Object != null)
                        this.LoadProperty(IdDefinicjiProperty, result.Object.IdDefinicji);
                };
            }
            dp.BeginFetch(new SingleCriteria<pdcDefinicjaKolektora, Int32>(this.IdDefinicji));
        }

		#endregion

		#endregion

		#region Pola
		// The properties are registered in pdcDefinicjaKolektora.Registrations.cs (these registrations stood twice).
        
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="IdDefinicji"/>
        /// </summary>
        public const string lkIdDefinicjiDefaultLabelKey = "pdcDefinicjaKolektora_IdDefinicji_DefaultValue";
		
        #region IdDefinicji       

		/// <summary>
		/// Read-only from outside: only LoadProperty calls, as in BeginFetch, can change the key,
		/// so callers cannot reassign it.
		/// </summary>
		public int IdDefinicji
		{
			get
			{
				return this.GetProperty(IdDefinicjiProperty);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="Nazwa"/>
        /// </summary>
        public const string lkNazwaDefaultLabelKey = "pdcDefinicjaKolektora_Nazwa_DefaultValue";
		
        #region Nazwa       

		/// <summary>
		/// Each assignment goes through SetProperty, which marks the object dirty and rechecks both
		/// the required rule and the 100 character limit on Nazwa.
		/// </summary>
		public String Nazwa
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
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="Kod"/>
        /// </summary>
        public const string lkKodDefaultLabelKey = "pdcDefinicjaKolektora_Kod_DefaultValue";
		
        #region Kod       

		/// <summary>
		/// Limited to 100 characters; unlike Nazwa, no rule in this class requires a value.
		/// </summary>
		public String Kod
		{
			get
			{
				return this.GetProperty(KodProperty);
			}
			set
			{
				this.SetProperty(KodProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="Folder"/>
        /// </summary>
        public const string lkFolderDefaultLabelKey = "pdcDefinicjaKolektora_Folder_DefaultValue";
		
        #region Folder       

		/// <summary>
		/// Limited to 255 characters, the same limit as DProgram and UProgram.
		/// </summary>
		public String Folder
		{
			get
			{
				return this.GetProperty(FolderProperty);
			}
			set
			{
				this.SetProperty(FolderProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DProgram"/>
        /// </summary>
        public const string lkDProgramDefaultLabelKey = "pdcDefinicjaKolektora_DProgram_DefaultValue";
		
        #region DProgram       

		/// <summary>
		/// Limited to 255 characters; the U group's counterpart is UProgram with the same limit.
		/// </summary>
		public String DProgram
		{
			get
			{
				return this.GetProperty(DProgramProperty);
			}
			set
			{
				this.SetProperty(DProgramProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DProgramArgs"/>
        /// </summary>
        public const string lkDProgramArgsDefaultLabelKey = "pdcDefinicjaKolektora_DProgramArgs_DefaultValue";
		
        #region DProgramArgs       

		/// <summary>
		/// Limited to 100 characters, like its counterpart UProgramArgs.
		/// </summary>
		public String DProgramArgs
		{
			get
			{
				return this.GetProperty(DProgramArgsProperty);
			}
			set
			{
				this.SetProperty(DProgramArgsProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DSeparator"/>
        /// </summary>
        public const string lkDSeparatorDefaultLabelKey = "pdcDefinicjaKolektora_DSeparator_DefaultValue";
		
        #region DSeparator       

		/// <summary>
		/// Nullable int with no rule in this class, so null and any int value are accepted.
		/// </summary>
		public Nullable<Int32> DSeparator
		{
			get
			{
				return this.GetProperty(DSeparatorProperty);
			}
			set
			{
				this.SetProperty(DSeparatorProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPlik"/>
        /// </summary>
        public const string lkDPlikDefaultLabelKey = "pdcDefinicjaKolektora_DPlik_DefaultValue";
		
        #region DPlik       

		/// <summary>
		/// Limited to 100 characters, like UPlik.
		/// </summary>
		public String DPlik
		{
			get
			{
				return this.GetProperty(DPlikProperty);
			}
			set
			{
				this.SetProperty(DPlikProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DStronaKodowa"/>
        /// </summary>
        public const string lkDStronaKodowaDefaultLabelKey = "pdcDefinicjaKolektora_DStronaKodowa_DefaultValue";
		
        #region DStronaKodowa       

		/// <summary>
		/// Nullable int, unchecked by the rules here; null is a valid stored value.
		/// </summary>
		public Nullable<Int32> DStronaKodowa
		{
			get
			{
				return this.GetProperty(DStronaKodowaProperty);
			}
			set
			{
				this.SetProperty(DStronaKodowaProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole1"/>
        /// </summary>
        public const string lkDPole1DefaultLabelKey = "pdcDefinicjaKolektora_DPole1_DefaultValue";
		
        #region DPole1       

		/// <summary>
		/// First of ten D fields, each limited to 30 characters and validated on its own, so one
		/// long field does not affect the others.
		/// </summary>
		public String DPole1
		{
			get
			{
				return this.GetProperty(DPole1Property);
			}
			set
			{
				this.SetProperty(DPole1Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole2"/>
        /// </summary>
        public const string lkDPole2DefaultLabelKey = "pdcDefinicjaKolektora_DPole2_DefaultValue";
		
        #region DPole2       

		/// <summary>
		/// Same 30 character limit as DPole1.
		/// </summary>
		public String DPole2
		{
			get
			{
				return this.GetProperty(DPole2Property);
			}
			set
			{
				this.SetProperty(DPole2Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole3"/>
        /// </summary>
        public const string lkDPole3DefaultLabelKey = "pdcDefinicjaKolektora_DPole3_DefaultValue";
		
        #region DPole3       

		public String DPole3
		{
			get
			{
				return this.GetProperty(DPole3Property);
			}
			set
			{
				this.SetProperty(DPole3Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole4"/>
        /// </summary>
        public const string lkDPole4DefaultLabelKey = "pdcDefinicjaKolektora_DPole4_DefaultValue";
		
        #region DPole4       

		public String DPole4
		{
			get
			{
				return this.GetProperty(DPole4Property);
			}
			set
			{
				this.SetProperty(DPole4Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole5"/>
        /// </summary>
        public const string lkDPole5DefaultLabelKey = "pdcDefinicjaKolektora_DPole5_DefaultValue";
		
        #region DPole5       

		public String DPole5
		{
			get
			{
				return this.GetProperty(DPole5Property);
			}
			set
			{
				this.SetProperty(DPole5Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole6"/>
        /// </summary>
        public const string lkDPole6DefaultLabelKey = "pdcDefinicjaKolektora_DPole6_DefaultValue";
		
        #region DPole6       

		public String DPole6
		{
			get
			{
				return this.GetProperty(DPole6Property);
			}
			set
			{
				this.SetProperty(DPole6Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole7"/>
        /// </summary>
        public const string lkDPole7DefaultLabelKey = "pdcDefinicjaKolektora_DPole7_DefaultValue";
		
        #region DPole7       

		public String DPole7
		{
			get
			{
				return this.GetProperty(DPole7Property);
			}
			set
			{
				this.SetProperty(DPole7Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole8"/>
        /// </summary>
        public const string lkDPole8DefaultLabelKey = "pdcDefinicjaKolektora_DPole8_DefaultValue";
		
        #region DPole8       

		public String DPole8
		{
			get
			{
				return this.GetProperty(DPole8Property);
			}
			set
			{
				this.SetProperty(DPole8Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole9"/>
        /// </summary>
        public const string lkDPole9DefaultLabelKey = "pdcDefinicjaKolektora_DPole9_DefaultValue";
		
        #region DPole9       

		public String DPole9
		{
			get
			{
				return this.GetProperty(DPole9Property);
			}
			set
			{
				this.SetProperty(DPole9Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="DPole10"/>
        /// </summary>
        public const string lkDPole10DefaultLabelKey = "pdcDefinicjaKolektora_DPole10_DefaultValue";
		
        #region DPole10       

		/// <summary>
		/// Last of the ten DPole fields; 30 characters like the rest.
		/// </summary>
		public String DPole10
		{
			get
			{
				return this.GetProperty(DPole10Property);
			}
			set
			{
				this.SetProperty(DPole10Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UProgram"/>
        /// </summary>
        public const string lkUProgramDefaultLabelKey = "pdcDefinicjaKolektora_UProgram_DefaultValue";
		
        #region UProgram       

		/// <summary>
		/// U counterpart of DProgram, with the same 255 character limit.
		/// </summary>
		public String UProgram
		{
			get
			{
				return this.GetProperty(UProgramProperty);
			}
			set
			{
				this.SetProperty(UProgramProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UProgramArgs"/>
        /// </summary>
        public const string lkUProgramArgsDefaultLabelKey = "pdcDefinicjaKolektora_UProgramArgs_DefaultValue";
		
        #region UProgramArgs       

		/// <summary>
		/// Limited to 100 characters, mirroring DProgramArgs.
		/// </summary>
		public String UProgramArgs
		{
			get
			{
				return this.GetProperty(UProgramArgsProperty);
			}
			set
			{
				this.SetProperty(UProgramArgsProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="USeparator"/>
        /// </summary>
        public const string lkUSeparatorDefaultLabelKey = "pdcDefinicjaKolektora_USeparator_DefaultValue";
		
        #region USeparator       

		/// <summary>
		/// Nullable int mirroring DSeparator; no rule checks it.
		/// </summary>
		public Nullable<Int32> USeparator
		{
			get
			{
				return this.GetProperty(USeparatorProperty);
			}
			set
			{
				this.SetProperty(USeparatorProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPlik"/>
        /// </summary>
        public const string lkUPlikDefaultLabelKey = "pdcDefinicjaKolektora_UPlik_DefaultValue";
		
        #region UPlik       

		/// <summary>
		/// Limited to 100 characters, mirroring DPlik.
		/// </summary>
		public String UPlik
		{
			get
			{
				return this.GetProperty(UPlikProperty);
			}
			set
			{
				this.SetProperty(UPlikProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UStronaKodowa"/>
        /// </summary>
        public const string lkUStronaKodowaDefaultLabelKey = "pdcDefinicjaKolektora_UStronaKodowa_DefaultValue";
		
        #region UStronaKodowa       

		/// <summary>
		/// Nullable int mirroring DStronaKodowa; no rule checks it.
		/// </summary>
		public Nullable<Int32> UStronaKodowa
		{
			get
			{
				return this.GetProperty(UStronaKodowaProperty);
			}
			set
			{
				this.SetProperty(UStronaKodowaProperty, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole1"/>
        /// </summary>
        public const string lkUPole1DefaultLabelKey = "pdcDefinicjaKolektora_UPole1_DefaultValue";
		
        #region UPole1       

		/// <summary>
		/// First of ten U fields, each limited to 30 characters like the DPole fields.
		/// </summary>
		public String UPole1
		{
			get
			{
				return this.GetProperty(UPole1Property);
			}
			set
			{
				this.SetProperty(UPole1Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole2"/>
        /// </summary>
        public const string lkUPole2DefaultLabelKey = "pdcDefinicjaKolektora_UPole2_DefaultValue";
		
        #region UPole2       

		public String UPole2
		{
			get
			{
				return this.GetProperty(UPole2Property);
			}
			set
			{
				this.SetProperty(UPole2Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole3"/>
        /// </summary>
        public const string lkUPole3DefaultLabelKey = "pdcDefinicjaKolektora_UPole3_DefaultValue";
		
        #region UPole3       

		public String UPole3
		{
			get
			{
				return this.GetProperty(UPole3Property);
			}
			set
			{
				this.SetProperty(UPole3Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole4"/>
        /// </summary>
        public const string lkUPole4DefaultLabelKey = "pdcDefinicjaKolektora_UPole4_DefaultValue";
		
        #region UPole4       

		public String UPole4
		{
			get
			{
				return this.GetProperty(UPole4Property);
			}
			set
			{
				this.SetProperty(UPole4Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole5"/>
        /// </summary>
        public const string lkUPole5DefaultLabelKey = "pdcDefinicjaKolektora_UPole5_DefaultValue";
		
        #region UPole5       

		public String UPole5
		{
			get
			{
				return this.GetProperty(UPole5Property);
			}
			set
			{
				this.SetProperty(UPole5Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole6"/>
        /// </summary>
        public const string lkUPole6DefaultLabelKey = "pdcDefinicjaKolektora_UPole6_DefaultValue";
		
        #region UPole6       

		public String UPole6
		{
			get
			{
				return this.GetProperty(UPole6Property);
			}
			set
			{
				this.SetProperty(UPole6Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole7"/>
        /// </summary>
        public const string lkUPole7DefaultLabelKey = "pdcDefinicjaKolektora_UPole7_DefaultValue";
		
        #region UPole7       

		public String UPole7
		{
			get
			{
				return this.GetProperty(UPole7Property);
			}
			set
			{
				this.SetProperty(UPole7Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole8"/>
        /// </summary>
        public const string lkUPole8DefaultLabelKey = "pdcDefinicjaKolektora_UPole8_DefaultValue";
		
        #region UPole8       

		public String UPole8
		{
			get
			{
				return this.GetProperty(UPole8Property);
			}
			set
			{
				this.SetProperty(UPole8Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole9"/>
        /// </summary>
        public const string lkUPole9DefaultLabelKey = "pdcDefinicjaKolektora_UPole9_DefaultValue";
		
        #region UPole9       

		public String UPole9
		{
			get
			{
				return this.GetProperty(UPole9Property);
			}
			set
			{
				this.SetProperty(UPole9Property, value);
			}			
		}
        #endregion
		
		/// <summary>
        /// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="UPole10"/>
        /// </summary>
        public const string lkUPole10DefaultLabelKey = "pdcDefinicjaKolektora_UPole10_DefaultValue";
		
        #region UPole10       

		/// <summary>
		/// Last of the ten UPole fields; 30 characters like the rest.
		/// </summary>
		public String UPole10
		{
			get
			{
				return this.GetProperty(UPole10Property);
			}
			set
			{
				this.SetProperty(UPole10Property, value);
			}			
		}
        #endregion
		
		#region Właściwości nadrzędne - zależności 1:M

		#region pdcKolektors

        private HashSet<Object> _pdcKolektors_LoadContext = new HashSet<Object>();
		/// <summary>
		/// Nazwa domyślna pól zawierających dostęp do właściwości 
        /// <see cref="pdcKolektors"/>
        /// </summary>
        public const string lkpdcKolektorsDefaultLabelKey = "pdcDefinicjaKolektora_pdcKolektors_DefaultValue";
        /// <summary>
        /// Dane członu sterującego (Control) dla właściwości <see cref="pdcKolektors"/>
        /// </summary>
        /// <remarks>
        /// Wykorzystywana do wyliczania informacji o wyświetlaniu kontrolki.
        /// </remarks>

		public pdcKolektors pdcKolektors
		{
			// Loads lazily, and only when the logical execution location is the server and nothing
			// is loaded yet. On the client the getter returns whatever the object already carried,
			// which may be null. Inside this property, pdcKolektors.GetChild and
			// pdcKolektors.NewChild name the collection type, not this property.
			get
			{
				if(Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server && GetProperty(pdcKolektorsProperty) == null)
				{
                    // IsNew picks the branch. A saved record reads its children with GetChild
                    // filtered by its IdDefinicji, while a new record starts its list with
                    // NewChild and the same criteria. Both calls receive Ctx, so they reuse this
                    // object's data context.
                    if (!IsNew)
                        LoadProperty(pdcKolektorsProperty, pdcKolektors.GetChild(new pdcKolektors.pdcDefinicjaKolektoraCriteria(IdDefinicji), Ctx));
                    else
                        LoadProperty(pdcKolektorsProperty, pdcKolektors.NewChild((CriteriaBase)new pdcKolektors.pdcDefinicjaKolektoraCriteria(IdDefinicji), Ctx));
				}
				// Reads through GetProperty again, so the list just loaded above is what the
				// caller gets.
				return GetProperty(pdcKolektorsProperty);
			}
		    set
			{
				// SetProperty replaces the whole collection reference and marks this object dirty
				// when the value changes.
				SetProperty(pdcKolektorsProperty, value);
			}
		}
		
		/// <summary>
		/// Explicit implementation for IpdcDefinicjaKolektora. The getter goes through the public
		/// property, so it triggers the same lazy load, and then casts the collection to
		/// IList&lt;IpdcKolektor&gt;. The setter casts the incoming list back to pdcKolektors, so
		/// the value must actually be a pdcKolektors instance, or the cast throws
		/// InvalidCastException.
		/// </summary>
		IList<IpdcKolektor> IpdcDefinicjaKolektora.pdcKolektors
		{
			get
			{
				return (IList<IpdcKolektor>)this.pdcKolektors;
			}
			set
			{
				this.pdcKolektors = (pdcKolektors)value;
			}
		}
			
		#endregion

		#endregion
		
		#endregion
	}
	#endregion
}
