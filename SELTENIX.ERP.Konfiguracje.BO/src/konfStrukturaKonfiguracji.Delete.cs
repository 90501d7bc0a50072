/*
 * Deletes a konfStrukturaKonfiguracji row after a Delete permission check, using either the
 * caller's data context or a new transaction and context of its own. The inner overload refuses
 * objects that are not editable, removes related attachments and then the row by IdKonfiguracji.
 * The by-key entry fetches the object first and deletes that instance.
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
    #region "Usuwanie daly"
    /// <summary>
    /// DeleteSelf konfStrukturaKonfiguracji Data acces Portal Method.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_DeleteSelf()
    {
      DataPortal_DeleteSelf_Generated();
    }

    protected void DataPortal_DeleteSelf_Generated()
    {
      BoServerPermissions.CheckOne(this, "Delete");

      if (_Ctx != null)
      {
        DataPortal_DeleteSelf_Generated(_Ctx);
        return;
      }

      // Without a caller context, the work runs in a new transaction scope. _Ctx is set for its
      // duration, so code inside that reads _Ctx shares the context, and it is cleared in finally.
      // tr.Complete is reached only if nothing threw; otherwise the delete rolls back.
      using (var tr = TransactionScopeNew(BoOperationEnum.Delete))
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
            if (ctx.Connection.State == System.Data.ConnectionState.Open)
            {
              ctx.Connection.Close();
            }
          }
        }
        tr.Complete();
      }
    }

    internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
    {
      // An object that is not editable throws a BussinesException whose text lists every message
      // in __messages, one per line.
      if (!IsEditable)
      {
        var sb = new System.Text.StringBuilder();
        foreach (var m in __messages)
        {
          sb.AppendLine(m.Message);
        }
        throw new BussinesException(sb.ToString());
      }
      DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdKonfiguracji);

      ctx.deletekonfStrukturaKonfiguracji(ReadProperty(IdKonfiguracjiProperty));
    }

    /// <summary>
    /// Delete konfStrukturaKonfiguracji Data acces Portal Method.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<konfStrukturaKonfiguracji, long> uniqueIdentifier)
    {
      konfStrukturaKonfiguracji item = konfStrukturaKonfiguracji.Get(uniqueIdentifier.Value);
      item.Delete();
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(konfStrukturaKonfiguracji item)
    {
      item.DataPortal_DeleteSelf();
    }

    #endregion
  }
}
