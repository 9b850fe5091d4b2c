// Stand-in for the maker's host framework (XzzLibrary.Source): the binding sources. The master source
// runs the bill cycle (insert, edit, save, delete, cancel, refresh, copy, state, print) over the
// module's table and raises the events the boards handle; detail sources hold the current bill's rows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Server;

namespace XzzLibrary.Source
{
    public class xzBindingSourceBase : BindingSource
    {
        public xzBindingSourceBase()
        {
            ExerciseProperty = new xzExerciseProperty(this);
            FilterProperty = new xzFilterProperty(this);
        }

        public xzExerciseProperty ExerciseProperty { get; private set; }
        public xzDisapleProperty DisapleProperty { get; } = new xzDisapleProperty();
        public xzFilterProperty FilterProperty { get; private set; }
        /// <summary>The table in the server's data, and its key column (set from the module definition).</summary>
        public string TableName { get; set; }
        public string KeyColumn { get; set; }

        public event xzSourceExerciseEventHandler ChangeSourceExercise;
        public event xzSourceCopytoEventHandler SourceCopyto;
        public event xzSourceMenuEventHandler SourceMenu;

        /// <summary>The current row, or null while the list is being replaced (its position is then out of range).</summary>
        public DataRowView CurrentRow { get { return Position >= 0 && Position < Count ? this[Position] as DataRowView : null; } }

        /// <summary>Every field of the current row but its key becomes null.</summary>
        public void SetCurrentRowNull()
        {
            DataRowView row = CurrentRow;
            if (row == null) return;
            foreach (DataColumn c in row.Row.Table.Columns)
                if (c.ColumnName != KeyColumn && !c.ReadOnly && !c.AutoIncrement) row[c.ColumnName] = DBNull.Value;
            EndEdit();
        }

        public void SetCurrentRowFieldNull(params string[] fields)
        {
            DataRowView row = CurrentRow;
            if (row == null) return;
            foreach (string f in fields)
                if (row.Row.Table.Columns.Contains(f)) row[f] = DBNull.Value;
            EndEdit();
        }

        /// <summary>Deletes every row the source shows.</summary>
        public void ClearRow()
        {
            EndEdit();
            foreach (DataRowView row in List.Cast<DataRowView>().ToList()) row.Delete();
        }

        internal bool RaiseExercise(xzSourceExercise exercise, xzEventOrder order, xzSourceExerciseDeal deal = xzSourceExerciseDeal.None)
        {
            var e = new xzSourceExerciseEventArgs(exercise, order, deal);
            ChangeSourceExercise?.Invoke(this, e);
            return e.isExec;
        }

        /// <summary>A grid menu action: SourceMenu before, the action, SourceMenu after.</summary>
        public bool MenuAction(xzGridEditorMenuStriMode mode)
        {
            var before = new xzSourceMenuEventArgs(xzEventOrder.Before, mode);
            SourceMenu?.Invoke(this, before);
            if (!before.isExec) return false;
            switch (mode)
            {
                case xzGridEditorMenuStriMode.Insert:
                case xzGridEditorMenuStriMode.Append: ExerciseProperty.Insert(); break;
                case xzGridEditorMenuStriMode.Delete: if (Current != null) { RemoveCurrent(); } break;
                case xzGridEditorMenuStriMode.DeleteAll: ClearRow(); break;
                case xzGridEditorMenuStriMode.Erase: SetCurrentRowNull(); break;
            }
            SourceMenu?.Invoke(this, new xzSourceMenuEventArgs(xzEventOrder.After, mode));
            return true;
        }

        internal string[] RaiseCopyto()
        {
            var e = new xzSourceCopytoEventArgs { NotColumns = new string[0] };
            SourceCopyto?.Invoke(this, e);
            return e.NotColumns ?? new string[0];
        }

        internal virtual void ApplyFilter() { Filter = FilterProperty.Combine(BaseFilter); }

        /// <summary>Tells the board that the current row is a new one (after the list was loaded).</summary>
        internal void RaisePositionChanged() { raisedPosition = int.MinValue; OnPositionChanged(EventArgs.Empty); }

        private int raisedPosition = -1;

        /// <summary>Raised, as on .NET, when the position moves (Mono raises it on every reset of the list, in the middle of
        /// it); a position change that comes while the grid still shows the old list is raised once the grid has caught up.</summary>
        protected override void OnPositionChanged(EventArgs e)
        {
            if (Position == raisedPosition) return;
            raisedPosition = Position;
            DataGridView grid = DisapleProperty.Grid;
            if (grid != null && grid.IsHandleCreated && grid.RowCount != Count)
                grid.BeginInvoke(new Action(() => base.OnPositionChanged(e)));
            else base.OnPositionChanged(e);
        }
        protected virtual string BaseFilter { get { return null; } }

