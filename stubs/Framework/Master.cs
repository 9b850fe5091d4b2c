// Stand-in for the maker's host framework (XzzLibrary.Source): the master binding source, which runs
// the bill cycle over the module's table in the server's data and raises the boards' events.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Server;

namespace XzzLibrary.Source
{
    public class xzBindingSourceMaster : xzBindingSourceBase
    {
        public xzBindingSourceMaster()
        {
            EditInfo = new xzEditInfo(this);
            StateProperty = new xzStateProperty(this);
            PrintProperty = new xzPrintProperty(this);
            CurrentChanged += delegate { foreach (xzBindingSourceDetail d in DetailArg) d.ApplyFilter(); };
        }

        public ArrayList DetailArg { get; } = new ArrayList();
        public object ServerSked { get; set; }
        public xzSystemParam SystemParam { get; set; }
        public xzEditInfo EditInfo { get; private set; }
        public xzStateProperty StateProperty { get; private set; }
        public xzPrintProperty PrintProperty { get; private set; }
        public xzModuleNode ModuleNode { get; set; }
        public string ModuleName { get; set; }
        public xzPopedomNode PopedomNode { get; set; }
        public xzSourceModify SourceModify { get; private set; }
        public Control Navigator { get; set; }
        public bool VerificationState { get; set; }
        public string VerificationModuleName { get; set; }
        public string VerificationFileName { get; set; }
        public string BillNoStyle { get; set; }
        public bool ColumnExChange { get; set; }
        /// <summary>The editor whose boxes show the current bill (from the board).</summary>
        public xzEditor Editor { get; set; }
        /// <summary>The module's rows of its table (from the module definition), and the values a new row of the module gets.</summary>
        public string ModuleFilter { get; set; }
        public Hashtable ModuleDefaults { get; } = new Hashtable();
        /// <summary>The arguments of the module's query, from a filter board's conditions.</summary>
        public string[] FilterArgs { get; set; } = new string[0];
        /// <summary>The client's copy of the module's tables.</summary>
        public DataSet Data { get; private set; }

        public event xzSourceStateEventHandler ChangeSourceState;
        public event xzSourceStateEventHandler ChangeSourceStateEx;
        public event xzSourcePrintEventHandler ChangeSourcePrint;
        public event xzSourceVerificationEventHandler VerificationEvent;
        public event xzSourceCloseEventHandler CloseEvent;
        public event xzSourceInitialPageEventHandler InitialPageEvent;
        public event xzSourceRefurbishEventHandler SourceRefurbish;
        public event xzSourceGetDetailEventHandler GetDetailEvent;

        /// <summary>While a new bill is entered the filters rest, so that it stays shown whatever its fields.</summary>
        private bool inserting;

        internal override void ApplyFilter() { Filter = inserting ? "" : FilterProperty.Combine(null); }

        internal ServerSked Server { get { return (ServerSked ?? SystemParam?.ServerSked) as ServerSked; } }

        /// <summary>Loads the master table and every detail table from the server, keeping the current bill.</summary>
        internal override void DoRefurbish(bool all)
        {
            if (Server == null) return;
            object key = CurrentRow?[KeyColumn];
            Data = new DataSet();
            string filter = ModuleFilter;
            // A module query with arguments ({0} ...) takes them from the user's filter, and without them lists nothing;
            // any other module query is narrowed by the user's conditions.
            if (filter != null && filter.Contains("{0}"))
                filter = FilterArgs.Length == 0 ? "1 = 0" : string.Format(filter, FilterArgs.Select(a => (object)a.Trim().Replace("'", "''")).ToArray());
            else filter = string.Join(" and ", new[] { filter }.Concat(FilterArgs).Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => "(" + f + ")"));
            if (TableName != null) Data.Tables.Add(Server.Database.Select(TableName, filter));
            foreach (xzBindingSourceDetail d in DetailArg)
            {
                if (d.TableName == null) continue;
                if (!Data.Tables.Contains(d.TableName))
                {
                    DataTable rows = Server.Database.Select(d.QueryName ?? d.TableName, null);
                    rows.TableName = d.TableName;
                    Data.Tables.Add(rows);
                }
                d.DataSource = Data.Tables[d.TableName].DefaultView;
            }
            foreach (xzBindingSourceDetail d in DetailArg)
                if (d.ParentSource != null)
                {
                    DataTable parent = Data.Tables[d.ParentSource.TableName], child = Data.Tables[d.TableName];
                    Data.Relations.Add(d.RelationName, new[] { parent.Columns[d.ParentSource.KeyColumn], parent.Columns[d.MasterKeyColumn] },
                        new[] { child.Columns[d.KeyColumn], child.Columns[d.DetailKeyColumn] }, true);
                }
            // The grid takes the old position into the new list, which may be shorter (the last bill was deleted): it starts
            // at the first row, and the current bill is located again below.
            if (Position > 0) Position = 0;
            if (TableName != null) DataSource = Data.Tables[TableName].DefaultView;
            xzModuleSetup.CreateColumns(this);
            foreach (xzBindingSourceDetail d in DetailArg) xzModuleSetup.CreateColumns(d);
            ApplyFilter();
            foreach (xzBindingSourceDetail d in DetailArg) d.ApplyFilter();
            foreach (xzBindingSourceDetail d in DetailArg) d.RaisePositionChanged();
            GetDetailEvent?.Invoke(this, new xzSourceGetDetailEventArgs());
            // Raised once the lists are loaded; isExec = false keeps the first row current.
            var refurbish = new xzSourceRefurbishEventArgs();
            SourceRefurbish?.Invoke(this, refurbish);
            if (key != null && refurbish.isExec) Locate(key);
            SourceModify = xzSourceModify.Locate;
            SetEditState(true);
        }

