/*
 * Controls which commands a browser of hanLokalizacja records offers for the current row, and adds
 * a command that saves that row as the default point of sale. After commands are registered, a
 * CurrentChanged handler reads IdLokalizacji. The location with id 1 loses Delete, and also loses
 * Read and Update when the browser sits under a parent whose current object is a hanLokalizacja.
 * Any other location gets those commands back. The sale-point command writes a configuration
 * entry, flushes the configuration asynchronously and refreshes the browser once the command has
 * finished.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  /// <summary>
  /// The .NET declarative demand requires the current principal to be in the hanLokalizacja role
  /// before this class can be used.
  /// </summary>
  [System.Security.Permissions.PrincipalPermission(System.Security.Permissions.SecurityAction.Demand, Role = "hanLokalizacja")]
  internal class BrowserhanLokalizacjaCommands : RegisteredCommandsProvider
  {
    public static LocalizationKey lkNiedostepneDlaCentrali = new LocalizationKey("SELTENIX.ERP.Mag")
   {
     PurposeEnum = LocalizationPurposeEnum.StatusaBrowseraIEditora,
     Key = "NiedostepneDlaCentrali",
     PL = "Niedostępne dla centrali"
   };

    public override bool FitsScope(Scope scope)
    {
      // Both the scoped type and the scope kind must match, so a non-browser scope for the same
      // type does not get these commands.
      return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(hanLokalizacja)) && scope is BrowserScope;
    }

    public override void AfterCommandsRegistered()
    {
      Scope.AddHandler((ScopeEvent)ScopeEventEnum.CurrentChanged, (o, e) =>
        {
          if (Scope.DataSet.Current == null)
            return;
          var props = Scope.DataSet.Current.GetPropertyValueAccessor();
          // Unboxing needs the stored value to be exactly Int64; any other boxed type throws
          // InvalidCastException.
          if ( (Int64)props["IdLokalizacji"] == 1 )
          {
            //nietykalna lokalizacja dla danych firmy
            if (CzyZPoziomuDaneFirmy())
            {
              Disable("Read");
              Disable("Update");
            }
            Disable("Delete");
          }
          else
          {
            if (CzyZPoziomuDaneFirmy())
            {
              Enable("Read");
              Enable("Update");
            }
            Enable("Delete");
          }
        });
    }

    private bool CzyZPoziomuDaneFirmy()
    {
      // Each link in the chain is checked for null, so a browser without a parent or without a
      // current parent row returns false instead of throwing.
      return Scope.ParentScope != null && Scope.ParentScope.DataSet != null && Scope.ParentScope.DataSet.Current != null && (Scope.ParentScope.DataSet.Current is hanLokalizacja);
    }

    private void Disable(string cmd)
    {
      // Commands missing from this scope are skipped, and the status is recorded under the
      // lkNiedostepneDlaCentrali key so Enable can reset that same reason.
      if (Scope.Commands.ContainsKey(cmd))
        Scope.Commands[cmd].SetStatus(lkNiedostepneDlaCentrali.Key, GinaCommandStatus.Disabled);
    }

    private void Enable(string cmd)
    {
      if (Scope.Commands.ContainsKey(cmd))
        Scope.Commands[cmd].SetStatus(lkNiedostepneDlaCentrali.Key, GinaCommandStatus.Normal);
    }
    #region Ustaw jako domyślny punkt sprzedaży
    private object Current
    {
      get
      {
        return Scope.DataSet.Current;
      }
    }

    [GinaCommand(IsDsCurrent = true)]
    public void cmdUstawJakoDomyslnyPunktSprzedazy(CommandExecutionContext cec)
    {
      // The stored value is IdLokalizacji and Nazwa joined by a colon, e.g. 7 and Shop A give
      // "7:Shop A", with the row Guid passed as the second argument.
      Cops.Configurations.GetConfigurationElement("Domyslny.PunktSprzedazy").SetSerializedValue(Current.GetPropertyValue("IdLokalizacji").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString() , Current.GetPropertyValue("Guid").ToString(), false);
      Cops.Configurations.GetConfigurationElement("Domyslny.PunktSprzedazy").SetSerializedValue(Current.GetPropertyValue("IdLokalizacji").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString() , Current.GetPropertyValue("Guid").ToString(), true);
      var ac = Cops.Configurations as IAsyncCS;
      ac.BeginFlush((o1, e1) => 
        {
          // A failed flush ends the command with the error and skips the refresh.
          if (e1.Error != null)
          { 
            cec.Finished(e1.Error);
            return;
          }

          cec.BeginFinished((o, e) =>
            {
              Scope.Commands["Refresh"].Execute();
            });
        });
    }
    #endregion
  }
}
