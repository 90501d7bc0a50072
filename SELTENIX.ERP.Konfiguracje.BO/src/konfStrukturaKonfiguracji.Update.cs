/*
 * Writes the changes of an existing konfStrukturaKonfiguracji and its child collection, using the
 * caller's data context or a new transaction. Before writing, a parent criteria kept from creation
 * or loading sets IdNadkonfiguracji. The child collection is always saved first. The row itself is
 * updated only when IsSelfDirty, through the updatekonfStrukturaKonfiguracji procedure or a
 * tracked LINQ to SQL entity, depending on ConstantsBusinessEntities.CRUDbyProcedures.
 */
#region using

using System;
using System.Linq;
using Csla;
using SELTENIX.Core;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SmartAssembly.Attributes;



#endregion

namespace SELTENIX.ERP.Konfiguracje.BO
{
  partial class konfStrukturaKonfiguracji
  {
    #region "Zapis daly"

    /// <summary>
    /// Update konfStrukturaKonfiguracji Data acces Portal Method.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      DataPortal_Update_Generated();
    }

    protected void DataPortal_Update_Generated()
    {
      #region Sets event key

      // When the object came from NewChild or GetChild with a
      // konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria, that criteria's IdKonfiguracji
      // becomes IdNadkonfiguracji, tying the row to its parent. The exact type is compared, so a
      // subclass of that criteria is ignored.
      if (this.criteria != null)
      {
        if (this.criteria.GetType() == typeof(konfStrukturaKonfiguracjis.konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria))
        {
          var criteriaP = (konfStrukturaKonfiguracjis.konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria)this.criteria;
          LoadProperty(IdNadkonfiguracjiProperty, criteriaP.IdKonfiguracji);
        }
      }

      #endregion

      if (_Ctx != null)
      {
        DataPortal_Update_Generated(_Ctx);
        // WasNew decides the permission. An object that went through DataPortal_Insert, or took
        // WasNew over in Fetch, is checked for Create; any other object is checked for Update.
        if (WasNew)
          BoServerPermissions.CheckOne(this, "Create");
        else
          BoServerPermissions.CheckOne(this, "Update");
      }
      else
      {
        using (var tr = TransactionScopeNew(BoOperationEnum.Update))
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
              if (ctx.Connection.State == System.Data.ConnectionState.Open)
              {
                ctx.Connection.Close();
              }
            }
          }
          // As in the insert, the check runs after the write and before tr.Complete, so a thrown
          // check leaves the scope uncompleted and the update rolls back.
          if (WasNew)
            BoServerPermissions.CheckOne(this, "Create");
          else
            BoServerPermissions.CheckOne(this, "Update");
          tr.Complete();
        }
      }
    }


    internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
    {
      if (ConstantsBusinessEntities.CRUDbyProcedures)
        DataPortal_Update_Procedure_Generated(ctx);
      else
        DataPortal_Update_Entity_Generated(ctx);
    }

    internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
    {
      // Children are saved before the parent row here, the opposite order to the insert, and they
      // are saved even when the parent itself has no changes.
      if (this.ReadProperty(konfStrukturaKonfiguracjisProperty) != null)
        this.ReadProperty(konfStrukturaKonfiguracjisProperty).Save(ctx);

      if (this.IsSelfDirty)
      {
        // Every field is sent, not only the changed ones. The last argument is the session user id
        // parsed as int.
        ctx.updatekonfStrukturaKonfiguracji(
        ReadProperty(IdKonfiguracjiProperty),
          ReadProperty(KluczProperty),
          ReadProperty(FolderProperty),
          ReadProperty(ModulProperty),
          ReadProperty(CzyKontekstUzytkownikaProperty),
          ReadProperty(CzyKontekstMaszynyProperty),
          ReadProperty(DomyslnaWartoscProperty),
          ReadProperty(TypWartosciProperty),
          ReadProperty(TypKontroleraProperty),
          ReadProperty(ParametryKontroleraProperty),
          ReadProperty(CzyPosiadaWartoscProperty),
          ReadProperty(WartoscProperty),
          ReadProperty(IdNadkonfiguracjiProperty),
          ReadProperty(SciezkaDrzewkaProperty),
          ReadProperty(CzyWidocznaWUIProperty),
          ReadProperty(SortowanieProperty),
          ReadProperty(TagiProperty),
          int.Parse(Ops.CurrentSession.User.UserId)
        );
      }
    }

    internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
    {
      if (this.ReadProperty(konfStrukturaKonfiguracjisProperty) != null)
        this.ReadProperty(konfStrukturaKonfiguracjisProperty).Save(ctx);

      if (this.IsSelfDirty)
      {
        ctx.ObjectTrackingEnabled = true;

        // Single throws InvalidOperationException when no row, or more than one row, has this
        // IdKonfiguracji.
        var konfStrukturaKonfiguracji = ctx.konfStrukturaKonfiguracjis.Single(o => o.IdKonfiguracji == this.IdKonfiguracji);

        konfStrukturaKonfiguracji.IdKonfiguracji = ReadProperty(IdKonfiguracjiProperty);
        konfStrukturaKonfiguracji.Klucz = ReadProperty(KluczProperty);
        konfStrukturaKonfiguracji.Folder = ReadProperty(FolderProperty);
        konfStrukturaKonfiguracji.Modul = ReadProperty(ModulProperty);
        konfStrukturaKonfiguracji.CzyKontekstUzytkownika = ReadProperty(CzyKontekstUzytkownikaProperty);
        konfStrukturaKonfiguracji.CzyKontekstMaszyny = ReadProperty(CzyKontekstMaszynyProperty);
        konfStrukturaKonfiguracji.DomyslnaWartosc = ReadProperty(DomyslnaWartoscProperty);
        konfStrukturaKonfiguracji.TypWartosci = ReadProperty(TypWartosciProperty);
        konfStrukturaKonfiguracji.TypKontrolera = ReadProperty(TypKontroleraProperty);
        konfStrukturaKonfiguracji.ParametryKontrolera = ReadProperty(ParametryKontroleraProperty);
        konfStrukturaKonfiguracji.CzyPosiadaWartosc = ReadProperty(CzyPosiadaWartoscProperty);
        konfStrukturaKonfiguracji.Wartosc = ReadProperty(WartoscProperty);
        konfStrukturaKonfiguracji.IdNadkonfiguracji = ReadProperty(IdNadkonfiguracjiProperty);
        konfStrukturaKonfiguracji.SciezkaDrzewka = ReadProperty(SciezkaDrzewkaProperty);
        konfStrukturaKonfiguracji.CzyWidocznaWUI = ReadProperty(CzyWidocznaWUIProperty);
        konfStrukturaKonfiguracji.Sortowanie = ReadProperty(SortowanieProperty);
        konfStrukturaKonfiguracji.Tagi = ReadProperty(TagiProperty);

        // LINQ to SQL sends only the columns whose values differ from the loaded row; when none
        // differ, no UPDATE is issued.
        ctx.SubmitChanges();

        //Added after submit to get it from Linq2Sql - with trigger generated data
        LoadProperty(IdKonfiguracjiProperty, konfStrukturaKonfiguracji.IdKonfiguracji);
      }
    }

    #endregion
  }
}
