/*
 * Inserts a new konfStrukturaKonfiguracji row and then saves its child collection in the same data
 * context. The row is written either by the addkonfStrukturaKonfiguracji procedure or by a LINQ to
 * SQL entity, as chosen by ConstantsBusinessEntities.CRUDbyProcedures. In both cases the new
 * IdKonfiguracji is read back into the object before the children are saved. The outer method
 * supplies the context and transaction, checks the Create permission after the write, and sets
 * WasNew.
 */
#region using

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
    #region "Načení daly"

    /// <summary>
    /// Insert konfStrukturaKonfiguracji Data acces Portal Method.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      DataPortal_Insert_Generated();
    }

    protected void DataPortal_Insert_Generated()
    {
      if (_Ctx != null)
      {
        // With a caller context, no transaction is opened here; the caller commits or rolls back
        // the insert.
        DataPortal_Insert_Generated(_Ctx);

        // For now not declered roles on this level - now it beacon as part of Save syrem
        BoServerPermissions.CheckOne(this, "Create");
      }
      else
      {
        // The Create check runs after the insert but before tr.Complete. If it throws, the scope
        // is disposed without completing and the insert rolls back.
        using (var tr = TransactionScopeNew(BoOperationEnum.Insert))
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
              if (ctx.Connection.State == System.Data.ConnectionState.Open)
              {
                ctx.Connection.Close();
              }
            }
          }
          // For now not declered roles on this level - now it beacon as part of Save syrem
          BoServerPermissions.CheckOne(this, "Create");
          tr.Complete();
        }
      }
      // Reached only when neither the insert nor the check threw. Fetch later copies WasNew onto
      // the caller's instance, and DataPortal_Update_Generated uses it to choose Create over
      // Update.
      WasNew = true;
    }

    internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
    {
      if (ConstantsBusinessEntities.CRUDbyProcedures)
        DataPortal_Insert_Procedure_Generated(ctx);
      else
        DataPortal_Insert_Entity_Generated(ctx);
    }

    internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
    {
      // Set identity field value to null
      long? IdKonfiguracji = null;

      // IdKonfiguracji is passed by ref as null and filled by the procedure with the new key; this
      // local shadows the property of the same name. The last argument is the session user id, so
      // int.Parse throws FormatException when that id is not numeric.
      ctx.addkonfStrukturaKonfiguracji(
          ref IdKonfiguracji,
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

      LoadProperty(IdKonfiguracjiProperty, IdKonfiguracji.Value);

      // Children are saved only after the new key is loaded, so the parent row exists first. A
      // null collection was never loaded or assigned and is skipped.
      if (this.ReadProperty(konfStrukturaKonfiguracjisProperty) != null)
        this.ReadProperty(konfStrukturaKonfiguracjisProperty).Save(ctx);
    }

    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
    {
      // Object tracking must be enabled for InsertOnSubmit and SubmitChanges to work on this
      // context.
      ctx.ObjectTrackingEnabled = true;

      var konfStrukturaKonfiguracji = new DAL.konfStrukturaKonfiguracji();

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

      ctx.konfStrukturaKonfiguracjis.InsertOnSubmit(konfStrukturaKonfiguracji);
      ctx.SubmitChanges();

      //Added after submit to get it from Linq2Sql - with trigger generated data
      LoadProperty(IdKonfiguracjiProperty, konfStrukturaKonfiguracji.IdKonfiguracji);

      if (this.ReadProperty(konfStrukturaKonfiguracjisProperty) != null)
        this.ReadProperty(konfStrukturaKonfiguracjisProperty).Save(ctx);
    }

    #endregion
  }
}
