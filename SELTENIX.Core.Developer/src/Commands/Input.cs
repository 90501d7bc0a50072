/*
 * Declares two binding input classes. Zobject has two read-only [Bind] properties that return
 * localized strings, one settable [Bind] property and an unbound public field. SimpleInput has two
 * settable [Bind] strings.
 */
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.Core.Developer.Commands
{
    public class Zobject
    {
        [Bind]
        public string AnotherThing
        {
            get { return Cops.Localization.LocalizeString("", "ReadOnly"); }
        }

        public string Something;
        [Bind]
        public string SomethingElse
        {
            get { return Cops.Localization.LocalizeString("", "AnotherPartOfTheMess"); }
        }
        [Bind]
        public string AskMe { get; set; }
    }

    public class SimpleInput
    {
        [Bind]
        public string InputString { get; set; }
        [Bind]
        public string InputPattern { get; set; }
    }
}
