using System;
using System.Linq;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// Flag values are powers of two so several buttons can be combined in one value.
    /// </summary>
    [Flags]
    public enum ExtraActionButtons
    {
        None=0, Menu=1, Lookup=2, Down=4, Cancel=8, Edit=16, GetData=32,
        // the same buttons under the names of the actions they run (ShowAll, ClearValue, ReGetSelectedObjectData, EditSelected)
        ShowAll=Down, Clear=Cancel, Reload=GetData, EditFormButton=Edit, ShowList=Down, ClearSelected=Cancel, Esc=Cancel, Browse=Lookup,
        // a pin on the lookup; no action runs from it
        Pin=64,
        // button names used by the library lookups (019)
        BrowseButton=Lookup, ClearButton=Cancel, DropDownButton=Down,
        // the list button of the parameter-type lookup (054)
        SelectBtn=Down,
        // the buttons of the collector lookup (059): its list, and a test button from which no action runs
        Dropdown=Down, DoTest=128,
        // button names used by the warehouse lookups (051), by the action each runs: adding (AddNew: Edit),
        // choosing in a browser (SelectInBrowser: Lookup), editing the choice (EditSelected: Edit), clearing
        // (ClearSelection: Cancel), the list (ShowAll: Down), the actions menu (Menu), reloading (GetData)
        AddNew=Edit, NewButton=Edit, NewRecord=Edit, NewAndSelect=Edit, AddNewOption=Edit,
        EditSelected=Edit, SelectedEditor=Edit, EditorEmptyOpen=Edit, SelectedItemDetails=Edit,
        SelectInBrowser=Lookup, SelectFromBrowser=Lookup, SelectInBrowserAtTheEnd=Lookup, ShowLookupToSearch=Lookup, ChoiceButton=Lookup, Select=Lookup, Go=Lookup,
        ClearSelection=Cancel, Discard=Cancel, ClearOptions=Cancel, Close=Cancel,
        Ok=Down, AcceptWithArrow=Down, DropDown=Down,
        ContextMenu=Menu, ActionsAndBrowser=Menu|Lookup,
        ExecQueryButton=GetData, Copy=GetData,
        // the button of bit 4 (the list), as the trade document editor's lookups name it
        Element4=Down,
        All=Menu|Lookup|Down|Cancel|Edit|GetData
    }
}
