using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Tworzy kontrolkę pokazującą obiekt (np. błąd, informację HTML).</summary>
    public partial interface IPresentationController
    {
        Control MakePresentationControl(object presented, object environment);
    }

    /// <summary>Kontroler, którego kontrolkę robi podana funkcja.</summary>
    public partial class SimpleObjectPresentationController : IPresentationController
    {
        public Func<object, object, Control> MakePresentationControlFunc { get; set; }

        public Control MakePresentationControl(object presented, object environment)
        {
            return MakePresentationControlFunc(presented, environment);
        }
    }

    public partial interface IUiService
    {
        /// <summary>Kontrolery prezentacji po dokładnym typie pokazywanego obiektu.</summary>
        Dictionary<Type, IPresentationController> ExactPresentationControllers { get; }
    }
}

namespace SELTENIX.Core.Client.Services
{
    using SELTENIX.Core.Client.Interfaces;

    public partial class UiService
    {
        private readonly Dictionary<Type, IPresentationController> exactPresentationControllers = new Dictionary<Type, IPresentationController>();

        public Dictionary<Type, IPresentationController> ExactPresentationControllers
        {
            get { return exactPresentationControllers; }
        }
    }
}
