// Stand-in for the maker's host framework (XzzLibrary.Source): the option (lookup) dialog. LookSource
// holds the list the host gives it; Select, ExecMluti and Exec show a real picker over the rows that
// pass its filters. A test answers the picker through xzModal.PickAnswer; the program never sets it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace XzzLibrary.Source
{
    public class xzAssembleDeal
    {
        public xzModuleNodeMode NodeMode { get; set; }
        /// <summary>The list is narrowed to the rows whose SortColumn holds SortCode (HYOptionParam sets them).</summary>
        public string SortColumn { get; set; }
        public string SortCode { get; set; }
    }

    public class xzOptionDialogGride : Component
    {
        public object DataSource { get; set; }
        public object DefaultObject { get; set; }
        public string DialogText { get; set; }
        public RestrictInputMode RestrictInput { get; set; }
        public string StrParam { get; set; }
        public xzOptionDialogMode DialogMode { get; set; }
        public xzBindingSourceOption LookSource { get; } = new xzBindingSourceOption();
        public xzAssembleDeal AssembleDeal { get; } = new xzAssembleDeal();
        public object Param { get; set; }
        public object ServerSked { get; set; }
        public DataRowView OptionRow { get; private set; }
        /// <summary>Field of the target row → column of the list row, copied by a pick.</summary>
        public Hashtable FieldMap { get; } = new Hashtable();
        /// <summary>The tree beside the list (InitialSplitTree), or null.</summary>
        public DataView SplitTree { get; private set; }
        public event xzTreeViewEventHandler AfterSelect;
        public event xzModifyDatumEventHandler ModifyDatum;

        /// <summary>One row picked, or OptionRow null when cancelled.</summary>
        public xzOptionDialogGride Select()
        {
            ArrayList rows = Pick(false);
            OptionRow = rows.Count > 0 ? (DataRowView)rows[0] : null;
            return this;
        }

        /// <summary>Several rows picked; empty when cancelled.</summary>
        public ArrayList ExecMluti() { return Pick(true); }

        /// <summary>Picks one row into the current row of DataSource through FieldMap; a dialog without a map only shows its list.</summary>
        public void Exec()
        {
            ArrayList rows = Pick(false);
            var source = DataSource as BindingSource ?? (Param as xzCellButtonEventArgs)?.CurrentColumn?.DataGridView?.DataSource as BindingSource;
            DataRowView target = source?.Current as DataRowView;
            if (rows.Count == 0 || target == null || FieldMap.Count == 0) return;
            DataRow pick = ((DataRowView)rows[0]).Row;
            foreach (DictionaryEntry map in FieldMap)
                if (target.Row.Table.Columns.Contains((string)map.Key)) target[(string)map.Key] = pick[(string)map.Value];
            ModifyDatum?.Invoke(this, new xzModifyDatumEventArgs(target.Row, AssembleDeal));
            source.EndEdit();
        }

        public void InitialSplitTree(DataView view, string valueMember, string displayMember)
        {
            SplitTree = view;
            treeValue = valueMember; treeDisplay = displayMember;
        }
        private string treeValue, treeDisplay;
        /// <summary>The column of the split tree's rows that holds the parent node's value (none: a flat tree).</summary>
        public string SplitTreeParent { get; set; }

        /// <summary>The split tree's top nodes, each row under the node whose value its parent column names.</summary>
        public TreeNode[] TreeNodes()
        {
            var nodes = new System.Collections.Generic.Dictionary<string, xzTreeNode>();
            var top = new System.Collections.Generic.List<TreeNode>();
            foreach (DataRowView r in SplitTree)
                nodes[Convert.ToString(r[treeValue])] = new xzTreeNode(Convert.ToString(r[treeValue]), Convert.ToString(r[treeDisplay]), r.Row);
            foreach (xzTreeNode node in nodes.Values)
            {
                xzTreeNode parent;
                if (SplitTreeParent != null && nodes.TryGetValue(Convert.ToString(node.Row[SplitTreeParent]), out parent)) parent.Nodes.Add(node);
                else top.Add(node);
            }
            return top.ToArray();
        }

        /// <summary>Selecting a node of the split tree (the picker does it; so may a test).</summary>
        public void SelectTreeNode(TreeNode node)
        {
            AfterSelect?.Invoke(this, new xzTreeViewEventArgs(new TreeViewEventArgs(node, TreeViewAction.ByMouse)));
        }

        /// <summary>The list's rows that pass the tree and other filters and the assemble sort.</summary>
        public DataView ListView()
        {
            DataView source = LookSource.DataSource as DataView ?? (LookSource.DataSource as DataTable)?.DefaultView;
            if (source == null) return null;
            var view = new DataView(source.Table, source.RowFilter, source.Sort, DataViewRowState.CurrentRows);
            string sort = AssembleDeal.SortColumn != null && !string.IsNullOrEmpty(AssembleDeal.SortCode) && view.Table.Columns.Contains(AssembleDeal.SortColumn)
                ? string.Format("{0} = '{1}'", AssembleDeal.SortColumn, AssembleDeal.SortCode.Replace("'", "''")) : null;
            view.RowFilter = LookSource.FilterProperty.Combine(string.Join(" and ", new[] { source.RowFilter, sort }.Where(f => !string.IsNullOrEmpty(f))));
            return view;
        }

        private ArrayList Pick(bool multi)
        {
            DataView view = ListView();
            var result = new ArrayList();
            if (view == null) return result;
            if (xzModal.PickAnswer != null)
            {
                foreach (DataRowView row in xzModal.PickAnswer(this, view)) result.Add(row);
                return result;
            }
            using (var form = new Form { Text = DialogText, Width = 640, Height = 420, StartPosition = FormStartPosition.CenterScreen })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = view, ReadOnly = true, MultiSelect = multi, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(grid);
                form.Controls.Add(ok);
                if (SplitTree != null)
                {
                    var tree = new TreeView { Dock = DockStyle.Left, Width = 160 };
                    tree.Nodes.AddRange(TreeNodes());
                    tree.AfterSelect += (s, e) => { SelectTreeNode(e.Node); view.RowFilter = LookSource.FilterProperty.Combine(null); };
                    form.Controls.Add(tree);
                }
                form.AcceptButton = ok;
                grid.CellDoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                if (form.ShowDialog() == DialogResult.OK)
                    foreach (DataGridViewRow row in grid.SelectedRows) result.Add(row.DataBoundItem);
            }
            return result;
        }
    }

    /// <summary>How a test answers the modal windows without a person. Only tests set these.</summary>
    public static class xzModal
    {
        /// <summary>Given the dialog and its filtered list, the rows a person would pick (none = cancel).</summary>
        public static Func<xzOptionDialogGride, DataView, IEnumerable> PickAnswer;
        /// <summary>Given a question, the answer Yes (true) or No.</summary>
        public static Func<string, bool> QuestionAnswer;
        /// <summary>Receives each warning or message instead of a message box.</summary>
        public static Action<string> MessageShown;
        /// <summary>Given the prompt, the user code of another login, or null to cancel.</summary>
        public static Func<string, string> LoginAnswer;
    }
}
