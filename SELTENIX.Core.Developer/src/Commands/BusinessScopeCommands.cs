/*
 * Adds two developer commands for business scopes that inspect the schema of the scope's business
 * type. Each command reads ScopedType from the scope, looks up that type's factory in
 * Cops.Business.Factories and works on factory.Schema. One command passes the schema object to the
 * object-information viewer. The other writes the schema's columns, masters and details as text
 * into a message box. FitsScope limits the provider to scopes that implement IBusinessScope, and
 * the casts in both commands rely on that.
 */
using System;

using System.Text;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Windows;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Developer.Commands
{
    class BusinessScopeCommands : RegisteredCommandsProvider
    {
        private const string DeveloperKey = "Developer";
        private const string SchemaKey = "Schema";

        [Interfaces.GinaCommand(RootKey = DeveloperKey, CategoryKey = SchemaKey, IsDeveloper = true)]
        public void cmdShowSchemaObject()
        {
            Type type = ((IBusinessScope)Scope).ScopedType;
            var factory = Cops.Business.Factories[type];
            Cops.Ui.ShowObjectInformations(factory.Schema);
        }

        [Interfaces.GinaCommand(RootKey = DeveloperKey, CategoryKey = SchemaKey, IsDeveloper = true)]
        public void cmdShowSchemaInformations()
        {
            Type type = ((IBusinessScope)Scope).ScopedType;
            var factory = Cops.Business.Factories[type];
            StringBuilder info = new StringBuilder();


            // Example: for a type Order with one column Id and one master Customer over table
            // Customers, the text is "Order elements", a blank line, "[Columns]", "Id", a blank
            // line, "[Masters]", "Customer table Customers", a blank line, and then "[Details]"
            // with nothing under it.
            info.AppendLine(type.Name + " elements");
            info.AppendLine();
            info.AppendLine("[Columns]");
            foreach (IColumn column in factory.Schema.Columns)
            {
                info.AppendLine(column.Name);
            }
            info.AppendLine();
            info.AppendLine("[Masters]");
            foreach (var master in factory.Schema.Masters)
            {
                info.AppendLine(master.PropertyName + " table " + master.TableRelated.Name);
            }
            info.AppendLine();
            info.AppendLine("[Details]");
            foreach (var detail in factory.Schema.Details)
            {
                info.AppendLine(detail.PropertyName + " table " + detail.TableRelated.Name);
            }
            Cops.Ui.MsgRaw(info.ToString(), MsgBoxType.OKOnly, "Schema Elements");
        }


        public override bool FitsScope(Scope scope)
        {
            return (scope is IBusinessScope);
        }

    }
}
