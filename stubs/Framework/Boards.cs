// Stand-in for the maker's host framework (XzzLibrary.Source): the board bases. The host hands a board
// SystemParam, ServerSked and ModuleName and calls initial(), which applies the module's definition
// (xzModuleSetup) and loads its data.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace XzzLibrary.Source
{
    public class xzUIBoardBase : UserControl
    {
        public xzBindingSourceMaster MasterSource { get; } = new xzBindingSourceMaster();
        public object ServerSked { get; set; }
        public xzSystemParam SystemParam { get; set; }
        public string ModuleName { get; set; }
        /// <summary>The status line of the host window, handed to SetStatusInfo when the board starts.</summary>
        public ToolStripStatusLabel StatusLabel { get; } = new ToolStripStatusLabel();

        public virtual void initial()
        {
            MasterSource.ServerSked = ServerSked;
            MasterSource.SystemParam = SystemParam;
            MasterSource.ModuleName = ModuleName;
            MasterSource.ModuleNode = new xzModuleNode { ModuleName = ModuleName };
            MasterSource.PopedomNode = SystemParam?.PopedomNode(ModuleName);
            xzModuleSetup.Apply(this);
            MasterSource.ExerciseProperty.RefurbishAll();
            SetStatusInfo(StatusLabel);
            MasterSource.InitialPage(xzEventOrder.Before);
            // Strips the board adds dock above its list: the list that fills the board is laid out last
            // (a bill board keeps its order, since its bill panel floats in front of it).
            foreach (Control c in Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill && !(c is xzBoardBill)).ToList()) Controls.SetChildIndex(c, 0);
        }

        /// <summary>The host opens the board on data handed by another board.</summary>
        public virtual void OnTransfer(Hashtable htParam) { }

        protected virtual void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel) { }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            MasterSource.InitialPage(xzEventOrder.After);
            MasterSource.Close();
            base.OnHandleDestroyed(e);
        }

        /// <summary>A toolbar of the board's actions, each button named after its text.</summary>
        internal static ToolStrip Toolbar(params Tuple<string, Action>[] buttons)
        {
            var strip = new ToolStrip { Dock = DockStyle.Top, Name = "Navigator" };
            foreach (var b in buttons)
            {
                Action act = b.Item2;
                var button = new ToolStripButton(b.Item1) { Name = b.Item1 };
                button.Click += delegate { act(); };
                strip.Items.Add(button);
            }
            return strip;
        }
        internal static Tuple<string, Action> Button(string text, Action act) { return Tuple.Create(text, act); }
    }

    /// <summary>A bill board: toolbar, group tree and browse grid; its EnrolPanel shows the bill being edited.</summary>
    public class xzBoardBill : UserControl
    {
        private xzBindingSourceMaster master;
        private readonly ToolStrip tools;

        public xzBoardBill()
        {
            gdBrowse = new xzGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "gdBrowse", SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            GroupTree = new xzGroupTree { Dock = DockStyle.Left, Width = 180, Visible = false, Name = "GroupTree" };
            tools = xzUIBoardBase.Toolbar(
                xzUIBoardBase.Button("新增", () => Run(xzSourceExercise.Insert, true)),
                xzUIBoardBase.Button("修改", () => Run(xzSourceExercise.Edit, true)),
                xzUIBoardBase.Button("保存", () => Run(xzSourceExercise.Save, false)),
                xzUIBoardBase.Button("删除", () => Run(xzSourceExercise.Delete, false)),
                xzUIBoardBase.Button("取消", () => Run(xzSourceExercise.Cancel, false)),
                xzUIBoardBase.Button("刷新", () => Run(xzSourceExercise.Refresh, false)),
                xzUIBoardBase.Button("复制", () => Run(xzSourceExercise.Copy, true)),
                xzUIBoardBase.Button("登记", () => Run(xzSourceExercise.Enrol, false)),
                xzUIBoardBase.Button("取消登记", () => Run(xzSourceExercise.Antieenrol, false)),
                xzUIBoardBase.Button("确认", () => master?.ChangeState(0, true)),
                xzUIBoardBase.Button("取消确认", () => master?.ChangeState(0, false)),
                xzUIBoardBase.Button("打印预览", () => master?.Print(xzPrintMode.View)));
            var signs = new ToolStripDropDownButton("标记") { Name = "标记" };
            for (int bit = 1; bit <= 8; bit++)
            {
                int b = bit;
                signs.DropDownItems.Add(new ToolStripMenuItem("标记" + b, null, delegate { ToggleSign(b); }) { Name = "标记" + b });
            }
            tools.Items.Add(signs);
            Controls.Add(gdBrowse);
            Controls.Add(GroupTree);
            Controls.Add(tools);
            gdBrowse.CellDoubleClick += delegate { ShowEnrol(true); };
        }

        public ToolStripButton AtuoSizeButton { get; set; }
        public xzDateStyle BillParamMode { get; set; }
        public xzEditor Editor { get; set; }
        public Panel EnrolPanel { get; set; }
        public ToolStrip EnrolToolStrip { get; set; }
        public bool HideToolsStrip { get; set; }
        public bool HideToolsTree { get { return !GroupTree.Visible; } set { GroupTree.Visible = !value; } }
        public string LableRule { get; set; }
        public bool ShowToolsPanel { get; set; }
        public bool ShowToolsState { get; set; }
        public object TabPageArg { get; set; }
        public xzGrid gdBrowse { get; private set; }
        public xzGroupTree GroupTree { get; private set; }
        public ToolStrip Tools { get { return tools; } }

        private ToolStripButton hideEnrolButton;
        public ToolStripButton HideEnrolButton
        {
            get { return hideEnrolButton; }
            set { hideEnrolButton = value; if (value != null) value.Click += delegate { ShowEnrol(false); }; }
        }

        public xzBindingSourceMaster MasterSource
        {
            get { return master; }
            set
            {
                master = value;
                if (value == null) return;
                gdBrowse.DataSource = value;
                value.DisapleProperty.Grid = gdBrowse;
                value.Editor = Editor;
                value.Navigator = tools;
            }
        }

        /// <summary>A toolbar action; insert, edit and copy open the bill's panel.</summary>
        public bool Run(xzSourceExercise exercise, bool showPanel)
        {
            if (master == null) return false;
            bool done = master.Exercise(exercise);
            if (done && showPanel) ShowEnrol(true);
            return done;
        }

        /// <summary>Sets or clears a sign bit of the current bill's UseState.</summary>
        public bool ToggleSign(int bit)
        {
            DataRowView row = master?.Current as DataRowView;
            if (row == null) return false;
            int state = row[master.StateProperty.UseState] is int ? (int)row[master.StateProperty.UseState] : 0;
            return master.ChangeState(bit, !hy001Common.BitTermMath.GetBitTrue(state, bit));
        }

        public void ShowEnrol(bool show)
        {
            if (EnrolPanel == null) return;
            EnrolPanel.Visible = show;
            if (show) { PlaceEnrol(); EnrolPanel.BringToFront(); }
        }

        /// <summary>The bill panel (the board's, beside this one) keeps its size and floats in front of the list, below the toolbar.</summary>
        private void PlaceEnrol()
        {
            if (EnrolPanel != null && EnrolPanel.Top < Top + gdBrowse.Top) EnrolPanel.Top = Top + gdBrowse.Top;
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); PlaceEnrol(); }
    }

    /// <summary>A list board: toolbar and one grid over the module's query, narrowed by the user's filter.</summary>
    public class xzUIBoardFilter : xzUIBoardBase
    {
        protected readonly xzGrid gdList = new xzGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "gdList" };
        private readonly ToolStrip tools;

        private readonly ToolStripTextBox cause = new ToolStripTextBox { Name = "条件", ToolTipText = "查询条件，以逗号分隔" };

        public xzUIBoardFilter()
        {
            cause.TextBox.MinimumSize = new System.Drawing.Size(300, 0);
            tools = Toolbar(Button("查询", () => Query(cause.Text)));
            tools.Items.Insert(0, cause);
            Controls.Add(gdList);
            Controls.Add(tools);
            gdList.DataSource = MasterSource;
            MasterSource.DisapleProperty.Grid = gdList;
            MasterSource.Navigator = tools;
        }

        public xzFilterParam FilterParam { get; } = new xzFilterParam();

        /// <summary>The user's conditions (comma separated) become the filter's arguments, and the list is queried.</summary>
        public void Query(string conditions)
        {
            cause.Text = conditions;
            FilterParam.CauseStrArg = conditions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            MasterSource.FilterArgs = FilterParam.CauseStrArg;
            MasterSource.ExerciseProperty.RefurbishAll();
        }
    }

    public class xzFilterParam
    {
        /// <summary>The user's conditions, each "Column = 'value'" or the like.</summary>
        public string[] CauseStrArg { get; set; } = new string[0];
    }

    /// <summary>A verification board: a query over two detail lists shown one above the other, and a verification button.</summary>
    public class xzBoardVerification : xzUIBoardBase
    {
        protected SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Name = "splitContainer1" };
        protected ArrayList FGridArg = new ArrayList();
        private readonly ToolStrip tools;

        public xzBoardVerification()
        {
            tools = Toolbar(Button("查询", () => MasterSource.ExerciseProperty.RefurbishAll()),
                            Button("勾稽", () => MasterSource.Verify(true)),
                            Button("反勾稽", OpenUndo));
            Controls.Add(splitContainer1);
            Controls.Add(tools);
            MasterSource.Navigator = tools;
        }

        /// <summary>Opens the module of the undo board that VerificationModuleName names (none named: nothing opens).</summary>
        private void OpenUndo()
        {
            if (MasterSource.VerificationModuleName == null) return;
            string module = SystemParam.Database.ModuleOfBoard(MasterSource.VerificationModuleName);
            if (module != null) SystemParam.OpenModule?.Invoke(module);
        }

        /// <summary>A grid for the next detail list: the first above, the second below.</summary>
        internal xzGrid AddDetailGrid()
        {
            var grid = new xzGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            (FGridArg.Count == 0 ? splitContainer1.Panel1 : splitContainer1.Panel2).Controls.Add(grid);
            FGridArg.Add(grid);
            return grid;
        }

        /// <summary>Reloads the list that the grid shows.</summary>
        protected void SourceRefurbish(xzGrid grid) { (grid.DataSource as xzBindingSourceBase)?.ExerciseProperty.RefurbishAll(); }
    }

    /// <summary>A deal board: a toolbar and the browse grid; in 审核 mode its button undoes a verification.</summary>
    public class xzBoardDeal : xzUIBoardBase
    {
        protected xzGrid gdBrowse = new xzGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false, Name = "gdBrowse", SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly ToolStrip tools;

        public xzBoardDeal()
        {
            tools = Toolbar(Button("查询", () => MasterSource.ExerciseProperty.RefurbishAll()),
                            Button("反勾稽", () => MasterSource.Verify(MasterSource.VerificationState)));
            Controls.Add(gdBrowse);
            Controls.Add(tools);
            gdBrowse.DataSource = MasterSource;
            MasterSource.DisapleProperty.Grid = gdBrowse;
            MasterSource.Navigator = tools;
        }

        public xzToolsMode ToolsMode { get; set; }
    }
}
