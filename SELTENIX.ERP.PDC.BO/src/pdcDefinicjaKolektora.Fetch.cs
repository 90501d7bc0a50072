/*
 * Fills a pdcDefinicjaKolektora from another instance or from an IpdcDefinicjaKolektoraDal source,
 * and loads its child pdcKolektors collection asynchronously. The fetch variants differ in two
 * ways: whether they write through SetProperty or LoadProperty, and whether they leave the object
 * marked old. Fetch_Generated_DataPortal and FetchThreadSafe_Generated copy every field including
 * the key. FetchAsNew copies a chosen subset and never the key. Fetch copies only the fields that
 * differ and may also take the children. New and LoadProperties read from the DAL interface and
 * skip IdDefinicji, so the key is never written on that path.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data.SqlTypes;

namespace SELTENIX.ERP.PDC.BO
{
    public partial class pdcDefinicjaKolektora : 
          BOBase<pdcDefinicjaKolektora > ,
        SELTENIX.Core.Interfaces.ISimpleObjectProvider,
        
            SELTENIX.Core.Interfaces.IBusinessElement,
            SELTENIX.Core.Interfaces.IUid,
        
        SELTENIX.Core.Interfaces.IFieldsProvider
          ,SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektora
        ,SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal
    {

        /// <summary>
        /// Copies all 34 fields, IdDefinicji included, through SetProperty, which in CSLA is the
        /// property-change path, so per-property notifications and dirty tracking fire for each
        /// one.
        /// </summary>
        public void Fetch_Generated_DataPortal(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data)
        {
            SetProperty(IdDefinicjiProperty, data.IdDefinicji);
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(KodProperty, data.Kod);
            SetProperty(FolderProperty, data.Folder);
            SetProperty(DProgramProperty, data.DProgram);
            SetProperty(DProgramArgsProperty, data.DProgramArgs);
            SetProperty(DSeparatorProperty, data.DSeparator);
            SetProperty(DPlikProperty, data.DPlik);
            SetProperty(DStronaKodowaProperty, data.DStronaKodowa);
            SetProperty(DPole1Property, data.DPole1);
            SetProperty(DPole2Property, data.DPole2);
            SetProperty(DPole3Property, data.DPole3);
            SetProperty(DPole4Property, data.DPole4);
            SetProperty(DPole5Property, data.DPole5);
            SetProperty(DPole6Property, data.DPole6);
            SetProperty(DPole7Property, data.DPole7);
            SetProperty(DPole8Property, data.DPole8);
            SetProperty(DPole9Property, data.DPole9);
            SetProperty(DPole10Property, data.DPole10);
            SetProperty(UProgramProperty, data.UProgram);
            SetProperty(UProgramArgsProperty, data.UProgramArgs);
            SetProperty(USeparatorProperty, data.USeparator);
            SetProperty(UPlikProperty, data.UPlik);
            SetProperty(UStronaKodowaProperty, data.UStronaKodowa);
            SetProperty(UPole1Property, data.UPole1);
            SetProperty(UPole2Property, data.UPole2);
            SetProperty(UPole3Property, data.UPole3);
            SetProperty(UPole4Property, data.UPole4);
            SetProperty(UPole5Property, data.UPole5);
            SetProperty(UPole6Property, data.UPole6);
            SetProperty(UPole7Property, data.UPole7);
            SetProperty(UPole8Property, data.UPole8);
            SetProperty(UPole9Property, data.UPole9);
            SetProperty(UPole10Property, data.UPole10);

            // MarkOld comes after the copy. In CSLA it clears IsNew and marks the object clean,
            // which undoes the dirty state the SetProperty calls above left behind, so the result
            // reads as an unchanged existing record.
            MarkOld();
        }
        /// <summary>
        /// Copies the same 34 fields as Fetch_Generated_DataPortal but with LoadProperty. In CSLA
        /// that writes the field values without raising change notifications or marking anything
        /// dirty. MarkOld then clears the new flag.
        /// </summary>
        public void FetchThreadSafe_Generated(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data)
        {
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

            MarkOld();
        }
        /// <summary>
        /// Public entry point for copying from another instance into this object while leaving it
        /// new. It simply forwards both arguments to FetchAsNew_Generated.
        /// </summary>
        public void FetchAsNew(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data,
            string[] properties)
        {
            FetchAsNew_Generated(data, properties);

        }

        /// <summary>
        /// Copies a subset of fields and never IdDefinicji, so this object keeps its own key.
        /// MarkOld is not called, so IsNew is unchanged. Each property is copied only when
        /// properties is null, which means all of them, or when it holds that exact property name.
        /// For example, { "Kod", "DPole1" } copies two fields; an empty array copies nothing, and
        /// unknown names are ignored.
        /// </summary>
        public void FetchAsNew_Generated(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data,
            string[] properties)
        {
            // string.Contains here is the LINQ Enumerable.Contains with default string equality,
            // so matching is case-sensitive: "nazwa" does not select Nazwa.
            if(properties == null || properties.Contains("Nazwa"))
                SetProperty(NazwaProperty, data.Nazwa);
            if(properties == null || properties.Contains("Kod"))
                SetProperty(KodProperty, data.Kod);
            if(properties == null || properties.Contains("Folder"))
                SetProperty(FolderProperty, data.Folder);
            if(properties == null || properties.Contains("DProgram"))
                SetProperty(DProgramProperty, data.DProgram);
            if(properties == null || properties.Contains("DProgramArgs"))
                SetProperty(DProgramArgsProperty, data.DProgramArgs);
            if(properties == null || properties.Contains("DSeparator"))
                SetProperty(DSeparatorProperty, data.DSeparator);
            if(properties == null || properties.Contains("DPlik"))
                SetProperty(DPlikProperty, data.DPlik);
            if(properties == null || properties.Contains("DStronaKodowa"))
                SetProperty(DStronaKodowaProperty, data.DStronaKodowa);
            if(properties == null || properties.Contains("DPole1"))
                SetProperty(DPole1Property, data.DPole1);
            if(properties == null || properties.Contains("DPole2"))
                SetProperty(DPole2Property, data.DPole2);
            if(properties == null || properties.Contains("DPole3"))
                SetProperty(DPole3Property, data.DPole3);
            if(properties == null || properties.Contains("DPole4"))
                SetProperty(DPole4Property, data.DPole4);
            if(properties == null || properties.Contains("DPole5"))
                SetProperty(DPole5Property, data.DPole5);
            if(properties == null || properties.Contains("DPole6"))
                SetProperty(DPole6Property, data.DPole6);
            if(properties == null || properties.Contains("DPole7"))
                SetProperty(DPole7Property, data.DPole7);
            if(properties == null || properties.Contains("DPole8"))
                SetProperty(DPole8Property, data.DPole8);
            if(properties == null || properties.Contains("DPole9"))
                SetProperty(DPole9Property, data.DPole9);
            if(properties == null || properties.Contains("DPole10"))
                SetProperty(DPole10Property, data.DPole10);
            if(properties == null || properties.Contains("UProgram"))
                SetProperty(UProgramProperty, data.UProgram);
            if(properties == null || properties.Contains("UProgramArgs"))
                SetProperty(UProgramArgsProperty, data.UProgramArgs);
            if(properties == null || properties.Contains("USeparator"))
                SetProperty(USeparatorProperty, data.USeparator);
            if(properties == null || properties.Contains("UPlik"))
                SetProperty(UPlikProperty, data.UPlik);
            if(properties == null || properties.Contains("UStronaKodowa"))
                SetProperty(UStronaKodowaProperty, data.UStronaKodowa);
            if(properties == null || properties.Contains("UPole1"))
                SetProperty(UPole1Property, data.UPole1);
            if(properties == null || properties.Contains("UPole2"))
                SetProperty(UPole2Property, data.UPole2);
            if(properties == null || properties.Contains("UPole3"))
                SetProperty(UPole3Property, data.UPole3);
            if(properties == null || properties.Contains("UPole4"))
                SetProperty(UPole4Property, data.UPole4);
            if(properties == null || properties.Contains("UPole5"))
                SetProperty(UPole5Property, data.UPole5);
            if(properties == null || properties.Contains("UPole6"))
                SetProperty(UPole6Property, data.UPole6);
            if(properties == null || properties.Contains("UPole7"))
                SetProperty(UPole7Property, data.UPole7);
            if(properties == null || properties.Contains("UPole8"))
                SetProperty(UPole8Property, data.UPole8);
            if(properties == null || properties.Contains("UPole9"))
                SetProperty(UPole9Property, data.UPole9);
            if(properties == null || properties.Contains("UPole10"))
                SetProperty(UPole10Property, data.UPole10);
        }

        
        /// <summary>
        /// Merges data into this object and then treats the result as an existing, unchanged record
        /// that carries over data's WasNew flag.
        /// </summary>
        public override void Fetch(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data)
    {
      // Field copying has to come first, because the SetProperty calls inside Fetch_Generated can
      // leave the object dirty until MarkOld runs.
      Fetch_Generated(data); 
      MarkOld();
      // WasNew is taken from the source after MarkOld, so the object still reports whether the
      // source had been new even though it is now old.
      this.WasNew = data.WasNew;
    }
    
    /// <summary>
    /// Writes a field only when its current value differs from data's, compared with the !=
    /// operator of each property's type. Fields that already match therefore get no SetProperty
    /// call and no change notification. IdDefinicji is compared and copied like the rest.
    /// </summary>
    public void Fetch_Generated(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora data)
    {
      if (IdDefinicji != data.IdDefinicji)
        SetProperty(IdDefinicjiProperty, data.IdDefinicji);
      if (Nazwa != data.Nazwa)
        SetProperty(NazwaProperty, data.Nazwa);
      if (Kod != data.Kod)
        SetProperty(KodProperty, data.Kod);
      if (Folder != data.Folder)
        SetProperty(FolderProperty, data.Folder);
      if (DProgram != data.DProgram)
        SetProperty(DProgramProperty, data.DProgram);
      if (DProgramArgs != data.DProgramArgs)
        SetProperty(DProgramArgsProperty, data.DProgramArgs);
      if (DSeparator != data.DSeparator)
        SetProperty(DSeparatorProperty, data.DSeparator);
      if (DPlik != data.DPlik)
        SetProperty(DPlikProperty, data.DPlik);
      if (DStronaKodowa != data.DStronaKodowa)
        SetProperty(DStronaKodowaProperty, data.DStronaKodowa);
      if (DPole1 != data.DPole1)
        SetProperty(DPole1Property, data.DPole1);
      if (DPole2 != data.DPole2)
        SetProperty(DPole2Property, data.DPole2);
      if (DPole3 != data.DPole3)
        SetProperty(DPole3Property, data.DPole3);
      if (DPole4 != data.DPole4)
        SetProperty(DPole4Property, data.DPole4);
      if (DPole5 != data.DPole5)
        SetProperty(DPole5Property, data.DPole5);
      if (DPole6 != data.DPole6)
        SetProperty(DPole6Property, data.DPole6);
      if (DPole7 != data.DPole7)
        SetProperty(DPole7Property, data.DPole7);
      if (DPole8 != data.DPole8)
        SetProperty(DPole8Property, data.DPole8);
      if (DPole9 != data.DPole9)
        SetProperty(DPole9Property, data.DPole9);
      if (DPole10 != data.DPole10)
        SetProperty(DPole10Property, data.DPole10);
      if (UProgram != data.UProgram)
        SetProperty(UProgramProperty, data.UProgram);
      if (UProgramArgs != data.UProgramArgs)
        SetProperty(UProgramArgsProperty, data.UProgramArgs);
      if (USeparator != data.USeparator)
        SetProperty(USeparatorProperty, data.USeparator);
      if (UPlik != data.UPlik)
        SetProperty(UPlikProperty, data.UPlik);
      if (UStronaKodowa != data.UStronaKodowa)
        SetProperty(UStronaKodowaProperty, data.UStronaKodowa);
      if (UPole1 != data.UPole1)
        SetProperty(UPole1Property, data.UPole1);
      if (UPole2 != data.UPole2)
        SetProperty(UPole2Property, data.UPole2);
      if (UPole3 != data.UPole3)
        SetProperty(UPole3Property, data.UPole3);
      if (UPole4 != data.UPole4)
        SetProperty(UPole4Property, data.UPole4);
      if (UPole5 != data.UPole5)
        SetProperty(UPole5Property, data.UPole5);
      if (UPole6 != data.UPole6)
        SetProperty(UPole6Property, data.UPole6);
      if (UPole7 != data.UPole7)
        SetProperty(UPole7Property, data.UPole7);
      if (UPole8 != data.UPole8)
        SetProperty(UPole8Property, data.UPole8);
      if (UPole9 != data.UPole9)
        SetProperty(UPole9Property, data.UPole9);
      if (UPole10 != data.UPole10)
        SetProperty(UPole10Property, data.UPole10);

      // On the server logical execution location the method stops here, so the child collection is
      // taken over only when running outside the server context.
      if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
        return;

      // A null pdcKolektors on the source leaves this object's current children in place rather
      // than clearing them.
      if (data.pdcKolektors != null)
        {
        // The child collection is assigned through the property rather than merged item by item.
        this.pdcKolektors = data.pdcKolektors;
    }
    }


      /// <summary>
      /// Looks up this type's table description in the shared Schema.Types map, keyed by the
      /// runtime type of pdcDefinicjaKolektora.
      /// </summary>
      public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
      {
        return SELTENIX.ERP.PDC.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora)];
      }




      /// <summary>
      /// Starts an asynchronous load of the pdcKolektors children that belong to this definition
      /// and returns immediately. The criteria are built from the current IdDefinicji, so the key
      /// must be set before calling.
      /// </summary>
      public void BeginGetpdcKolektors(
          EventHandler<Csla.DataPortalResult<SELTENIX.ERP.PDC.BO.pdcKolektors>> handlercompleted)
      {
        // BeginGetpdcKolektorsIsRunning stays true from here until the completion callback
        // finishes, and callers can read it to tell that a load is pending.
        BeginGetpdcKolektorsIsRunning = true;
        SELTENIX.ERP.PDC.BO.pdcKolektors.BeginGetChild(new SELTENIX.ERP.PDC.BO.pdcKolektors.pdcDefinicjaKolektoraCriteria(IdDefinicji),
            (o1,e1) =>
            {
              // The caller's handler runs first and the flag is cleared only after it returns.
              // While the handler runs, BeginGetpdcKolektorsIsRunning still reads true.
              handlercompleted(o1, e1);
              BeginGetpdcKolektorsIsRunning = false;
            });
      }

      
      
      /// <summary>
      /// CSLA creation hook. It lets OnDataPortal_CreateAfter set up initial state, then runs
      /// validation so that the broken-rule list matches the values that hook produced.
      /// </summary>
      [SmartAssembly.Attributes.DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      OnDataPortal_CreateAfter();
      // Rules are checked after the hook. Checking them earlier would judge the pre-hook values
      // and could report rules that the hook's values already satisfy.
      ValidationRules.CheckRules();
    }



    
    /// <summary>
    /// Builds a fresh object from a DAL record. IdDefinicji is not among the loaded fields, so it
    /// keeps its default value.
    /// </summary>
    public static SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora New(SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal data)
    {
      var s = new SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora();
      // Property values are written with the PropertyInfo Load calls in LoadProperties rather than
      // with SetProperty.
      s.LoadProperties(data);
      // MarkClean clears the dirty flag without touching IsNew. The object comes back as a new
      // record whose loaded values do not count as user edits.
      s.MarkClean();
      return s;
    }

    /// <summary>
    /// Copies 33 fields from the DAL interface, every field except IdDefinicji, in the same order
    /// used by the fetch methods. No rules are run; the overload that takes checkRules adds that
    /// step.
    /// </summary>
    public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal data)
    {
      NazwaProperty.Load(this, data.Nazwa);
      KodProperty.Load(this, data.Kod);
      FolderProperty.Load(this, data.Folder);
      DProgramProperty.Load(this, data.DProgram);
      DProgramArgsProperty.Load(this, data.DProgramArgs);
      DSeparatorProperty.Load(this, data.DSeparator);
      DPlikProperty.Load(this, data.DPlik);
      DStronaKodowaProperty.Load(this, data.DStronaKodowa);
      DPole1Property.Load(this, data.DPole1);
      DPole2Property.Load(this, data.DPole2);
      DPole3Property.Load(this, data.DPole3);
      DPole4Property.Load(this, data.DPole4);
      DPole5Property.Load(this, data.DPole5);
      DPole6Property.Load(this, data.DPole6);
      DPole7Property.Load(this, data.DPole7);
      DPole8Property.Load(this, data.DPole8);
      DPole9Property.Load(this, data.DPole9);
      DPole10Property.Load(this, data.DPole10);
      UProgramProperty.Load(this, data.UProgram);
      UProgramArgsProperty.Load(this, data.UProgramArgs);
      USeparatorProperty.Load(this, data.USeparator);
      UPlikProperty.Load(this, data.UPlik);
      UStronaKodowaProperty.Load(this, data.UStronaKodowa);
      UPole1Property.Load(this, data.UPole1);
      UPole2Property.Load(this, data.UPole2);
      UPole3Property.Load(this, data.UPole3);
      UPole4Property.Load(this, data.UPole4);
      UPole5Property.Load(this, data.UPole5);
      UPole6Property.Load(this, data.UPole6);
      UPole7Property.Load(this, data.UPole7);
      UPole8Property.Load(this, data.UPole8);
      UPole9Property.Load(this, data.UPole9);
      UPole10Property.Load(this, data.UPole10);
      
    }

    /// <summary>
    /// Same load as the single-argument overload. Passing true then re-runs validation so that
    /// broken rules reflect the freshly loaded values.
    /// </summary>
    public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal data, bool checkRules)
    {
      LoadProperties(data);
      // With checkRules false, the rule state from before the load is left as it was, even though
      // the values underneath have changed.
      if(checkRules)
        ValidationRules.CheckRules();
    }
  }
}
