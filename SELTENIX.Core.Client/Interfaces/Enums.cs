namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Etap wykonania polecenia zakresu, na którym działa obsługa dodana przez AddCommandHandler.</summary>
    public enum ExecutionStage
    {
        After, AfterCommit, AfterCompleted, AfterEx, AfterExecute, AfterExecuteDefault,
        AfterExecuteStarted, AfterExecution, AfterProcessing, AfterSave, Any, Before,
        BeforeCommandExecution, BeforeWriteUI, Beginning, Called, Client, Close, Closed, Closing,
        ClosingUiSuccess, Command, CommandExecution, Commit, Committed, Complete, Completing,
        Current, DataSetChangesRelayed, Done, During, EndResult, Ended, Ending, ErrorInManager,
        Execute, Executed, Executing, Execution, Final, Finally, Finished, InAfter, InsteadOf, Main,
        Middle, Normal, OnClose, OnClosing, OnFinished, OnPostCommit, OnStart, Perform,
        PerformAction, Performed, Performing, PlatformSpecific, Plugged, Post, PostCommit,
        PostExecute, PostExecution, PostHost, PostPerform, PostRun, PreExecute, PreExecuted,
        PreExecution, PreFinishing, Presenter, RightAfter, Selected, Stage15, StageDone, Succeded,
        Success, UIX, Valid, Within
    }

    /// <summary>Zdarzenia zakresu (AddHandler / TriggerEvent).</summary>
    public enum ScopeEvent
    {
        AfterClosed, AfterCommandsEvaluated, AfterCommandsRegistered, AfterCurrentChanged,
        AfterDataSetCurrentChanged, AfterInitializing, AfterOpen, AfterRefresh, AfterRun,
        AfterSaveChildObjects, AfterShow, BeforeShow, BoSelected, BusinessObjectChanged, Changed,
        CommandsCreated, Completing, Created, CurrentChanged, CurrentDataRowChanged,
        CurrentDataViewSourceObjectChanged, CurrentObjectChanged, DataContextChanged, DataSetChanged,
        DataSetLoaded, DataSet_CurrentChanged, DatasetAfterMoveCurrent, DsCurrentChanged, End,
        EndExecute, EnterUninteruptibleSection, FocusGiven, INSERT_DoCloseScope, Initiated, Loaded,
        ObjectInFocusChanged, ObjectToEditInitialized, OnBindingCompleted, OnCurrentChanged,
        OnDataSetSet, OpenResult, Opened, PostInitScope, PostRun, ProcessFinished, RecordChanged,
        RefreshData, ScopeChanged, ScopeClosed, Shown, SourceObjectChanged, Starting, View,
        ViewInitializeCompleted, ViewMade, SaveScopeEnd
    }

    /// <summary>Stan zaznaczenia polecenia (polecenia z UsesCheckedState).</summary>
    public enum CheckedStateEnum
    {
        Unchecked, Checked, Embedded, Group, Indeterminate, Marked, Off, On, Partial, RadioChecked,
        Senior, Unmarked, Yes, bsIsChecked, bsNoChecked
    }

    /// <summary>Sposób importu własnych tłumaczeń.</summary>
    public enum ImportTypeEnum
    {
        Merge,
        Replace,
        ReplaceAll
    }
}
