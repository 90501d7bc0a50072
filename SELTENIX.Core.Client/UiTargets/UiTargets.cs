namespace SELTENIX.Core.Client.UiTargets
{
    /// <summary>Miejsce widoku w interfejsie.</summary>
    public partial interface IUiTarget
    {
        /// <summary>Czy widok blokuje okno nadrzędne (okno modalne).</summary>
        bool BlocksParent { get; }
    }

    /// <summary>Miejsce widoku otwieranego jako okno modalne względem okna głównego.</summary>
    public partial class ModalTarget : IUiTarget
    {
        public static readonly ModalTarget Main = new ModalTarget("Main");
        public static readonly ModalTarget Fixed = new ModalTarget("Fixed");
        public static readonly ModalTarget FixedWithClose = new ModalTarget("FixedWithClose");

        private readonly string name;

        private ModalTarget(string name)
        {
            this.name = name;
        }

        public bool BlocksParent
        {
            get { return true; }
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>Miejsce widoku obok widoku nadrzędnego (w jego oknie).</summary>
    public partial class EqualsTarget : IUiTarget
    {
        public static readonly EqualsTarget Main = new EqualsTarget("Main");
        public static readonly EqualsTarget InsideParentBelow = new EqualsTarget("InsideParentBelow");
        public static readonly EqualsTarget InsideParentOnRight = new EqualsTarget("InsideParentOnRight");

        private readonly string name;

        private EqualsTarget(string name)
        {
            this.name = name;
        }

        public bool BlocksParent
        {
            get { return false; }
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>Widok w osobnym, niemodalnym oknie.</summary>
    public partial class FloatingTarget : IUiTarget
    {
        public static readonly FloatingTarget Main = new FloatingTarget();

        public bool BlocksParent
        {
            get { return false; }
        }
    }

    /// <summary>Miejsca widoku wspólne dla wszystkich interfejsów.</summary>
    public partial class StandardUiTargets : IUiTarget
    {
        public static readonly StandardUiTargets ModalWindow = new StandardUiTargets();

        public bool BlocksParent
        {
            get { return true; }
        }
    }
}
