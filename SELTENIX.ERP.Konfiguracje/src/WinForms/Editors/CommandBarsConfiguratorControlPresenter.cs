/*
 * Lets the user edit, as raw XML text, the toolbar configuration that
 * ICommandsConfigurationService returns for the parent scope. BeforeShow binds a
 * BindingSourceDataSet typed for ConfigurationEditObject to the view. SetDataSource then loads the
 * configuration into a new edit object, together with the parent scope's command names sorted by
 * name. cmdSave either registers the text as a new configuration for the parent scope or writes it
 * into the loaded node. It then saves the service's configuration and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Konfiguracje.Client;

namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors
{
   class CommandBarsConfiguratorControlPresenter : IPresenter
   {
      private CommandBarsConfiguratorControlControl _view;
      public CommandBarsConfiguratorControlPresenter(IView view)
      {
         this._view = (CommandBarsConfiguratorControlControl)view;
      }

      public IView View
      {
         get
         {
            return _view;
         }
         set
         {
            _view = (CommandBarsConfiguratorControlControl)value;
         }
      }

      public ViewScope Scope { set; get; }

      public void Created()
      {
      }

      XmlNode editedNode = null;

      /// <summary>
      /// EditedText and SaveAsSpecific keep their values through Bindable's storage, while
      /// ToolbarStructure and CommandNames are plain fields.
      /// </summary>
      public class ConfigurationEditObject : Bindable
      {
         public string EditedText
         {
            get
            {
               return base.GetValue<string>();
            }
            set
            {
               base.Value = value;
            }
         }

         public bool SaveAsSpecific
         {
            get
            {
               return base.GetValue<bool>();
            }
            set
            {
               base.Value = value;
            }
         }

         public ViewToolbarStructure ToolbarStructure;
         /// <summary>
         /// Built on each read: a configuration key name marks the structure as key-specific,
         /// otherwise it is labelled by scope type and name.
         /// </summary>
         public string Status
         {
            get
            {
               StringBuilder sb = new StringBuilder();
               if (ToolbarStructure.ConfigurationKeyName != null)
               {
                  sb.Append("Specyficzny dla klucza : ").Append(ToolbarStructure.ConfigurationKeyName);
               }
               else
               {
                  sb.Append("Ogólny dla View Type: ").Append(ToolbarStructure.ScopeTypeName).Append(", Name: ").Append(ToolbarStructure.Name);
               }
               return sb.ToString();
            }
         }

         public List<string> CommandNames = new List<string>();
      }

      ConfigurationEditObject ceo;

      public void BeforeShow()
      {
         BindingSourceDataSet ds = new BindingSourceDataSet(Scope, this._view.BindingSource);
         ds.DataType = typeof(ConfigurationEditObject);
         Scope.DataSet = ds;
         SetDataSource();
      }

      private void SetDataSource()
      {
         ICommandsConfigurationService service = Cops.Core.GetService<ICommandsConfigurationService>();
         ceo = new ConfigurationEditObject();
         bool IsOwned;
         ViewToolbarStructure vts = service.GetCommandBarsConfiguration(Scope.ParentScope, out IsOwned);
         var commandObjects = from c in Scope.ParentScope.Commands.Values
                              orderby c.Name
                              select c;
         var names = from c in commandObjects
                     select c.Name;
         ceo.CommandNames = names.ToList();
         // Only the node's inner XML is edited, so the node's own element and attributes stay as
         // loaded.
         ceo.EditedText = vts.Node.InnerXml;

         ceo.ToolbarStructure = vts;
         this._view.BindingSource.DataSource = ceo;
      }

      public void AfterShow()
      {
      }

      public void Dispose()
      {
         
      }

      [GinaCommand()]
      public void cmdSave()
      {
         ICommandsConfigurationService service = Cops.Core.GetService<ICommandsConfigurationService>();
         // With SaveAsSpecific, the loaded node is left untouched and the text goes to
         // AddCommandsConfiguration. Otherwise the node's inner XML is replaced in place, and
         // setting InnerXml throws on text that is not well-formed.
         if (ceo.SaveAsSpecific)
         {
            service.AddCommandsConfiguration(Scope.ParentScope, ceo.EditedText);
         }
         else
         {
            ceo.ToolbarStructure.Node.InnerXml = ceo.EditedText;
         }
         service.SaveConfiguration();
         // Reloading builds a fresh edit object, so SaveAsSpecific goes back to false and the view
         // shows the configuration as the service now returns it.
         SetDataSource();
      }
   }
}
