/*
 * A board for browsing and editing cost-item records bound to MasterSource, with a category tree
 * in MainBoard that filters which rows are shown. initial asks the server for the module's
 * table-view settings, builds the tree from the item query in those settings, and selects the
 * first node; that selection raises GroupTree_AfterSelect, which sets the first row filter.
 * MasterSource_ChangeSourceExercise runs before and after append, save and delete; setting
 * e.isExec to false cancels the operation. The toolstrip above plEnrol lets the user drag the
 * floating edit panel, using the press point stored in x and y.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using XzzLibrary.Source;
using hy001Common;

namespace AlroVo
{
    public class uiProducePlanOtherCost : xzUIBoardBase
    {
        private xzBoardBill MainBoard;
        private xzEditor Editor;
        private xzTextBox xzTextBox4;
        private xzTextBox tbxSpellHelp;
        private xzTextBox tbxTheName;
        private xzTextBox tbxTheCode;
        private Panel plEnrol;
        private TabControl tabControl1;
        private TabPage tabInfo;
        private ToolStrip tlsEnrol;
        private ToolStripButton btnEnrol;
        private xzTextBox xzTextBox1;
        /// <summary>
        /// x and y hold the point of the last left-button press, relative to tlsEnrol, and
        /// tlsEnrol_MouseMove reads them while dragging.
        /// </summary>
        private int x;
        private int y;

        private IContainer components = null;

        public uiProducePlanOtherCost()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainBoard = new XzzLibrary.Source.xzBoardBill();
            this.Editor = new XzzLibrary.Source.xzEditor(this.components);
            this.xzTextBox1 = new XzzLibrary.Source.xzTextBox();
            this.xzTextBox4 = new XzzLibrary.Source.xzTextBox();
            this.tbxSpellHelp = new XzzLibrary.Source.xzTextBox();
            this.tbxTheName = new XzzLibrary.Source.xzTextBox();
            this.tbxTheCode = new XzzLibrary.Source.xzTextBox();
            this.plEnrol = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.tlsEnrol = new System.Windows.Forms.ToolStrip();
            this.btnEnrol = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.Editor.SuspendLayout();
            this.plEnrol.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tlsEnrol.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.BillNoStyle = "???";
            this.MasterSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.MasterSource_ChangeSourceExercise);
            // 
            // MainBoard
            // 
            this.MainBoard.AtuoSizeButton = null;
            this.MainBoard.BillParamMode = XzzLibrary.Source.xzDateStyle.NoDate;
            this.MainBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBoard.Editor = this.Editor;
            this.MainBoard.EnrolPanel = this.plEnrol;
            this.MainBoard.EnrolToolStrip = null;
            this.MainBoard.HideEnrolButton = this.btnEnrol;
            this.MainBoard.HideToolsStrip = false;
            this.MainBoard.HideToolsTree = false;
            this.MainBoard.Location = new System.Drawing.Point(0, 0);
            this.MainBoard.MasterSource = null;
            this.MainBoard.Name = "MainBoard";
            this.MainBoard.ShowToolsPanel = false;
            this.MainBoard.ShowToolsState = true;
            this.MainBoard.Size = new System.Drawing.Size(698, 465);
            this.MainBoard.TabIndex = 20;
            this.MainBoard.TabPageArg = null;
            // 
            // Editor
            // 
            this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.Fixed3D;
            this.Editor.Caption = "财务辅助档案";
            this.Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Editor.Controls.Add(this.xzTextBox1);
            this.Editor.Controls.Add(this.xzTextBox4);
            this.Editor.Controls.Add(this.tbxSpellHelp);
            this.Editor.Controls.Add(this.tbxTheName);
            this.Editor.Controls.Add(this.tbxTheCode);
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(3, 3);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(375, 169);
            this.Editor.TabIndex = 12;
            // 
            // xzTextBox1
            // 
            this.xzTextBox1.AutoPopup = false;
            this.xzTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.xzTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xzTextBox1.BorderStyleEx = XzzLibrary.Source.xzEditStyle.None;
            this.xzTextBox1.BottonImage = null;
            this.xzTextBox1.BottonStyle = XzzLibrary.Source.BottonStyles.Normal;
            this.xzTextBox1.BottonVisible = false;
            this.xzTextBox1.DataFieldName = "CostSortName";
            this.xzTextBox1.DataSource = this.MasterSource;
            this.xzTextBox1.isChangeExecReadOnly = true;
            this.xzTextBox1.Location = new System.Drawing.Point(202, 50);
            this.xzTextBox1.Name = "xzTextBox1";
            this.xzTextBox1.PasswordChar = '\0';
            this.xzTextBox1.ReadOnly = true;
            this.xzTextBox1.ReadOnlyEx = true;
            this.xzTextBox1.Size = new System.Drawing.Size(147, 21);
            this.xzTextBox1.TabIndex = 4;
            this.xzTextBox1.Title = "类型";
            this.xzTextBox1.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // xzTextBox4
            // 
            this.xzTextBox4.AutoPopup = false;
            this.xzTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.xzTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xzTextBox4.BorderStyleEx = XzzLibrary.Source.xzEditStyle.None;
            this.xzTextBox4.BottonImage = null;
            this.xzTextBox4.BottonStyle = XzzLibrary.Source.BottonStyles.Normal;
            this.xzTextBox4.BottonVisible = false;
            this.xzTextBox4.DataFieldName = "Remark";
            this.xzTextBox4.DataSource = this.MasterSource;
            this.xzTextBox4.isChangeExecReadOnly = true;
            this.xzTextBox4.Location = new System.Drawing.Point(24, 70);
            this.xzTextBox4.Multiline = true;
            this.xzTextBox4.Name = "xzTextBox4";
            this.xzTextBox4.PasswordChar = '\0';
            this.xzTextBox4.ReadOnly = true;
            this.xzTextBox4.ReadOnlyEx = true;
            this.xzTextBox4.Size = new System.Drawing.Size(325, 74);
            this.xzTextBox4.TabIndex = 3;
            this.xzTextBox4.Title = "备注";
            this.xzTextBox4.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxSpellHelp
            // 
            this.tbxSpellHelp.AutoPopup = false;
            this.tbxSpellHelp.BackColor = System.Drawing.Color.Transparent;
            this.tbxSpellHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSpellHelp.BorderStyleEx = XzzLibrary.Source.xzEditStyle.None;
            this.tbxSpellHelp.BottonImage = null;
            this.tbxSpellHelp.BottonStyle = XzzLibrary.Source.BottonStyles.Normal;
            this.tbxSpellHelp.BottonVisible = false;
            this.tbxSpellHelp.DataFieldName = "SpellHelp";
            this.tbxSpellHelp.DataSource = this.MasterSource;
            this.tbxSpellHelp.isChangeExecReadOnly = true;
            this.tbxSpellHelp.Location = new System.Drawing.Point(24, 50);
            this.tbxSpellHelp.Name = "tbxSpellHelp";
            this.tbxSpellHelp.PasswordChar = '\0';
            this.tbxSpellHelp.ReadOnly = true;
            this.tbxSpellHelp.ReadOnlyEx = true;
            this.tbxSpellHelp.Size = new System.Drawing.Size(179, 21);
            this.tbxSpellHelp.TabIndex = 2;
            this.tbxSpellHelp.Title = "拼音助记";
            this.tbxSpellHelp.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxTheName
            // 
            this.tbxTheName.AutoPopup = false;
            this.tbxTheName.BackColor = System.Drawing.Color.Transparent;
            this.tbxTheName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheName.BorderStyleEx = XzzLibrary.Source.xzEditStyle.None;
            this.tbxTheName.BottonImage = null;
            this.tbxTheName.BottonStyle = XzzLibrary.Source.BottonStyles.Normal;
            this.tbxTheName.BottonVisible = false;
            this.tbxTheName.DataFieldName = "TheName";
            this.tbxTheName.DataSource = this.MasterSource;
            this.tbxTheName.isChangeExecReadOnly = true;
            this.tbxTheName.Location = new System.Drawing.Point(159, 30);
            this.tbxTheName.Name = "tbxTheName";
            this.tbxTheName.PasswordChar = '\0';
            this.tbxTheName.ReadOnly = true;
            this.tbxTheName.ReadOnlyEx = true;
            this.tbxTheName.Size = new System.Drawing.Size(190, 21);
            this.tbxTheName.SpellHelpTextBox = this.tbxSpellHelp;
            this.tbxTheName.TabIndex = 1;
            this.tbxTheName.Title = "名称";
            this.tbxTheName.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxTheCode
            // 
            this.tbxTheCode.AutoPopup = false;
            this.tbxTheCode.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.EditReadOnly;
            this.tbxTheCode.BackColor = System.Drawing.Color.Transparent;
            this.tbxTheCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheCode.BorderStyleEx = XzzLibrary.Source.xzEditStyle.None;
            this.tbxTheCode.BottonImage = null;
            this.tbxTheCode.BottonStyle = XzzLibrary.Source.BottonStyles.Normal;
            this.tbxTheCode.BottonVisible = false;
            this.tbxTheCode.DataFieldName = "TheCode";
            this.tbxTheCode.DataSource = this.MasterSource;
            this.tbxTheCode.isChangeExecReadOnly = true;
            this.tbxTheCode.Location = new System.Drawing.Point(24, 30);
            this.tbxTheCode.Name = "tbxTheCode";
            this.tbxTheCode.PasswordChar = '\0';
            this.tbxTheCode.ReadOnly = true;
            this.tbxTheCode.ReadOnlyEx = true;
            this.tbxTheCode.Size = new System.Drawing.Size(136, 21);
            this.tbxTheCode.TabIndex = 0;
            this.tbxTheCode.Title = "代码";
            this.tbxTheCode.TitleForeColor = System.Drawing.Color.Red;
            // 
            // plEnrol
            // 
            this.plEnrol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plEnrol.Controls.Add(this.tabControl1);
            this.plEnrol.Controls.Add(this.tlsEnrol);
            this.plEnrol.Location = new System.Drawing.Point(161, 70);
            this.plEnrol.Name = "plEnrol";
            this.plEnrol.Size = new System.Drawing.Size(395, 231);
            this.plEnrol.TabIndex = 21;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(393, 204);
            this.tabControl1.TabIndex = 3;
            // 
            // tabInfo
            // 
            this.tabInfo.AutoScroll = true;
            this.tabInfo.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.tabInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabInfo.Controls.Add(this.Editor);
            this.tabInfo.Location = new System.Drawing.Point(4, 4);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(385, 179);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "档案信息";
            // 
            // tlsEnrol
            // 
            this.tlsEnrol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEnrol});
            this.tlsEnrol.Location = new System.Drawing.Point(0, 0);
            this.tlsEnrol.Name = "tlsEnrol";
            this.tlsEnrol.Size = new System.Drawing.Size(393, 25);
            this.tlsEnrol.TabIndex = 4;
            this.tlsEnrol.Text = "toolStrip1";
            this.tlsEnrol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlsEnrol_MouseDown);
            this.tlsEnrol.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tlsEnrol_MouseMove);
            // 
            // btnEnrol
            // 
            this.btnEnrol.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEnrol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEnrol.Image = global::AlroVo.Properties.Resources.close;
            this.btnEnrol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnrol.Name = "btnEnrol";
            this.btnEnrol.Size = new System.Drawing.Size(23, 22);
            this.btnEnrol.Text = "关闭";
            // 
            // uiProducePlanOtherCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.plEnrol);
            this.Controls.Add(this.MainBoard);
            this.Name = "uiProducePlanOtherCost";
            this.Size = new System.Drawing.Size(698, 465);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.Editor.ResumeLayout(false);
            this.plEnrol.ResumeLayout(false);
            this.plEnrol.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tlsEnrol.ResumeLayout(false);
            this.tlsEnrol.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public override void initial()
        {
            base.initial();
            // The category tree comes from the module's table view item; selecting a node filters the items.
            MainBoard.GroupTree.AfterSelect += new TreeViewEventHandler(GroupTree_AfterSelect);
            // The returned table is keyed by the upper-cased module name. If it has no entry for
            // this module, the cast gives null and no tree is built.
            Hashtable htsArg = new xzTableViewDeal().LoadTableViewArg((ServerSked as IServerSkedDatabase).GetTableParams(MasterSource.ModuleName, SystemParam.RemotingParam));
            CreateTree(htsArg[ModuleName.ToUpper()] as xzTableViewItem);
        }

        // _Code 动态生成树
        private void CreateTree(xzTableViewItem tviTree)
        {
            // With no table-view item, the tree stays empty and no row filter is ever set from it.
            if (tviTree != null)
            {
                DataView dvDetail = (ServerSked as IServerSkedDatabase).GetDataTable(tviTree.CommandText, SystemParam.RemotingParam).DefaultView;
                // Each node takes its value from TheCode and its text from TheName. Selecting node
                // 0 below raises AfterSelect, so the grid starts out filtered to that node.
                MainBoard.GroupTree.CreateGroupTree(dvDetail, new string[] { "TheCode" }, new string[] { "TheName" });
                if (MainBoard.GroupTree.Nodes.Count > 0)
                    MainBoard.GroupTree.SelectedNode = MainBoard.GroupTree.Nodes[0];

            }
        }

        #region 可设置部分

        // _Source 状态栏信息
        protected override void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel)
        {
            base.SetStatusInfo(StatusInfoLabel);
            // In the designer, or before MainBoard exists, the status label is not passed on to
            // the grid's aggregate.
            if (!this.DesignMode && MainBoard != null)
            {
                MainBoard.gdBrowse.Aggregate.StatusInfo = StatusInfoLabel;
            }
        }


        // _Source 数据源操作
        private void MasterSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
            // The current row is read at the start of every event and shared by all the branches
            // below. In the append-after branch, it is the row whose category is filled in.
            DataRowView drvCurrent = MasterSource.Current as DataRowView;
            xzTreeNode xztn1;
            // _Exec 新增前事件
            if (e.SourceExercise == xzSourceExercise.Append && e.EventOrder == xzEventOrder.Before)
            {
                xztn1 = this.MainBoard.GroupTree.SelectedNode as xzTreeNode;
                // With no tree node selected, the item is added without a category, as the add
                // after event allows.
                if (xztn1 != null && xztn1.Level == 1)
                {
                    #region # 检查修正
                    if (xztn1.Value == "F001") // 直接材料不能编辑
                    {
                        MessageBoxEx.WarnMessage("无法直接增加[直接材料]，请在[物料类别档案]中的物资节点下进行添加！");
                        e.isExec = false;
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region # 增加模式必须点击类别节点
                    // This is reached for a node at level 0 or 2, which blocks the add. With
                    // nothing selected, the test fails and the add goes ahead.
                    if (MainBoard.GroupTree.SelectedNode is xzTreeNode)
                    {
                        MessageBoxEx.WarnMessage("请先选择具体[类别]节点再进行添加操作！");
                        e.isExec = false;
                        return;
                    }
                    #endregion
                }
            }
            // _Exec 新增后事件
            if (e.SourceExercise == xzSourceExercise.Append && e.EventOrder == xzEventOrder.After)
            {
                #region # 按所选节点填写类别

                if (MainBoard.GroupTree.SelectedNode is xzTreeNode)
                {
                    xztn1 = this.MainBoard.GroupTree.SelectedNode as xzTreeNode;

                    // The before-append check only lets level-1 nodes through, so in practice this
                    // fills CostSort and CostSortName. Levels 0 and 2 leave both fields as they
                    // were.
                    int iOptType = xztn1.Level; // 0-类别树/1-项目树/2-末级
                    switch (iOptType)
                    {
                        case 2: // 末级
                            break;
                        case 1: // 项目节点
                            drvCurrent["CostSort"] = xztn1.Value;
                            drvCurrent["CostSortName"] = xztn1.Display;
                            break;
                        default: // 类别树

                            break;
                    }
                }
                #endregion
            }
            // _Exec 保存前事件
            if (e.SourceExercise == xzSourceExercise.Save && e.EventOrder == xzEventOrder.Before)
            {
                // Each check returns as soon as HintEmpty reports true, so the duplicate-code
                // query runs only when both the code and the name hold values.
                if (xzWarn.HintEmpty(tbxTheCode, drvCurrent["TheCode"], "成本项目编号不能为空，请填写！", e)) return;  // 编码信息
                if (xzWarn.HintEmpty(tbxTheName, drvCurrent["TheName"], "成本项目名称不能为空，请填写！", e)) return;  // 名称信息


                #region # 编码检查
                Hashtable xhtItemTable = new Hashtable();
                xhtItemTable.Add(0, drvCurrent["TheCode"]);
                // For a new item, mode 1 asks the server whether this code already exists (an edited
                // item keeps its stored code), and element 0 of the result is cast straight to bool,
                // so the server must return a bool there.
                bool isExist = drvCurrent.Row.RowState == DataRowState.Added && (bool)(ServerSked as IServerSkedUserExecEx).getUserHashtable(xhtItemTable, 1, SystemParam.RemotingParam)[0];
                if (isExist)
                {
                    xzException.WarnBox("编号已经存在，无法进行当前操作！");
                    e.isExec = false;
                    return;
                }
                #endregion
            }

            // _Exec 删除前事件
            if (e.SourceExercise == xzSourceExercise.Delete && e.EventOrder == xzEventOrder.Before)
            {
                #region # 可以删除条件
                // The delete check sends the code in key 0, like the save check, but uses mode 0.
                // It runs for every row state, not just for new rows.
                Hashtable xhtItemTable = new Hashtable();
                xhtItemTable.Add(0, drvCurrent["TheCode"]);

                try
                {
                    // Convert.ToBoolean turns a null result element into false, so in that case
                    // the delete goes ahead. A server exception is caught below instead of
                    // reaching the caller.
                    bool isExistItem = Convert.ToBoolean((ServerSked as IServerSkedUserExecEx).getUserHashtable(xhtItemTable, 0, SystemParam.RemotingParam)[0]);
                    if (isExistItem)
                    {
                        MessageBoxEx.WarnMessage("历史纪录中已经存在该规格，无法删除！");
                        e.isExec = false;
                        return;
                    }
                }
                catch (Exception iErr)
                {
                    // The server's error text is shown, and the delete is stopped, since the
                    // usage check did not run.
                    MessageBoxEx.WarnMessage(iErr.Message);
                    e.isExec = false;
                }

                #endregion
            }

        }

        // _Tree 按所选节点过滤
        private void GroupTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // sFilter always starts empty, so each "sFilter == """ test is true. Level 0 gives
            // "1=1", which shows all rows. Level 1 with the value O'K gives " CostSort = 'O''K'",
            // with the quote doubled. Level 2 clears the filter to "".
            string sFilter = "";
            // A node that is not an xzTreeNode leaves the current filter unchanged.
            if (e.Node is xzTreeNode)
            {
                switch (e.Node.Level)
                {
                    case 0: // 类别树
                        if (sFilter == "") sFilter += "1=1";
                        break;
                    case 1: // 项目节点
                        xzTreeNode xztnSel = e.Node as xzTreeNode;
                        if (sFilter == "") sFilter += string.Format(" CostSort = '{0}'", ("" + xztnSel.Value).Replace("'", "''"));
                        break;
                    case 2: // 末级
                        break;
                }
                MasterSource.FilterProperty.TreeRowFilter = sFilter;
                MasterSource.ColumnExChange = false;
            }
        }
        #endregion

        #region 辅助

        // _Help 拖动登记面板
        private void tlsEnrol_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                x = e.Location.X;
                y = e.Location.Y;
            }
        }

        private void tlsEnrol_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The toolstrip moves with the panel, so e.X stays relative to the grab point. For
                // example, a press at x = 10 followed by a move to e.X = 15 gives Left -= -5,
                // which shifts the panel 5 pixels right and brings the cursor back over the grab
                // point.
                plEnrol.Left -= x - e.X;
                plEnrol.Top -= y - e.Y;
            }
        }

        #endregion

    }
}
