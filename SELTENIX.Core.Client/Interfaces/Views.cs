using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Widok (kontrolka); tworzy swój prezenter.</summary>
    public partial interface IView
    {
        IPresenter IPresenter { get; }
    }

    /// <summary>Widok, którego kontrolki można przenieść do innego miejsca.</summary>
    public partial interface ITransferrableView : IView
    {
        IList<Control> TransferrableControls { get; }
    }

    /// <summary>Prezenter widoku; powłoka woła Created, BeforeShow i AfterShow.</summary>
    public partial interface IPresenter : IDisposable
    {
        IView View { get; set; }
        ViewScope Scope { get; set; }
        void Created();
        void BeforeShow();
        void AfterShow();
    }

    /// <summary>Okno zakresu.</summary>
    public partial interface IScopeForm
    {
        ViewScope Scope { get; }
    }

    /// <summary>Zakresy, w których pojawia się polecenie widoku samodzielnego.</summary>
    public enum ScopeFitEnum
    {
        FitsMainScope,
        RootWindow,
        ApplyToParam
    }

    /// <summary>
    /// Rejestruje kontrolkę jako widok o nazwie <see cref="Name"/>, otwierany przez
    /// <c>new FormScope(parent, Name).BeginRun(...)</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class FormControlAttribute : Attribute
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public Type Presenter { get; set; }
        public string Description { get; set; }
        public string InputElements { get; set; }
        /// <summary>Nazwa polecenia otwierającego widok; puste - widok bez polecenia.</summary>
        public string StandaloneCommandName { get; set; }
        public string StandaloneCommandRootKey { get; set; }
        public ScopeFitEnum StandaloneCommandFit { get; set; }
        public bool UseFormPermissions { get; set; }
    }
}