        /// <summary>Makes the bill with this key current.</summary>
        public bool Locate(object key)
        {
            int index = Find(KeyColumn, key);
            if (index >= 0) Position = index;
            return index >= 0;
        }

        /// <summary>A toolbar action of the bill cycle; false when a handler or a rule stopped it.</summary>
        public bool Exercise(xzSourceExercise exercise)
        {
            switch (exercise)
            {
                case xzSourceExercise.Insert: return DoInsert();
                case xzSourceExercise.Copy: return DoCopy();
                case xzSourceExercise.Edit:
                    if (Current == null || !RaiseExercise(exercise, xzEventOrder.Before)) return false;
                    BeginEditing(xzSourceModify.Edit);
                    RaiseExercise(exercise, xzEventOrder.After);
                    return true;
                case xzSourceExercise.Save: return Save();
                case xzSourceExercise.Delete:
                    if (Current == null || !RaiseExercise(exercise, xzEventOrder.Before)) return false;
                    object key = ((DataRowView)Current)[KeyColumn];
                    Server.DeleteBill(this, key);
                    DoRefurbish(true);
                    RaiseExercise(exercise, xzEventOrder.After);
                    return true;
                case xzSourceExercise.Cancel:
                    if (!RaiseExercise(exercise, xzEventOrder.Before)) return false;
                    CancelEdit();
                    Data?.RejectChanges();
                    SourceModify = xzSourceModify.Locate;
                    SetEditState(true);
                    ResetBindings(false);
                    RaiseExercise(exercise, xzEventOrder.After);
                    return true;
                case xzSourceExercise.Refresh:
                    if (!RaiseExercise(exercise, xzEventOrder.Before)) return false;
                    DoRefurbish(true);
                    RaiseExercise(exercise, xzEventOrder.After);
                    return true;
            }
            // Enrol and Antieenrol: a handler decides; the host has no more to do.
            return RaiseExercise(exercise, xzEventOrder.Before) && RaiseExercise(exercise, xzEventOrder.After);
        }

        private void BeginEditing(xzSourceModify modify)
        {
            SourceModify = modify;
            SetEditState(false);
        }

        /// <summary>The editor's boxes and the bill's detail grids open or close for editing.</summary>
        private void SetEditState(bool readOnly)
        {
            if (readOnly && inserting) { inserting = false; ApplyFilter(); }
            foreach (xzBindingSourceDetail d in DetailArg)
                if (d.DisapleProperty.Grid != null && d.KeyColumn != null) d.DisapleProperty.Grid.ReadOnly = readOnly;
            Editor?.SetReadOnly(readOnly, SourceModify == xzSourceModify.Insert);
        }

        internal override bool DoInsert()
        {
            if (Data == null || !RaiseExercise(xzSourceExercise.Insert, xzEventOrder.Before)) return false;
            NewRow(null, null);
            RaiseExercise(xzSourceExercise.Insert, xzEventOrder.After, xzSourceExerciseDeal.Enforce);
            return true;
        }

