// Stand-in for the maker's host framework (XzzLibrary.Source): the event arguments and delegates that
// the boards handle. A handler cancels an action with isExec = false.
using System;
using System.Data;
using System.Windows.Forms;

namespace XzzLibrary.Source
{
    public class xzTextBoxListChangedEventEventArgs : EventArgs
    {
        public xzTextBoxListChangedEventEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object NewValue { get; private set; }
        public object OldValue { get; private set; }
    }
    public delegate void xzTextBoxListChangedEventHandler(object sender, xzTextBoxListChangedEventEventArgs e);

    public class xzBottonEventEventArgs : EventArgs
    {
        public xzBottonEventEventArgs(xzEventOrder order) { EventOrder = order; isExec = true; }
        public xzEventOrder EventOrder { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzBottonEventHandler(object sender, xzBottonEventEventArgs e);

    public class xzSourceExerciseEventArgs : EventArgs
    {
        public xzSourceExerciseEventArgs(xzSourceExercise exercise, xzEventOrder order, xzSourceExerciseDeal insert)
        { SourceExercise = exercise; EventOrder = order; SourceInsert = insert; isExec = true; }
        public xzSourceExercise SourceExercise { get; private set; }
        public xzEventOrder EventOrder { get; private set; }
        public xzSourceExerciseDeal SourceInsert { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzSourceExerciseEventHandler(object sender, xzSourceExerciseEventArgs e);

    public class xzSourceStateEventArgs : EventArgs
    {
        public xzSourceStateEventArgs(xzEventOrder order, int signBit, int stateValue)
        { EventOrder = order; SignBit = signBit; SourceStateValue = stateValue; isExec = true; }
        public xzEventOrder EventOrder { get; private set; }
        public int SignBit { get; private set; }
        public int SourceStateValue { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzSourceStateEventHandler(object sender, xzSourceStateEventArgs e);

    public class xzSourceCopytoEventArgs : EventArgs
    {
        public string[] NotColumns { get; set; }
    }
    public delegate void xzSourceCopytoEventHandler(object sender, xzSourceCopytoEventArgs e);

    public class xzSourceVerificationEventArgs : EventArgs
    {
        public xzSourceVerificationEventArgs(xzEventOrder order, bool state) { EventOrder = order; VerificationState = state; isExec = true; }
        public xzEventOrder EventOrder { get; private set; }
        public bool VerificationState { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzSourceVerificationEventHandler(object sender, xzSourceVerificationEventArgs e);

    public class xzSourceCloseEventArgs : EventArgs { }
    public delegate void xzSourceCloseEventHandler(object sender, xzSourceCloseEventArgs e);

    public class xzSourceInitialPageEventArgs : EventArgs
    {
        public xzSourceInitialPageEventArgs(xzEventOrder order) { EventOrder = order; }
        public xzEventOrder EventOrder { get; private set; }
    }
    public delegate void xzSourceInitialPageEventHandler(object sender, xzSourceInitialPageEventArgs e);

    public class xzSourceRefurbishEventArgs : EventArgs
    {
        public bool isExec { get; set; } = true;
    }
    public delegate void xzSourceRefurbishEventHandler(object sender, xzSourceRefurbishEventArgs e);

    public class xzSourceMenuEventArgs : EventArgs
    {
        public xzSourceMenuEventArgs(xzEventOrder order, xzGridEditorMenuStriMode mode) { EventOrder = order; GridEditorMenuStriMode = mode; isExec = true; }
        public xzEventOrder EventOrder { get; private set; }
        public xzGridEditorMenuStriMode GridEditorMenuStriMode { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzSourceMenuEventHandler(object sender, xzSourceMenuEventArgs e);

    public class xzSourcePrintEventArgs : EventArgs
    {
        public xzSourcePrintEventArgs(xzEventOrder order, xzPrintMode mode) { EventOrder = order; PrintMode = mode; isExec = true; }
        public xzEventOrder EventOrder { get; private set; }
        public xzPrintMode PrintMode { get; private set; }
        public bool isExec { get; set; }
    }
    public delegate void xzSourcePrintEventHandler(object sender, xzSourcePrintEventArgs e);

    public class xzSourceGetDetailEventArgs : EventArgs { }
    public delegate void xzSourceGetDetailEventHandler(object sender, xzSourceGetDetailEventArgs e);

    public class xzEditorReadOnlyEventArgs : EventArgs
    {
        public xzEditorReadOnlyEventArgs(bool readOnly) { ReadOnly = readOnly; }
        public bool ReadOnly { get; private set; }
    }
    public delegate void xzEditorReadOnlyEventHandler(object sender, xzEditorReadOnlyEventArgs e);

    public class xzCellButtonEventArgs : EventArgs
    {
        public xzCellButtonEventArgs(DataGridViewColumn column, xzTextBoxSelectStyle style) { CurrentColumn = column; TextBoxSelectStyle = style; }
        public DataGridViewColumn CurrentColumn { get; private set; }
        public xzTextBoxSelectStyle TextBoxSelectStyle { get; private set; }
    }
    public delegate void xzCellButtonEventHandler(object sender, xzCellButtonEventArgs e);

    public class xzTreeViewEventArgs : EventArgs
    {
        public xzTreeViewEventArgs(TreeViewEventArgs e) { e_TreeView = e; }
        public TreeViewEventArgs e_TreeView { get; private set; }
    }
    public delegate void xzTreeViewEventHandler(object sender, xzTreeViewEventArgs e);

    public class xzModifyDatumEventArgs : EventArgs
    {
        public xzModifyDatumEventArgs(DataRow row, xzAssembleDeal assembleDeal) { Row = row; AssembleDeal = assembleDeal; }
        public DataRow Row { get; private set; }
        public xzAssembleDeal AssembleDeal { get; private set; }
    }
    public delegate void xzModifyDatumEventHandler(object sender, xzModifyDatumEventArgs e);

    public class xzDataRelationEventArgs : EventArgs
    {
        public xzDataRelationEventArgs(xzExecMenuDelete mode) { ExecMenuDelete = mode; }
        public xzExecMenuDelete ExecMenuDelete { get; private set; }
    }
}
