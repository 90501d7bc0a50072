/*
 * Answers configuration reads and writes from Ops.Configurations when it holds the requested
 * entry. Each handler joins the group and key names with a dot, so group "Grid" and key "Width"
 * give "Grid.Width". A request is marked handled only when that key exists, and other keys are
 * left unhandled.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.Konfiguracje.Client;
using SELTENIX.ERP.Konfiguracje.Client.Views;

namespace SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations
{
   class ConfigurationServiceCustomizations
   {
      public static void CustomizeConfiguationService()
      {
      }

      private static object Configuration_OnMyGetConfiguration(string GroupName, string KeyName, out bool Handled)
      {
         string fullKey = GroupName + "." + KeyName;
         if (!Ops.Configurations.HasKey(fullKey))
         {
            Handled = false;
            return null;
         }
         object value = Ops.Configurations[fullKey];
         Handled = true;
         return value;
      }

      private static void Configuration_OnSetConfiguration(object sender, ConfigurationEventArgs e)
      {
         string fullKey = e.GroupName + "." + e.KeyName;
         // A missing key returns without setting Handled, so a write never creates a new entry
         // here.
         if (!Ops.Configurations.HasKey(fullKey)) return;
         Ops.Configurations.SetValue(fullKey, e.Value);
         e.Handled = true;
      }

      private static void Configuration_OnGetConfiguration(object sender, ConfigurationEventArgs e)
      {
         string fullKey = e.GroupName + "." + e.KeyName;
         if (!Ops.Configurations.HasKey(fullKey))
         {
            return;
         }
         object value = Ops.Configurations[fullKey];
         e.Value = value;
         e.Handled = true;
      }

   }

}
