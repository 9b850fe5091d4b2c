// Stand-in for the maker's host framework (XzzLibrary.Source), which no registry serves: the enums
// that the boards compare. Names that the project's files spell several ways are aliases of one value.
namespace XzzLibrary.Source
{
    public enum xzEventOrder
    {
        Before, After,
        Begin = Before, End = After,
        EventBefore = Before, EventAfter = After,
        ExecBegin = Before, ExecEnd = After,
        AfterClick = After,
        前置事件 = Before,
        事件执行后 = Before,
        事件执行后继续向下执行 = After
    }
    public enum xzSourceExercise
    {
        Insert, Edit, Save, Delete, Cancel, Refresh, Copy, Enrol, Antieenrol,
        Append = Insert, sModify = Insert, sEditRow = Edit, sSaveRow = Save, Del = Delete
    }
    public enum xzSourceExerciseDeal { Enforce, InsertDo = Enforce, InsertNewRow = Enforce, sExDeal = Enforce, None }
    public enum xzSourceModify { Locate, Query = Locate, sModSee = Locate, Insert, Edit }
    public enum xzTextBoxSelectStyle
    {
        Option, Clear,
        Button = Option, Enter = Option, Insert = Option, OptionMulti = Option,
        Tab = Clear, Delete = Clear, OptionCancel = Clear
    }
    public enum xzGridEditorMenuStriMode
    {
        Insert, Append, Edit, Delete, DeleteAll, Copy, Paste, Erase, InsertColumn, DeleteColumn,
        InsertRow = Insert, DeleteRow = Delete, DeleteAllRow = DeleteAll, CopyRow = Copy, UpdateRow = Edit,
        MenuInsert = Insert, MenuAppend = Append, MenuDelete = Delete, MenuDeleteAll = DeleteAll,
        MenuCopy = Copy, MenuPaste = Paste, MenuErase = Erase
    }
    public enum xzPrintMode { View, Print }
    public enum xzToolsMode { 普通, 审核 }
    public enum xzModuleNodeMode { ModuleNode, AllStarNode }
    public enum xzOptionDialogMode { Normal, AutoPop }
    public enum xzExecMenuDelete { Begin, Do, End }
    public enum xzBorderStyle { Fixed3D, FixedSingle, FixedSmall, Single, VistaGlass, Window, xzThinDot }
    public enum xzEditStyle { Expression, Line, NoBorder, NoBorderless, None, Normal, String, Underline, xzNoBorder, xzStandard }
    public enum BottonStyles { Black, DropdownList, Ellipsis, NoBotton, None, Normal, OptionDialog, White, bsDialog, bsEllipsis }
    /// <summary>Auto follows the editor; xzYes (1) is always read-only; EditReadOnly is read-only but on a new row.</summary>
    public enum xzAutoReadOnly { Auto, xzYes, EditReadOnly, RowModel, StatusOrPostBill, Always = xzYes, Insert = EditReadOnly }
    public enum xzCalendarStyles { DateTime, DateWithoutTime, Display, Now, sdyMDHms }
    public enum xzTextEditTextMode { Numeric, trEnumEditText }
    public enum xzDateStyle { DateTime_2, Month, NoDate, sdsReadOnly }
    public enum RestrictInputMode { NoRestrict }
}
