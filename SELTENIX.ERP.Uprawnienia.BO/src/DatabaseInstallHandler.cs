/*
 * Adds permission-related SQL script packages to a database install once all module databases are
 * installed. Hook subscribes installer_AllDatabasesInstalled to the installer's event. That
 * handler queues dictionary and user scripts, then reads each business module's Repository
 * resources into one PermissionsStructure. It drops contexts and properties whose AppVars do not
 * fit, then appends the packages from GetScripts and each module's PermissionsPresets files.
 * GetScripts turns the structure into text commands: stored-procedure calls built by the
 * Make...Def helpers, and delete statements that prune rows the structure no longer names, with
 * names escaped by SqlText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces.Database;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.Tools;
using SELTENIX.Core.Interfaces.Zip;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Uprawnienia.BO
{
  public class DatabaseInstallHandler : IDatabaseInstallHandler
  {
    List<ScriptsPackage> bufferedPreviousInstalls = new List<ScriptsPackage>();
    List<string> alreadyInstalledModules = new List<string>();


  

    /// <summary>
    /// Query that selects 1 when a table named uprAkcja exists in the current database and 0
    /// otherwise.
    /// </summary>
    public static TestableQueryString checkUprExists = new TestableQueryString()
    {
      QueryString = @"if (EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'uprAkcja')) 
  select 1;
else
  select 0;
"
    };

    public void Hook(IDatabaseInstaller installer)
    {
      // Only AllDatabasesInstalled is subscribed here, so the handler below sees the install after
      // every module database is done.
      installer.AllDatabasesInstalled += new AllDatabasesInstalledHandler(installer_AllDatabasesInstalled);
    }

    bool CheckKonfiguracjeExists(SqlConnection connection)
    {
      using (SqlCommand cmd = new SqlCommand(checkUprExists.QueryString, connection))
      {
        string res = cmd.ExecuteScalar().ToString();
        return res == "1";
      }
    }


    void installer_ModuleDatabaseInstalled(object o, ModuleDatabaseInstallArgs args)
    {
    }

    void installer_AllDatabasesInstalled(object o, AllDatabasesInstalledArgs args)
    {
      // A single structure is filled by every module's repository in the loop below and is then
      // read by GetScripts.
      PermissionsStructure pms = new PermissionsStructure();

      // The first script gives each user (IdTabeli 21) and role (IdTabeli 22) that has no
      // wspSlownik row a new one with a fresh Uid; the NOT IN check stops reruns from adding
      // duplicates. The second script joins users to their table-21 row, so it must run after this
      // insert.
      args.AdditionalScripts.Add(new ScriptsPackage()
      {
        ScriptsPackageName = "Słowniki",
        ModuleName = "SELTENIX.ERP.Uprawnienia",
        Scripts = new List<ScriptInfo>()
        {
          new ScriptInfo(){FileName="sc", Script=@"
insert into wspSlownik (IdTabeli, IdRekordu, Uid, DataUtworzenia, DataOstatniejModyfikacji)
   select 21,IdUzytkownika, newid(), getdate(), getdate() from uprUzytkownik where IdUzytkownika not in (select IdRekordu from wspSlownik where idTabeli = 21)
insert into wspSlownik (IdTabeli, IdRekordu, Uid, DataUtworzenia, DataOstatniejModyfikacji)
   select 22,IdRoli, newid(), getdate(), getdate() from uprRola where IdRoli not in (select IdRekordu from wspSlownik where idTabeli = 22)"},
          new ScriptInfo(){FileName="sc", Script=@"update uprUzytkownik  set HasloHash = HashBytes('MD5', isnull(haslo,'') + cast(wspSlownik.Uid as varchar(40)) + cast(datepart(minute, uprUzytkownik.datautworzenia) + datepart(hour, uprUzytkownik.datamodyfikacji) + datepart(minute, uprUzytkownik.datamodyfikacji) as varchar))
, Haslo=null
  from uprUzytkownik
  join wspSlownik on wspSlownik.IdTabeli = 21 and wspSlownik.idRekordu = uprUzytkownik.IdUzytkownika where HasloHash is null
"},
        }
      });

      foreach (var module in Ops.BusinessModules)
      {
        var repository = Ops.Resources.GetResources(module.Key, "Repository", Ops.VersionInfo.ApplicationCode, Ops.VersionInfo.ApplicationVersion);
        // Each module adds its actions, functionalities and contexts to the shared pms.
        PermissionsStructureReader.FillPermissionsStructure(new ModuleRepository() { ModuleName = module.Key, Repository = repository }, pms);
      }

      foreach (var module in pms.modules)
      {
        // ToList copies the values so entries can be removed from contextsDict while looping
        // without invalidating the enumerator.
        foreach (var ctx in module.Value.contextsDict.Values.ToList())
        {
          // A context with empty AppVars always stays; otherwise CheckFits decides. A context that
          // does not fit is removed by its Nazwa, so it is left out of the context list in
          // GetScripts and its rows get deleted from the database.
          if( !ctx.AppVars.IsNullOrEmpty() && !AppVarsAttribute.CheckFits(ctx.AppVars, true))
            module.Value.contextsDict.Remove(ctx.Nazwa);
        }
        foreach (var ctx in module.Value.contextsDict)
        {
          foreach (var p in ctx.Value.propertiesDict.Values.ToList())
          {
            // A removed property is left out of that context's property list, so the per-context
            // delete prunes it. If every property of a context is removed, that list is empty and
            // no property delete is generated for the context.
            if (!p.AppVars.IsNullOrEmpty() && !AppVarsAttribute.CheckFits(p.AppVars, true))
              ctx.Value.propertiesDict.Remove(p.Name);
          }
        }
      }

      // GetScripts is an iterator, so its scripts are only built as this loop enumerates it.
      foreach (var package in GetScripts(pms))
      {
        args.AdditionalScripts.Add(package);
      }

      foreach (var module in Ops.BusinessModules)
      {
        var repository = Ops.Resources.GetResources(module.Key, "Repository", Ops.VersionInfo.ApplicationCode, Ops.VersionInfo.ApplicationVersion);
        // Each preset file becomes its own single-script package, appended after the generated
        // packages and labelled with the module's display name.
        foreach (IFileStructureFileItem itm in repository.GetFiles("PermissionsPresets"))
        {
          var stream = repository.GetFileReadStream(itm.RepositoryPath);
          StreamReader rd = new StreamReader(stream);
          string script = rd.ReadToEnd();
          rd.Dispose();
          stream.Dispose();

          args.AdditionalScripts.Add(new ScriptsPackage() {ScriptsCount=1, ModuleName=module.Value.DisplayName, ScriptsPackageName="PermissionsPresets", Scripts = new List<ScriptInfo>() {new ScriptInfo() {Script=script, FileName=itm.RepositoryPath} } });
        
        }
      }
    }

    private string ReadHex(Stream stream)
    {
      StringBuilder ret = new StringBuilder((int)stream.Length * 2);
      while (true)
      {
        int rd = stream.ReadByte();
        if (rd == -1)
        {
          break;
        }
        ret.Append(((byte)rd).ToString("X2"));
      }
      stream.Close();
      stream.Dispose();
      return ret.ToString();
    }

    private string Read(Stream stream)
    {
      StreamReader rds = new StreamReader(stream);
      var res = rds.ReadToEnd();
      rds.Close();
      return res;
    }


    /// <summary>
    /// Yields one ConfiguringData package for global actions, functionalities and contexts, then
    /// one ContextData package per module that has contexts. In each case the definitions are
    /// upserted first, and then rows whose names are absent from the structure are deleted.
    /// </summary>
    public IEnumerable<ScriptsPackage> GetScripts(PermissionsStructure pms)
    {
      ScriptsPackage configData = new ScriptsPackage() { ModuleName = "SELTENIX.ERP.Uprawnienia", ScriptsPackageName = "ConfiguringData"  };

      List<ScriptInfo> packageScripts = new List<ScriptInfo>();
      var actionScript = new StringBuilder();
      
      // 'All' seeds the list so the IN clause is never empty and the 'All' action is never
      // deleted; for actions Read and Edit the list becomes 'All','Read','Edit'.
      actionScript.Append("'All'");
      foreach (string action in pms.actionsDict.Keys)
      {
        actionScript.Append(",'").Append(SqlText(action)).Append("'");

        // Each action gets its own upsert script in the package.
        packageScripts.Add(new ScriptInfo() { Package = configData, Script = MakePermissionActionDef(action) });
      }
      // Requires at least one action in pms; with none, the list is empty and index 0 throws
      // ArgumentOutOfRangeException.
      packageScripts[0].Status = "Konfigurowanie uprawnień";
      // The rows that refer to an action by idAkcji are deleted first (role access, then
      // context-action links), and only then the actions themselves.
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprDostepRoli where idAkcji not in (select idAkcji from uprAkcja where Nazwa in ({0}))",actionScript.ToString()) });
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprInterKontekstAkcja where idAkcji not in (select idAkcji from uprAkcja where Nazwa in ({0}))", actionScript.ToString()) });
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprAkcja where idAkcji not in (select idAkcji from uprAkcja where Nazwa in ({0}))", actionScript.ToString()) });

      var funcScript = new StringBuilder();
      foreach (string func in pms.functionalities.Keys)
      {
        // Adds a comma before every item but the first, giving 'A','B' for functionalities A and
        // B.
        if (funcScript.Length > 0)
          funcScript.Append(",");
        funcScript.Append("'").Append(SqlText(func)).Append("'");
        packageScripts.Add(new ScriptInfo() { Package = configData, Script = MakeFunctionalityDef(func) });

      }
      // With no functionalities the IN list would be empty, which is invalid SQL, so no
      // functionality rows are pruned in that case.
      if (funcScript.Length > 0)
      {
        packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprFunkcjonalnoscRoli where IdFunkcjonalnosci not in (select IdFunkcjonalnosci from depFunkcjonalnosc where Nazwa in ({0}))", funcScript.ToString()) });
        packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete depFunkcjonalnosc where IdFunkcjonalnosci not in (select IdFunkcjonalnosci from depFunkcjonalnosc where Nazwa in ({0}))", funcScript.ToString()) });
      }

      var contextScript = new StringBuilder();
      // 'All' seeds the context list in the same way, so a context named All survives the deletes
      // below.
      contextScript.Append("'All'");

      foreach (var module in pms.modules.Values)
      {
        foreach (KeyValuePair<string, ContextStructure> context in module.contextsDict)
        {
            contextScript.Append(",'").Append(SqlText(context.Key)).Append("'");

        }
      }
      // Context names from every module are pooled into one list; role access, context-action
      // links and context properties are deleted before the contexts they reference by
      // idKontekstu.
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprDostepRoli where idKontekstu not in (select idKontekstu from uprKontekst where Nazwa in ({0}))", contextScript.ToString()) });
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprInterKontekstAkcja where idKontekstu not in (select idKontekstu from uprKontekst where Nazwa in ({0}))", contextScript.ToString()) });
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprWlasciwoscKontekstu where idKontekstu not in (select idKontekstu from uprKontekst where Nazwa in ({0}))", contextScript.ToString()) });
      packageScripts.Add(new ScriptInfo() { Package = configData, Script = String.Format(@"delete uprKontekst where Nazwa not in ({0})", contextScript.ToString()) });


      configData.Scripts = packageScripts;
      configData.ScriptsCount = packageScripts.Count;
      // The global package is yielded first, so its action and context definitions come before the
      // per-module context scripts.
      yield return configData;


      foreach (var module in pms.modules)
      {
        StringBuilder scripts = new StringBuilder();


        foreach (KeyValuePair<string, ContextStructure> context in module.Value.contextsDict)
        {
          SqlInBuilder actions = new SqlInBuilder();
          SqlInBuilder propType = new SqlInBuilder();
          // All, Read and Write are kept for every context besides the context's own actions.
          actions.AddQuoted("All");
          actions.AddQuoted("Read");
          actions.AddQuoted("Write");
          scripts.AppendLine(MakePermissionContextDef(context.Value));
          foreach (string action in context.Value.actionsDict.Keys)
          {
            actions.AddQuoted(action);
            scripts.AppendLine(MakePermissionContextActionDef(context.Key, action));
          }
          foreach (var prop in context.Value.propertiesDict)
          {
            propType.AddQuoted(prop.Value.Name);
            scripts.AppendLine(MakeContextPropertyDef(context.Value, prop.Value));
          }
          // These deletes are scoped to this context by name, so links to actions outside the kept
          // list are pruned only here.
          string script = String.Format(@"delete uprInterKontekstAkcja where idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}') and idAkcji not in (select idAkcji from uprAkcja where nazwa in ({1}))", SqlText(context.Key), actions.Make());
          scripts.AppendLine(script);
          script = String.Format(@"delete uprDostepRoli where idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}') and idAkcji not in (select idAkcji from uprAkcja where nazwa in ({1}))", SqlText(context.Key), actions.Make());
          scripts.AppendLine(script);
          // Property pruning runs only when the context still has properties, which avoids an
          // empty IN list.
          if(propType.Count > 0)
          {
            script = String.Format(@"delete uprDostepRoli where idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}') and idWlasciwosci not in (select IdWlasciwosci from uprWlasciwoscKontekstu where nazwa in ({1}) and idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}'))", SqlText(context.Key), propType.Make());
            scripts.AppendLine(script);
            script = String.Format(@"delete uprWlasciwoscKontekstu where idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}') and idWlasciwosci not in (select IdWlasciwosci from uprWlasciwoscKontekstu where nazwa in ({1}) and idKontekstu in (select idKontekstu from uprKontekst where nazwa = '{0}'))", SqlText(context.Key), propType.Make());
            scripts.AppendLine(script);
          }
        }
        // All statements for the module are joined into one script, which is why ScriptsCount is
        // 1; a module with no contexts yields nothing.
        if (scripts.Length > 0)
          yield return new ScriptsPackage() { ModuleName = module.Key, ScriptsPackageName = "ContextData", Scripts = new List<ScriptInfo>() { new ScriptInfo() { Script = scripts.ToString(), FileName="SELTENIX.ERP.Uprawnienia" } }, ScriptsCount=1 };
      }
    }

    private static string SqlText(string value)
    {
      // Doubles single quotes so the value fits inside a T-SQL string literal; for example,
      // O'Brien becomes O''Brien. A null comes back as null, which String.Format renders as empty
      // text.
      return value == null ? null : value.Replace("'", "''");
    }

    private static string MakeFunctionalityDef(string funcName)
    {
      // The second argument is always 1, sent as the quoted literal '1'.
      return String.Format(depPrInsertOrUpdateFunkcjonalnosc, SqlText(funcName), 1);
    }

    private static string MakePermissionActionDef(string action)
    {
      return String.Format(uprPrInsertOrUpdateAkcja, SqlText(action));
    }

    private static string MakePermissionContextDef(ContextStructure context)
    {
      // A null Grupa or AppVars becomes the bare SQL null; otherwise the value is wrapped in
      // quotes as it stands.
      return String.Format(uprPrInsertOrUpdateKontekst, SqlText(context.Nazwa), context.Grupa == null?"null":"'"+context.Grupa+"'", context.AppVars == null ? "null" : "'" + context.AppVars + "'");
    }

    private static string MakeContextPropertyDef(ContextStructure context, PropertyStructure propStruct)
    {
      // The booleans FromDb and InUi are passed as 1 or 0.
      return String.Format(uprPrInsertOrUpdateProperty, SqlText(context.Nazwa), SqlText(propStruct.Name), propStruct.FromDb?1:0, propStruct.InUi?1:0);
    }

    private static string MakePermissionContextActionDef(string context, string action)
    {
      return String.Format(uprPrInsertOrUpdateInterKontekstAkcja, SqlText(context), SqlText(action));
    }

    /// <summary>
    /// Format templates for the helpers above; quoted placeholders expect text that has already
    /// been through SqlText.
    /// </summary>
    static string uprPrInsertOrUpdateInterKontekstAkcja = @"exec [uprPrInsertOrUpdateInterKontekstAkcja] '{0}', '{1}'";
    static string depPrInsertOrUpdateFunkcjonalnosc = @"exec [depPrInsertOrUpdateFunkcjonalnosc] '{0}', '{1}'";
    static string uprPrInsertOrUpdateAkcja = @"exec uprPrInsertOrUpdateAkcja '{0}'";
    static string uprPrInsertOrUpdateKontekst = @"exec uprPrInsertOrUpdateKontekst '{0}',{1},{2}";
    static string uprPrInsertOrUpdateProperty = @"exec uprPrInsertOrUpdateWlasciwoscKontekstu '{0}','{1}',{2},{3}";

  }
}
