/*
 * Builds a wizard controller with cancel, previous, next and finish operations and two function
 * steps. When a step executes, it opens a list view (full names of the loaded assemblies, or of
 * the types in the assembly that defines WizzardItemFunc) inside the wizard's UI target. Once that
 * view's scope is created, the step points its own Previous and Next wizard commands at the view's
 * Close command and hands them to the wizard's UI provider. The lambdas capture the controller, so
 * every step reaches the same provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Client.Wizzard.Items;
using SELTENIX.Core.Client.Wizzard.Operations;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Reflection;

namespace SELTENIX.Core.Developer.Commands.WizzardTry
{
    class WizzardTry
    {
        /// <summary>
        /// Only builds and returns the controller; the step actions run later, when the controller
        /// executes each item.
        /// </summary>
        public static WizzardController MakeWizzard()
        {
            var w = new WizzardController();
            w.AddOperation(new WizzardOperationCancel());
            w.AddOperation(new WizzardOperationGoToPrevious());
            w.AddOperation(new WizzardOperationGoToNext());
            w.AddOperation(new WizzardOperationFinish());

            var wif = new WizzardItemFunc()
            {
                Name = "First",
                ExecuteFunc = new Action(() =>
                {
                    // The command list and both commands are created inside the action, so each
                    // run of the step gets fresh commands rather than ones already bound to an
                    // earlier, closed view.
                    var wcmds = new List<WizzardCommand>();

                    var pcmd = w.MakeCommand("Previous");
                    var ncmd = w.MakeCommand("Next");
                    wcmds.Add(pcmd); wcmds.Add(ncmd);
                    ((IEnumerable<Assembly>)AppDomain.CurrentDomain.GetAssemblies()).Select(ass=> new BindingItem<string>(ass.FullName)).BeginShowEx("Assemblies", (o, e) =>
                            {
                    }, new Action<ViewScope>(s =>
                    {

                        // Sets the target before the view is built, so the list renders inside the
                        // wizard's area.
                        s.UiTarget = w.UiProvider.GetWizzardTarget();
                        // Binding is deferred to the Created event, and only then are the commands
                        // given to the UI provider; both Previous and Next end up invoking the
                        // same Close command of this view.
                        s.AddHandler(ViewScopeEvent.Created, (o, e) =>
                        {
                            pcmd.BoundCommand = s.Commands["Close"];
                            ncmd.BoundCommand = s.Commands["Close"];
                            w.UiProvider.BindCommands(wcmds);
                        });
                    }));
                })
            };

            w.AddItem(wif);

            var wif2 = new WizzardItemFunc()
            {
                Name = "Second",
                ExecuteFunc = new Action(() =>
                {
                    var wcmds = new List<WizzardCommand>();

                    var pcmd = w.MakeCommand("Previous");
                    var ncmd = w.MakeCommand("Next");
                    wcmds.Add(pcmd); wcmds.Add(ncmd);
                    ((IEnumerable<Type>)typeof(WizzardItemFunc).Assembly.GetTypes()).Select(tp => new BindingItem<string>(tp.FullName)).BeginShowEx("Typy", (o, e) =>
                    {
                    }, new Action<ViewScope>(s =>
                    {

                        s.UiTarget = w.UiProvider.GetWizzardTarget();
                        s.AddHandler(ViewScopeEvent.Created, (o, e) =>
                        {
                            pcmd.BoundCommand = s.Commands["Close"];
                            ncmd.BoundCommand = s.Commands["Close"];
                            w.UiProvider.BindCommands(wcmds);
                        });
                    }));
                })
            };

            w.AddItem(wif2);



            return w;
        }

    }
}