        private void NewRow(DataRow from, string[] notColumns)
        {
            DataTable table = Data.Tables[TableName];
            DataRow row = table.NewRow();
            if (from != null)
                foreach (DataColumn c in table.Columns)
                    if (!notColumns.Contains(c.ColumnName)) row[c] = from[c];
            if (table.Columns.Contains(EditInfo.TheDate) && table.Columns[EditInfo.TheDate].DataType == typeof(DateTime))
                row[EditInfo.TheDate] = (SystemParam?.ServerTime ?? DateTime.Now).Date;
            // A new bill starts unconfirmed, unsigned and unprinted, as the server gives it.
            foreach (string c in new[] { xzStateProperty.TheStateColumn, StateProperty.UseState, "FlowBit", "PrintCount" })
                if (table.Columns.Contains(c) && row[c] == DBNull.Value) row[c] = 0;
            foreach (DictionaryEntry d in ModuleDefaults) row[(string)d.Key] = d.Value;
            row[KeyColumn] = Server.NextBillNo(TableName, KeyColumn, BillNoStyle, SystemParam?.ServerTime ?? DateTime.Now);
            inserting = true;
            table.Rows.Add(row);
            ApplyFilter();
            Locate(row[KeyColumn]);
            foreach (xzBindingSourceDetail d in DetailArg) d.ApplyFilter();
            BeginEditing(xzSourceModify.Insert);
        }

        private bool DoCopy()
        {
            DataRowView source = Current as DataRowView;
            if (source == null) return false;
            string[] notColumns = RaiseCopyto().Concat(new[] { KeyColumn, "PrintCount" }).ToArray();
            if (!RaiseExercise(xzSourceExercise.Copy, xzEventOrder.Before)) return false;
            object oldKey = source[KeyColumn];
            NewRow(source.Row, notColumns);
            object newKey = ((DataRowView)Current)[KeyColumn];
            foreach (xzBindingSourceDetail d in DetailArg)
            {
                if (d.TableName == null) continue;
                DataTable table = Data.Tables[d.TableName];
                string[] skip = d.RaiseCopyto();
                foreach (DataRow r in table.Select(string.Format("{0} = '{1}'", d.KeyColumn, oldKey)))
                {
                    DataRow copy = table.NewRow();
                    copy.ItemArray = r.ItemArray;
                    foreach (string column in skip) copy[column] = DBNull.Value;
                    copy[d.KeyColumn] = newKey;
                    table.Rows.Add(copy);
                }
                d.ApplyFilter();
            }
            RaiseExercise(xzSourceExercise.Copy, xzEventOrder.After);
            return true;
        }

        /// <summary>Save: every pending edit ends, the board's checks run, then the bill and its rows are stored.</summary>
        private bool Save()
        {
            if (Current == null || SourceModify == xzSourceModify.Locate) return false;
            Validate();
            foreach (xzBindingSourceDetail d in DetailArg) { d.DisapleProperty.Grid?.EndEdit(); d.EndEdit(); }
            EndEdit();
            if (!RaiseExercise(xzSourceExercise.Save, xzEventOrder.Before)) return false;
            EndEdit();
            Server.SaveBill(this, ((DataRowView)Current)[KeyColumn]);
            Data.AcceptChanges();
            SourceModify = xzSourceModify.Locate;
            SetEditState(true);
            RaiseExercise(xzSourceExercise.Save, xzEventOrder.After);
            return true;
        }

        /// <summary>Ends the edit of the focused box, as leaving it would.</summary>
        private void Validate()
        {
            if (Editor == null) return;
            foreach (xzBoundBox box in xzEditor.Boxes(Editor))
                if (!box.box.ReadOnly && box.box.Focused) box.WriteValue(box.box.Text);
        }

        /// <summary>A state change (confirm when signBit is 0, otherwise a sign bit), raised before and after.</summary>
        public bool ChangeState(int signBit, bool value)
        {
            DataRowView row = Current as DataRowView;
            if (row == null) return false;
            string column = signBit == 0 ? xzStateProperty.TheStateColumn : StateProperty.UseState;
            int state = Convert.ToInt32(row[column] == DBNull.Value ? 0 : row[column]);
            int next = hy001Common.BitTermMath.SetBitState(state, signBit == 0 ? 1 : signBit, value);
            xzSourceStateEventHandler handler = signBit == 0 ? ChangeSourceState : ChangeSourceStateEx;
            var before = new xzSourceStateEventArgs(xzEventOrder.Before, signBit, next);
            handler?.Invoke(this, before);
            if (!before.isExec) return false;
            object key = row[KeyColumn];
            StoreState(key, column, next);
            var after = new xzSourceStateEventArgs(xzEventOrder.After, signBit, next);
            handler?.Invoke(this, after);
            if (after.isExec) return true;
            StoreState(key, column, state);
            return false;
        }

        private void StoreState(object key, string column, int value)
        {
            Locate(key);
            ((DataRowView)Current)[column] = value;
            EndEdit();
            Server.SaveBill(this, key);
            Data.AcceptChanges();
        }

