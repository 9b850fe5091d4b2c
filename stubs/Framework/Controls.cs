// Stand-in for the maker's host framework (XzzLibrary.Source): the editor panel, the bound text boxes,
// the grid and the small display controls that the designers place. Text boxes read and write their
// DataFieldName on the current row of their DataSource; a text box's button runs its lookup.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace XzzLibrary.Source
{
    public class xzEditor : Panel
    {
        public xzEditor() { }
        public xzEditor(IContainer container) { if (container != null) container.Add(this); }
        public xzBorderStyle BorderStyleEx { get; set; }
        public string Caption { get; set; }
        public Font CaptionFont { get; set; }
        public bool ReadOnly { get; private set; } = true;
        public event xzEditorReadOnlyEventHandler ChangeReadOnly;

        /// <summary>Editing starts (false) or ends (true): every bound box follows, then ChangeReadOnly is raised.</summary>
        public void SetReadOnly(bool readOnly, bool inserting)
        {
            ReadOnly = readOnly;
            foreach (xzBoundBox box in Boxes(this)) box.ApplyEditState(readOnly, inserting);
            ChangeReadOnly?.Invoke(this, new xzEditorReadOnlyEventArgs(readOnly));
        }

        /// <summary>Shows the current row's values again.</summary>
        public void DrawState()
        {
            foreach (xzBoundBox box in Boxes(this)) box.ReadValue();
            Invalidate(true);
        }

        internal static IEnumerable Boxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is xzBoundBox) yield return c;
                else foreach (object inner in Boxes(c)) yield return inner;
            }
        }
    }

    /// <summary>What xzTextBox and xzTextBoxCalendar share: a title, an edit box and the binding to a field.</summary>
    public abstract class xzBoundBox : UserControl
    {
        protected readonly Label title = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private object dataSource;
        private bool readOnly;

        protected xzBoundBox()
        {
            Controls.Add(box);
            Controls.Add(title);
            Height = 21;
            box.Validated += delegate { if (!box.ReadOnly) WriteValue(box.Text); };
        }

        public xzAutoReadOnly AutoReadOnly { get; set; }
        public xzEditStyle BorderStyleEx { get; set; }
        public string DataFieldName { get; set; }
        public bool ReadOnlyEx { get; set; }
        public bool isChangeExecReadOnly { get; set; }
        public Color TitleForeColor { get { return title.ForeColor; } set { title.ForeColor = value; } }
        public string Title { get { return title.Text; } set { title.Text = value; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is BindingSource old) { old.CurrentChanged -= Source_Changed; old.ListChanged -= Source_Changed; }
                dataSource = value;
                if (value is BindingSource bs) { bs.CurrentChanged += Source_Changed; bs.ListChanged += Source_Changed; }
                ReadValue();
            }
        }

        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; box.ReadOnly = value; OnEditStateChanged(); }
        }

        /// <summary>The text of the box; setting it writes the bound field.</summary>
        public virtual string EditText
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; WriteValue(box.Text); }
        }

        /// <summary>The bound field on the current row, or null.</summary>
        protected DataRowView CurrentRow
        {
            get
            {
                var bs = dataSource as BindingSource;
                DataRowView row = bs != null && bs.Position >= 0 && bs.Position < bs.Count ? bs[bs.Position] as DataRowView : null;
                return row != null && !string.IsNullOrEmpty(DataFieldName) && row.Row.Table.Columns.Contains(DataFieldName) ? row : null;
            }
        }

        private void Source_Changed(object sender, EventArgs e) { ReadValue(); }

        internal void ReadValue()
        {
            DataRowView row = CurrentRow;
            if (row != null) box.Text = Format(row[DataFieldName]);
            else if (dataSource != null) box.Text = "";
        }

        protected virtual string Format(object value) { return Convert.ToString(value); }

        internal void WriteValue(string text)
        {
            DataRowView row = CurrentRow;
            if (row == null) return;
            DataColumn column = row.Row.Table.Columns[DataFieldName];
            object value = DBNull.Value;
            if (text.Trim().Length > 0)
            {
                try { value = Convert.ChangeType(text.Trim(), column.DataType); }
                catch (FormatException) { ReadValue(); return; }
            }
            if (!Equals(row[DataFieldName], value)) row[DataFieldName] = value;
        }

        /// <summary>The editor's edit state, but computed boxes (xzYes) stay read-only, and EditReadOnly ones but on a new row.</summary>
        internal void ApplyEditState(bool editorReadOnly, bool inserting)
        {
            ReadOnly = editorReadOnly || AutoReadOnly == xzAutoReadOnly.xzYes || (AutoReadOnly == xzAutoReadOnly.EditReadOnly && !inserting);
            OnEditStateChanged();
        }

        protected virtual void OnEditStateChanged() { }
    }

    public class xzTextBox : xzBoundBox
    {
        private readonly Button button = new Button { Dock = DockStyle.Right, Width = 22, Text = "…" };
        private bool bottonVisible = true;

        public xzTextBox()
        {
            Controls.Add(button);
            button.Click += delegate { PerformBottonClick(); };
        }

        public bool AutoPopup { get; set; }
        public Image BottonImage { get; set; }
        public BottonStyles BottonStyle { get; set; }
        public bool BottonVisible { get { return bottonVisible; } set { bottonVisible = button.Visible = value; } }
        public int DecimalDigits { get; set; }
        public xzTextEditTextMode EditTextMode { get; set; }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; } }
        public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
        public xzTextBox SpellHelpTextBox { get; set; }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public xzOptionDialogGride OptionDialog { get; set; }

        public event xzBottonEventHandler BottonClick;
        public event xzTextBoxListChangedEventHandler TextBoxListChanged;
        public event xzModifyDatumEventHandler ModifyDatum;

        protected override void OnEditStateChanged() { button.Enabled = !box.ReadOnly; }

        /// <summary>The button: BottonClick before, the lookup's pick copied into the row, TextBoxListChanged, BottonClick after.</summary>
        public void PerformBottonClick()
        {
            var before = new xzBottonEventEventArgs(xzEventOrder.Before);
            BottonClick?.Invoke(this, before);
            if (!before.isExec) return;
            if (OptionDialog != null && OptionDialog.FieldMap.Count > 0)
            {
                DataRowView pick = OptionDialog.Select().OptionRow;
                if (pick != null) Pick(pick.Row);
            }
            BottonClick?.Invoke(this, new xzBottonEventEventArgs(xzEventOrder.After));
        }

        /// <summary>Copies a list row's mapped fields into the bound row (null clears them) and tells the board.</summary>
        public void Pick(DataRow listRow)
        {
            DataRowView row = (DataSource as BindingSource)?.Current as DataRowView;
            if (row == null || OptionDialog == null) return;
            object oldValue = CurrentRow != null ? row[DataFieldName] : null;
            foreach (DictionaryEntry map in OptionDialog.FieldMap)
                if (row.Row.Table.Columns.Contains((string)map.Key))
                    row[(string)map.Key] = listRow == null ? DBNull.Value : listRow[(string)map.Value];
            ModifyDatum?.Invoke(this, new xzModifyDatumEventArgs(listRow, OptionDialog.AssembleDeal));
            ReadValue();
            object newValue = CurrentRow != null ? row[DataFieldName] : null;
            TextBoxListChanged?.Invoke(this, new xzTextBoxListChangedEventEventArgs(oldValue, newValue));
        }
    }

    public class xzTextBoxCalendar : xzBoundBox
    {
        public xzCalendarStyles CalendarStyles { get; set; }

        /// <summary>The date in the box; an empty or unreadable text is DateTime.MinValue.</summary>
        public DateTime Time
        {
            get { DateTime t; return DateTime.TryParse(box.Text, out t) ? t : DateTime.MinValue; }
            set { EditText = value.ToString("yyyy-MM-dd"); }
        }

        protected override string Format(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value);
        }

        /// <summary>A box of the Now style starts at the current date when it is first shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (CalendarStyles == xzCalendarStyles.Now) Time = DateTime.Now;
        }
    }

    public class xzGrid : DataGridView
    {
        public xzGrid() { AutoGenerateColumns = false; }
        public xzGrid(IContainer container) : this() { if (container != null) container.Add(this); }
        public xzGridAggregate Aggregate { get; } = new xzGridAggregate();
        public bool AutoCreateRowNo { get; set; }
        public bool AutoMenuStrip { get; set; }
        public int FirstHeaderHeight { get; set; }
        private xzGridFoot gridFoot;
        /// <summary>The foot under the grid, which shows the sums of its amount columns.</summary>
        public xzGridFoot GridFoot
        {
            get { return gridFoot; }
            set { gridFoot = value; if (value != null) value.Grid = this; }
        }
        public bool MultiHeaders { get; set; }
        public bool ReadOnlyEx { get; set; }
        public bool isChangeExecReadOnly { get; set; }
        public event xzCellButtonEventHandler CellButtonEvent;

        /// <summary>With AutoMenuStrip, the grid's menu gets the row actions of its source.</summary>
        internal void AddRowMenu(xzBindingSourceBase source)
        {
            if (!AutoMenuStrip) return;
            if (ContextMenuStrip == null) ContextMenuStrip = new ContextMenuStrip();
            foreach (var item in new[] { Tuple.Create("插入行", xzGridEditorMenuStriMode.Insert), Tuple.Create("删除行", xzGridEditorMenuStriMode.Delete), Tuple.Create("删除全部行", xzGridEditorMenuStriMode.DeleteAll) })
            {
                xzGridEditorMenuStriMode mode = item.Item2;
                ContextMenuStrip.Items.Add(new ToolStripMenuItem(item.Item1, null, delegate { if (!ReadOnly) source.MenuAction(mode); }) { Name = item.Item1 });
            }
        }

        /// <summary>Raises CellButtonEvent for a cell of a lookup column (pick or clear), on the current row.</summary>
        public void PerformCellButton(int rowIndex, int columnIndex, xzTextBoxSelectStyle style)
        {
            CurrentCell = this[columnIndex, rowIndex];
            CellButtonEvent?.Invoke(this, new xzCellButtonEventArgs(Columns[columnIndex], style));
        }

        /// <summary>The status line the board hands the grid shows how many rows it lists (as its list changes, or it is entered).</summary>
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ShowCount(); }
        internal void ShowCount()
        {
            if (Aggregate.StatusInfo != null) Aggregate.StatusInfo.Text = string.Format("{0}: {1} 条记录", Name, RowCount - (NewRowIndex >= 0 ? 1 : 0));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewButtonColumn && !ReadOnly)
                PerformCellButton(e.RowIndex, e.ColumnIndex, xzTextBoxSelectStyle.Option);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && CurrentCell != null && Columns[CurrentCell.ColumnIndex] is DataGridViewButtonColumn && !ReadOnly)
            {
                PerformCellButton(CurrentCell.RowIndex, CurrentCell.ColumnIndex, xzTextBoxSelectStyle.Clear);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    public class xzGridAggregate
    {
        public ToolStripStatusLabel StatusInfo { get; set; }
    }

    /// <summary>The foot under a grid: the sum of each amount column (decimal, not a price or a rate) of the grid's list, under the column.</summary>
    public class xzGridFoot : UserControl
    {
        public StringFormat FootStringFormat { get; set; } = new StringFormat();
        private xzGrid grid;
        internal xzGrid Grid
        {
            get { return grid; }
            set { grid = value; grid.Scroll += delegate { Invalidate(); }; grid.ColumnWidthChanged += delegate { Invalidate(); }; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rows = (grid?.DataSource as BindingSource)?.List as DataView;
            if (rows == null || !grid.IsHandleCreated) return;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (!column.Visible || !rows.Table.Columns.Contains(column.DataPropertyName) || rows.Table.Columns[column.DataPropertyName].DataType != typeof(decimal)
                    || column.DataPropertyName.Contains("Price") || column.DataPropertyName.Contains("Rate")) continue;
                Rectangle cell = grid.GetColumnDisplayRectangle(column.Index, true);
                if (cell.Width == 0) continue;
                decimal sum = 0;
                foreach (DataRowView row in rows) sum += xzSqlAnalysis.getValue(row[column.DataPropertyName]);
                Point left = PointToClient(grid.PointToScreen(cell.Location));
                e.Graphics.DrawString(sum.ToString("0.##"), Font, Brushes.Black, new RectangleF(left.X, 0, cell.Width, ClientSize.Height), FootStringFormat);
            }
        }
    }

    public class xzBindingNavigator : BindingNavigator
    {
        public xzBindingNavigator() : base(false) { }
    }

    public class xzInfoForChartFlow : UserControl
    {
        public string StaterName { get; set; }
    }

    public class xzTreeNode : TreeNode
    {
        public xzTreeNode(string value, string display, DataRow row) : base(display) { Value = value; Display = display; Row = row; }
        public string Value { get; private set; }
        public string Display { get; private set; }
        public DataRow Row { get; private set; }
    }

    public class xzDataGridViewColumn : DataGridViewTextBoxColumn
    {
        public string HeaderTextEx { get { return HeaderText; } set { HeaderText = value; } }
    }

    /// <summary>The tree beside a bill board's browse grid.</summary>
    public class xzGroupTree : TreeView
    {
        /// <summary>One node a row of the view, nested by code: a code under the longest code that begins it.</summary>
        public void CreateGroupTree(DataView view, string[] valueColumns, string[] displayColumns)
        {
            Nodes.Clear();
            var placed = new System.Collections.Generic.List<xzTreeNode>();
            foreach (DataRowView row in view)
            {
                string value = Convert.ToString(row[valueColumns[0]]);
                var node = new xzTreeNode(value, Convert.ToString(row[displayColumns[0]]), row.Row);
                xzTreeNode parent = null;
                foreach (xzTreeNode p in placed)
                    if (value.Length > p.Value.Length && value.StartsWith(p.Value) && (parent == null || p.Value.Length > parent.Value.Length))
                        parent = p;
                (parent == null ? Nodes : parent.Nodes).Add(node);
                placed.Add(node);
            }
            ExpandAll();
        }
    }
}
