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
        /// <summary>Wybór wielu obiektów biznesowych (= Multiple).</summary>
        MultipleBusinessObjects = Multiple,
        MultipleRows = Multiple,
        Multile = Multiple,
        MultiSelect = Multiple,
        /// <summary>Wybór wielu obiektów (zaznaczonych albo bieżącego; = Multiple).</summary>
        ExtendedSelect = Multiple,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        ChooseOne = SingleObject,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        SelectSingle = SingleObject,
        /// <summary>Wybór poleceniem "Select" (= SelectByCommand).</summary>
        Select = SelectByCommand,
        /// <summary>Wybór obiektu samego typu zakresu (lista walut w podpowiedzi walut).</summary>
        ScopeTargetOnly,
        /// <summary>Lista wczytuje od razu wszystkie nieanulowane wiersze (lista banków w podpowiedzi banków).</summary>
        LoadAllUncancelled,
        /// <summary>Wybór jednego obiektu (= SingleObject).</summary>
        SelectOne = SingleObject,
        /// <summary>Wybór z listy otwartej do edycji (jej polecenia edycji zostają).</summary>
        Editing,
        /// <summary>Wybór obiektu już zaznaczonego na liście (bieżącego).</summary>
        OnlyAlreadySelected,
        /// <summary>Wybór wielu obiektów, po którym lista się zamyka (= Multiple; waluty tabeli kursów).</summary>
        SelectManyClose = Multiple,
        /// <summary>Tryb domyślny listy (= Inherit).</summary>
        Default = Inherit
    }
}