        /// <summary>Print or preview: the board's handler decides; the host's renderer shows the bill.</summary>
        public bool Print(xzPrintMode mode)
        {
            if (Current == null) return false;
            var before = new xzSourcePrintEventArgs(xzEventOrder.Before, mode);
            ChangeSourcePrint?.Invoke(this, before);
            if (!before.isExec) return false;
            xzPrintRenderer.Render(this, mode);
            ChangeSourcePrint?.Invoke(this, new xzSourcePrintEventArgs(xzEventOrder.After, mode));
            return true;
        }

        /// <summary>The verification button of a verification board (state true) or its undo board (false).</summary>
        public bool Verify(bool state)
        {
            var before = new xzSourceVerificationEventArgs(xzEventOrder.Before, state);
            VerificationEvent?.Invoke(this, before);
            if (!before.isExec) return false;
            VerificationEvent?.Invoke(this, new xzSourceVerificationEventArgs(xzEventOrder.After, state));
            return true;
        }

        /// <summary>The board's page opens (Before) or is left (After).</summary>
        public void InitialPage(xzEventOrder order) { InitialPageEvent?.Invoke(this, new xzSourceInitialPageEventArgs(order)); }
        public void Close() { CloseEvent?.Invoke(this, new xzSourceCloseEventArgs()); }
    }

    public class xzEditInfo
    {
        private readonly xzBindingSourceMaster owner;
        internal xzEditInfo(xzBindingSourceMaster owner) { this.owner = owner; }
        /// <summary>The column that holds the bill date.</summary>
        public string TheDate { get; set; } = "TheDate";
        public bool isUseVerification { get; set; }
        public bool isUseVerifyLog { get; set; }

        /// <summary>Shows the history of the current bill on its own page of the tab control.</summary>
        public void ShowHistory(TabControl tabControl, xzBoardBill board)
        {
            DataRowView row = owner.Current as DataRowView;
            if (row == null || owner.Server == null) return;
            DataView history = owner.Server.History(owner.ModuleName, Convert.ToString(row[owner.KeyColumn]));
            TabPage page = tabControl.TabPages["History"];
            if (page == null)
            {
                page = new TabPage("历史记录") { Name = "History" };
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
                tabControl.TabPages.Add(page);
            }
            ((DataGridView)page.Controls[0]).DataSource = history;
            tabControl.SelectedTab = page;
        }
    }

    /// <summary>The bill's states: TheState bit 1 is confirmed; UseState holds the sign bits (bit n is 1 &lt;&lt; (n-1)).</summary>
    public class xzStateProperty
    {
        internal const string TheStateColumn = "TheState";
        private readonly xzBindingSourceMaster owner;
        internal xzStateProperty(xzBindingSourceMaster owner) { this.owner = owner; }

        private int Value(string column)
        {
            DataRowView row = owner.Current as DataRowView;
            if (row == null || !row.Row.Table.Columns.Contains(column) || row[column] == DBNull.Value) return 0;
            return Convert.ToInt32(row[column]);
        }

        public bool StateValue1 { get { return hy001Common.BitTermMath.GetBitTrue(Value(TheStateColumn), 1); } }
        public bool UseStateValue1 { get { return hy001Common.BitTermMath.GetBitTrue(Value(UseState), 1); } }
        public bool UseStateValue3 { get { return hy001Common.BitTermMath.GetBitTrue(Value(UseState), 3); } }
        public bool UseStateValue5 { get { return hy001Common.BitTermMath.GetBitTrue(Value(UseState), 5); } }
        public string UseState { get { return "UseState"; } }
        public int UseSignBit1 { get { return 1; } }
        public int UseSignBit2 { get { return 2; } }
        public int UseSignBit3 { get { return 3; } }
        public int UseSignBit4 { get { return 4; } }
        public int UseSignBit5 { get { return 5; } }
        public int UseSignBit6 { get { return 6; } }
        public int UseSignBit7 { get { return 7; } }
        public int UseSignBit8 { get { return 8; } }
    }

    /// <summary>The current bill's print count, kept in its PrintCount column.</summary>
    public class xzPrintProperty
    {
        private readonly xzBindingSourceMaster owner;
        internal xzPrintProperty(xzBindingSourceMaster owner) { this.owner = owner; }
        public int PrintCountValue
        {
            get
            {
                DataRowView row = owner.Current as DataRowView;
                return row == null || row["PrintCount"] == DBNull.Value ? 0 : Convert.ToInt32(row["PrintCount"]);
            }
            set
            {
                DataRowView row = owner.Current as DataRowView;
                if (row == null) return;
                row["PrintCount"] = value;
                owner.EndEdit();
                owner.Server.SaveBill(owner, row[owner.KeyColumn]);
                owner.Data.AcceptChanges();
            }
        }
    }
}