        /// <summary>Mono's grid shows a row again when a row added to the list is changed: a grid that no longer shows just
        /// its list's rows is given the list afresh. The grid's status line then counts them, and its foot sums them.</summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            DataGridView grid = DisapleProperty.Grid;
            if (grid == null) return;
            if (e.ListChangedType != ListChangedType.Reset && grid.RowCount - (grid.NewRowIndex >= 0 ? 1 : 0) != Count)
                base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            (grid as xzGrid)?.ShowCount();
            (grid as xzGrid)?.GridFoot?.Invalidate();
        }

        internal virtual bool DoInsert()
        {
            if (!RaiseExercise(xzSourceExercise.Insert, xzEventOrder.Before)) return false;
            AddNew();
            EndEdit();
            RaiseExercise(xzSourceExercise.Insert, xzEventOrder.After);
            return true;
        }

        internal virtual void DoSave()
        {
            if (!RaiseExercise(xzSourceExercise.Save, xzEventOrder.Before)) return;
            EndEdit();
            RaiseExercise(xzSourceExercise.Save, xzEventOrder.After);
        }

        internal virtual void DoRefurbish(bool all) { }
    }

    public class xzBindingSourceDetail : xzBindingSourceBase
    {
        public string DetailKeyColumn { get; set; }
        public string MasterKeyColumn { get; set; }
        public xzBindingSourceMaster MasterSource { get; set; }
        public xzTableParam TableParam { get; } = new xzTableParam();
        /// <summary>The detail whose rows this one's rows belong to (DetailKeyColumn = its MasterKeyColumn), and their relation's name.</summary>
        public xzBindingSourceDetail ParentSource { get; set; }
        /// <summary>The server table, view or query the rows come from, when it is not TableName.</summary>
        public string QueryName { get; set; }
        public string RelationName { get; set; }

        /// <summary>The rows of the master's current bill.</summary>
        protected override string BaseFilter
        {
            get
            {
                if (MasterSource == null || KeyColumn == null) return null;
                object key = (MasterSource.Current as DataRowView)?[MasterSource.KeyColumn];
                return string.Format("{0} = '{1}'", KeyColumn, Convert.ToString(key).Replace("'", "''"));
            }
        }

        internal override bool DoInsert()
        {
            if (!RaiseExercise(xzSourceExercise.Insert, xzEventOrder.Before)) return false;
            DataRowView master = MasterSource?.Current as DataRowView;
            DataRowView row = (DataRowView)AddNew();
            if (master != null && KeyColumn != null) row[KeyColumn] = master[MasterSource.KeyColumn];
            if (ParentSource?.Current is DataRowView) row[DetailKeyColumn] = ((DataRowView)ParentSource.Current)[MasterKeyColumn];
            // Rows are numbered within their bill.
            DataTable table = row.Row.Table;
            if (table.Columns.Contains("RowNo") && KeyColumn != null)
                row["RowNo"] = table.Select(string.Format("{0} = '{1}'", KeyColumn, Convert.ToString(row[KeyColumn]).Replace("'", "''"))).Select(r => r["RowNo"] as int? ?? 0).DefaultIfEmpty(0).Max() + 1;
            EndEdit();
            RaiseExercise(xzSourceExercise.Insert, xzEventOrder.After);
            return true;
        }

        internal override void DoRefurbish(bool all) { MasterSource?.ExerciseProperty.Refurbish(); }
    }

    public class xzBindingSourceOption : xzBindingSourceBase { }

    public class xzExerciseProperty
    {
        private readonly xzBindingSourceBase owner;
        internal xzExerciseProperty(xzBindingSourceBase owner) { this.owner = owner; }
        public bool Insert() { return owner.DoInsert(); }
        public void Save() { owner.DoSave(); }
        /// <summary>Reloads the current bill from the server.</summary>
        public void Refurbish() { owner.DoRefurbish(false); }
        /// <summary>Reloads the whole list from the server.</summary>
        public void RefurbishAll() { owner.DoRefurbish(true); }
    }

    public class xzDisapleProperty
    {
        public DataGridView Grid { get; set; }
    }

    public class xzFilterProperty
    {
        private readonly xzBindingSourceBase owner;
        private string tree, other;
        internal xzFilterProperty(xzBindingSourceBase owner) { this.owner = owner; }
        public string TreeRowFilter { get { return tree; } set { tree = value; owner.ApplyFilter(); } }
        public string OtherRowFilter { get { return other; } set { other = value; owner.ApplyFilter(); } }
        public bool isRowFilter { get; set; } = true;

        /// <summary>The given filter and the tree and other filters, all of which a row must meet.</summary>
        public string Combine(string baseFilter)
        {
            var parts = new[] { baseFilter, tree, other }.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => "(" + p + ")");
            return string.Join(" and ", parts);
        }
    }

    public class xzTableParam
    {
        public string Text { get; set; }
    }
}
