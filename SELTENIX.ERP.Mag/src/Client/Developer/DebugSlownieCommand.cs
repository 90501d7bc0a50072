/*
 * Adds a developer-only command that opens a dynamic view bound to a SlownieTest object. Editing
 * its number field recomputes the text field from Slownie.Podaj, so both fields show side by side.
 */
using System;
using System.ComponentModel;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Scopes;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class DebugSlownieCommand : RegisteredCommandsProvider<FormScope>
    {
        private class SlownieTest : Bindable
        {
            [Bind]
            public double WartoscLiczbowa
            {
                get { return (double)Value; }
                set
                {
                    // WartoscSlownie is updated on every set, so the bound text follows each edit
                    // of the number.
                    Value = value;
                    WartoscSlownie = SELTENIX.Core.Interfaces.Tools.Slownie.Podaj(Convert.ToDouble(WartoscLiczbowa));
                }
            }

            [Bind]
            public string WartoscSlownie
            {
                get { return (string)Value; }
                set { Value = value; }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdTestSlownie(CommandExecutionContext cec)
        {
            var dvs = new DynamicViewScope(Scope);
            // Setting the number to 0 here runs the setter, so the text field is filled before the
            // view opens.
            dvs.AddBoundItem<SlownieTest>("Slownie", new SlownieTest() { WartoscLiczbowa = 0d });
            dvs.BeginRun(cec.CompletedAsyncHandler);
        }
    }
}
