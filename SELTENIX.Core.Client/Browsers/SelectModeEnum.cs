namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Tryb wyboru w zakresie wyboru.</summary>
    public enum SelectModeEnum
    {
        /// <summary>Tryb listy (jak ją zarejestrowano).</summary>
        Inherit,
        /// <summary>Wybór dwukrotnym kliknięciem wiersza.</summary>
        OnDoubleClick,
        /// <summary>Wybór poleceniem "Select".</summary>
        SelectByCommand,
        /// <summary>Wybór jednego obiektu.</summary>
        SingleObject,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        Single = SingleObject,
        /// <summary>Wybór wielu obiektów (zaznaczonych na liście).</summary>
        Multiple,
        Multi = Multiple,
        MultiCheck = Multiple,
        Multiply = Multiple,
        MultipleSelect = Multiple,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        ChooseOne = SingleObject,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        SelectSingle = SingleObject,
        /// <summary>Wybór poleceniem "Select" (= SelectByCommand).</summary>
        Select = SelectByCommand
    }
}
