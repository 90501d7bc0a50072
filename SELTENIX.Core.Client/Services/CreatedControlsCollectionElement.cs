using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>
    /// Zarejestrowany typ kontrolki widoku z jego atrybutem.
    /// </summary>
    public partial class CreatedControlsCollectionElement
    {
        public Type ControlType { get; set; }

        public FormControlAttribute Attribute { get; set; }

        /// <summary>Tworzy widok (widok tworzy swój prezenter).</summary>
        public IView CreateView()
        {
            return (IView)Activator.CreateInstance(ControlType);
        }
    }
}
