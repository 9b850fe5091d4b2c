namespace AlroVo
{
    partial class uiProduceReapPlan
    {
        private hy001Common.HYCalculatePriceSaleIn FCalculatePriceStock = new hy001Common.HYCalculatePriceSaleIn();
        private hy001Common.HyComputeMarketOut FCoputeMarketOut = new hy001Common.HyComputeMarketOut();
        private hy001Common.HYWarn FWarn = new hy001Common.HYWarn();

        private hy001Common.hyModuleExecEx FModuleExecEx = new hy001Common.hyModuleExecEx();

        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Drawing.StringFormat stringFormat7 = new System.Drawing.StringFormat();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Drawing.StringFormat stringFormat8 = new System.Drawing.StringFormat();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiProduceReapPlan));
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.Editor = new XzzLibrary.Source.xzEditor(this.components);
            this.tbxDept = new XzzLibrary.Source.xzTextBox();
            this.tbxDirector = new XzzLibrary.Source.xzTextBox();
            this.GridFootList = new XzzLibrary.Source.xzGridFoot();
            this.gdList = new XzzLibrary.Source.xzGrid(this.components);
            this.mspList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.gdDetail = new XzzLibrary.Source.xzGrid(this.components);
            this.mspDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.muiAggregate = new System.Windows.Forms.ToolStripMenuItem();
            this.muiAbortDeal = new System.Windows.Forms.ToolStripMenuItem();
            this.GridFootDetail = new XzzLibrary.Source.xzGridFoot();
            this.tbxOperater = new XzzLibrary.Source.xzTextBox();
            this.xzTextBoxCalendar1 = new XzzLibrary.Source.xzTextBoxCalendar();
            this.tbxShop = new XzzLibrary.Source.xzTextBox();
            this.tbxRemark = new XzzLibrary.Source.xzTextBox();
            this.tbxTheCode = new XzzLibrary.Source.xzTextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.DetailSource = new XzzLibrary.Source.xzBindingSourceDetail();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.plEnrol = new System.Windows.Forms.Panel();
            this.bdgDetail = new XzzLibrary.Source.xzBindingNavigator();
            this.btnHistory = new System.Windows.Forms.ToolStripButton();
            this.btnApprove = new System.Windows.Forms.ToolStripButton();
            this.btnEnrol = new System.Windows.Forms.ToolStripButton();
            this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
            this.btnToStockIn = new System.Windows.Forms.ToolStripButton();
            this.MainBoardInfo = new XzzLibrary.Source.xzInfoForChartFlow();
            this.dlgProduct = new XzzLibrary.Source.xzOptionDialogGride();
            this.dlgStorStockIn = new XzzLibrary.Source.xzOptionDialogGride();
            this.MainBoard = new XzzLibrary.Source.xzBoardBill();
            this.dlgApproveFlow = new XzzLibrary.Source.xzOptionDialogGride();
            this.dlgCopartner = new XzzLibrary.Source.xzOptionDialogGride();
            this.dlgProductDefine = new XzzLibrary.Source.xzOptionDialogGride();
            this.ListSource = new XzzLibrary.Source.xzBindingSourceDetail();
            this.dlgCurUnit = new XzzLibrary.Source.xzOptionDialogGride();
            
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.Editor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdList)).BeginInit();
            this.mspList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
            this.mspDetail.SuspendLayout();
            
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.plEnrol.SuspendLayout();
            this.bdgDetail.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.ListSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.BillNoStyle = "yyMMdd????";
            this.MasterSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.MasterSource_ChangeSourceExercise);
            this.MasterSource.SourceCopyto += new XzzLibrary.Source.xzSourceCopytoEventHandler(MasterSource_SourceCopyto);
            this.MasterSource.ChangeSourceState += new XzzLibrary.Source.xzSourceStateEventHandler(this.MasterSource_ChangeSourceState);
            this.MasterSource.ChangeSourceStateEx += new XzzLibrary.Source.xzSourceStateEventHandler(this.MasterSource_ChangeSourceStateEx);
            this.MasterSource.GetDetailEvent += new XzzLibrary.Source.xzSourceGetDetailEventHandler(MasterSource_GetDetailEvent);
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
            this.tabInfo.Size = new System.Drawing.Size(976, 362);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "单据信息";
            // 
            // Editor
            // 
            this.Editor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.Window;
            this.Editor.Caption = "明日采收计划单";
            this.Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Editor.Controls.Add(this.tbxDept);
            this.Editor.Controls.Add(this.tbxDirector);
            this.Editor.Controls.Add(this.GridFootList);
            this.Editor.Controls.Add(this.gdList);
            this.Editor.Controls.Add(this.label1);
            this.Editor.Controls.Add(this.gdDetail);
            this.Editor.Controls.Add(this.GridFootDetail);
            this.Editor.Controls.Add(this.tbxOperater);
            this.Editor.Controls.Add(this.xzTextBoxCalendar1);
            this.Editor.Controls.Add(this.tbxShop);
            this.Editor.Controls.Add(this.tbxRemark);
            this.Editor.Controls.Add(this.tbxTheCode);
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(3, 3);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(966, 352);
            this.Editor.TabIndex = 13;
            this.Editor.ChangeReadOnly += new XzzLibrary.Source.xzEditorReadOnlyEventHandler(this.Editor_ChangeReadOnly);
            // 
            // tbxDept
            // 
            this.tbxDept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxDept.BackColor = System.Drawing.Color.Transparent;
            this.tbxDept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDept.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.tbxDept.BottonImage = null;
            this.tbxDept.BottonStyle = XzzLibrary.Source.BottonStyles.White;
            this.tbxDept.DataFieldName = "DeptName";
            this.tbxDept.DataSource = this.MasterSource;
            this.tbxDept.isChangeExecReadOnly = true;
            this.tbxDept.Location = new System.Drawing.Point(17, 321);
            this.tbxDept.Name = "tbxDept";
            this.tbxDept.PasswordChar = '\0';
            this.tbxDept.ReadOnly = true;
            this.tbxDept.ReadOnlyEx = true;
            this.tbxDept.Size = new System.Drawing.Size(248, 21);
            this.tbxDept.TabIndex = 159;
            this.tbxDept.Title = "部门";
            this.tbxDept.TitleForeColor = System.Drawing.Color.Black;
            this.tbxDept.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxDept_BottonClick);
            this.tbxDept.TextBoxListChanged += new XzzLibrary.Source.xzTextBoxListChangedEventHandler(this.tbxDept_TextBoxListChanged);
            // 
            // tbxDirector
            // 
            this.tbxDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxDirector.BackColor = System.Drawing.Color.Transparent;
            this.tbxDirector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDirector.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.tbxDirector.BottonImage = null;
            this.tbxDirector.BottonStyle = XzzLibrary.Source.BottonStyles.White;
            this.tbxDirector.DataFieldName = "DirectorName";
            this.tbxDirector.DataSource = this.MasterSource;
            this.tbxDirector.isChangeExecReadOnly = true;
            this.tbxDirector.Location = new System.Drawing.Point(264, 321);
            this.tbxDirector.Name = "tbxDirector";
            this.tbxDirector.PasswordChar = '\0';
            this.tbxDirector.ReadOnly = true;
            this.tbxDirector.ReadOnlyEx = true;
            this.tbxDirector.Size = new System.Drawing.Size(215, 21);
            this.tbxDirector.TabIndex = 158;
            this.tbxDirector.Title = "主管";
            this.tbxDirector.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxDirector.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxOperater_BottonClick);
            // 
            // GridFootList
            // 
            this.GridFootList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFootList.BackColor = System.Drawing.SystemColors.Window;
            this.GridFootList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            stringFormat7.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat7.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat7.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat7.Trimming = System.Drawing.StringTrimming.Character;
            this.GridFootList.FootStringFormat = stringFormat7;
            this.GridFootList.Location = new System.Drawing.Point(17, 285);
            this.GridFootList.Name = "GridFootList";
            this.GridFootList.Size = new System.Drawing.Size(931, 35);
            this.GridFootList.TabIndex = 157;
            // 
            // gdList
            // 
            this.gdList.AllowUserToAddRows = false;
            this.gdList.AllowUserToDeleteRows = false;
            this.gdList.AllowUserToOrderColumns = true;
            this.gdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gdList.AutoCreateRowNo = true;
            this.gdList.AutoMenuStrip = true;
            this.gdList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gdList.ColumnHeadersHeight = 40;
            this.gdList.ContextMenuStrip = this.mspList;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdList.DefaultCellStyle = dataGridViewCellStyle5;
            this.gdList.FirstHeaderHeight = 18;
            this.gdList.GridColor = System.Drawing.SystemColors.MenuText;
            this.gdList.GridFoot = this.GridFootList;
            this.gdList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gdList.Location = new System.Drawing.Point(17, 242);
            this.gdList.MultiHeaders = true;
            this.gdList.Name = "gdList";
            this.gdList.ReadOnly = true;
            this.gdList.ReadOnlyEx = true;
            this.gdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gdList.RowTemplate.Height = 23;
            this.gdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdList.Size = new System.Drawing.Size(931, 44);
            this.gdList.TabIndex = 156;
            this.gdList.CellButtonEvent += new XzzLibrary.Source.xzCellButtonEventHandler(this.gdList_CellButtonEvent);
            this.gdList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdList_CellEndEdit);
            // 
            // mspList
            // 
            this.mspList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.mspList.Name = "mspDetial";
            this.mspList.Size = new System.Drawing.Size(119, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem1.Text = "聚合运算";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem2.Text = "相关处理";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));            
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(684, 321);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 21);
            this.label1.TabIndex = 83;
            // 
            // gdDetail
            // 
            this.gdDetail.AllowUserToAddRows = false;
            this.gdDetail.AllowUserToDeleteRows = false;
            this.gdDetail.AllowUserToOrderColumns = true;
            this.gdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gdDetail.AutoCreateRowNo = true;
            this.gdDetail.AutoMenuStrip = true;
            this.gdDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gdDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gdDetail.ColumnHeadersHeight = 40;
            this.gdDetail.ContextMenuStrip = this.mspDetail;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdDetail.DefaultCellStyle = dataGridViewCellStyle8;
            this.gdDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gdDetail.FirstHeaderHeight = 18;
            this.gdDetail.GridColor = System.Drawing.SystemColors.MenuText;
            this.gdDetail.GridFoot = this.GridFootDetail;
            this.gdDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gdDetail.isChangeExecReadOnly = false;
            this.gdDetail.Location = new System.Drawing.Point(17, 56);
            this.gdDetail.MultiHeaders = true;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.ReadOnly = true;
            this.gdDetail.ReadOnlyEx = true;
            this.gdDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gdDetail.RowTemplate.Height = 23;
            this.gdDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdDetail.Size = new System.Drawing.Size(931, 149);
            this.gdDetail.TabIndex = 81;
            this.gdDetail.CellButtonEvent += new XzzLibrary.Source.xzCellButtonEventHandler(this.gdDetail_CellButtonEvent);
            this.gdDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDetail_CellEndEdit);
            // 
            // mspDetail
            // 
            this.mspDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muiAggregate,
            this.muiAbortDeal});
            this.mspDetail.Name = "mspDetial";
            this.mspDetail.Size = new System.Drawing.Size(119, 48);
            // 
            // muiAggregate
            // 
            this.muiAggregate.Name = "muiAggregate";
            this.muiAggregate.Size = new System.Drawing.Size(118, 22);
            this.muiAggregate.Text = "聚合运算";
            // 
            // muiAbortDeal
            // 
            this.muiAbortDeal.Name = "muiAbortDeal";
            this.muiAbortDeal.Size = new System.Drawing.Size(118, 22);
            this.muiAbortDeal.Text = "相关处理";
            // 
            // GridFootDetail
            // 
            this.GridFootDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFootDetail.BackColor = System.Drawing.SystemColors.Window;
            this.GridFootDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            stringFormat8.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat8.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat8.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat8.Trimming = System.Drawing.StringTrimming.Character;
            this.GridFootDetail.FootStringFormat = stringFormat8;
            this.GridFootDetail.Location = new System.Drawing.Point(17, 204);
            this.GridFootDetail.Name = "GridFootDetail";
            this.GridFootDetail.Size = new System.Drawing.Size(931, 35);
            this.GridFootDetail.TabIndex = 80;
            // 
            // tbxOperater
            // 
            this.tbxOperater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxOperater.BackColor = System.Drawing.Color.Transparent;
            this.tbxOperater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOperater.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.tbxOperater.BottonImage = null;
            this.tbxOperater.BottonStyle = XzzLibrary.Source.BottonStyles.White;
            this.tbxOperater.DataFieldName = "OperaterName";
            this.tbxOperater.DataSource = this.MasterSource;
            this.tbxOperater.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxOperater.isChangeExecReadOnly = true;
            this.tbxOperater.Location = new System.Drawing.Point(478, 321);
            this.tbxOperater.Name = "tbxOperater";
            this.tbxOperater.PasswordChar = '\0';
            this.tbxOperater.ReadOnly = true;
            this.tbxOperater.ReadOnlyEx = true;
            this.tbxOperater.Size = new System.Drawing.Size(207, 21);
            this.tbxOperater.TabIndex = 11;
            this.tbxOperater.Title = "业务员";
            this.tbxOperater.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxOperater.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxOperater_BottonClick);
            // 
            // xzTextBoxCalendar1
            // 
            this.xzTextBoxCalendar1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xzTextBoxCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xzTextBoxCalendar1.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.xzTextBoxCalendar1.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.Display;
            this.xzTextBoxCalendar1.DataFieldName = "theDate";
            this.xzTextBoxCalendar1.DataSource = this.MasterSource;
            this.xzTextBoxCalendar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xzTextBoxCalendar1.isChangeExecReadOnly = true;
            this.xzTextBoxCalendar1.Location = new System.Drawing.Point(200, 33);
            this.xzTextBoxCalendar1.Name = "xzTextBoxCalendar1";
            this.xzTextBoxCalendar1.ReadOnly = true;
            this.xzTextBoxCalendar1.ReadOnlyEx = true;
            this.xzTextBoxCalendar1.Size = new System.Drawing.Size(199, 21);
            this.xzTextBoxCalendar1.TabIndex = 2;
            this.xzTextBoxCalendar1.Title = "单据日期";
            this.xzTextBoxCalendar1.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxShop
            // 
            this.tbxShop.BackColor = System.Drawing.Color.Transparent;
            this.tbxShop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxShop.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.tbxShop.BottonImage = null;
            this.tbxShop.BottonStyle = XzzLibrary.Source.BottonStyles.White;
            this.tbxShop.DataFieldName = "ShopName";
            this.tbxShop.DataSource = this.MasterSource;
            this.tbxShop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxShop.isChangeExecReadOnly = true;
            this.tbxShop.Location = new System.Drawing.Point(17, 33);
            this.tbxShop.Name = "tbxShop";
            this.tbxShop.PasswordChar = '\0';
            this.tbxShop.ReadOnly = true;
            this.tbxShop.ReadOnlyEx = true;
            this.tbxShop.Size = new System.Drawing.Size(184, 21);
            this.tbxShop.TabIndex = 0;
            this.tbxShop.Title = "物流机构";
            this.tbxShop.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxShop.ModifyDatum += new XzzLibrary.Source.xzModifyDatumEventHandler(this.tbxCopartner_ModifyDatum);
            this.tbxShop.TextBoxListChanged += new XzzLibrary.Source.xzTextBoxListChangedEventHandler(this.tbxCopartner_TextBoxListChanged);
            // 
            // tbxRemark
            // 
            this.tbxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRemark.AutoPopup = false;
            this.tbxRemark.BackColor = System.Drawing.Color.Transparent;
            this.tbxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRemark.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorder;
            this.tbxRemark.BottonImage = null;
            this.tbxRemark.BottonStyle = XzzLibrary.Source.BottonStyles.White;
            this.tbxRemark.BottonVisible = false;
            this.tbxRemark.DataFieldName = "Remark";
            this.tbxRemark.DataSource = this.MasterSource;
            this.tbxRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxRemark.isChangeExecReadOnly = true;
            this.tbxRemark.Location = new System.Drawing.Point(398, 33);
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.PasswordChar = '\0';
            this.tbxRemark.ReadOnly = true;
            this.tbxRemark.ReadOnlyEx = true;
            this.tbxRemark.Size = new System.Drawing.Size(550, 21);
            this.tbxRemark.TabIndex = 7;
            this.tbxRemark.Title = "备注";
            this.tbxRemark.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxTheCode
            // 
            this.tbxTheCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbxTheCode.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Insert;
            this.tbxTheCode.BackColor = System.Drawing.Color.Transparent;
            this.tbxTheCode.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Line;
            this.tbxTheCode.BottonImage = null;
            this.tbxTheCode.BottonStyle = XzzLibrary.Source.BottonStyles.Black;
            this.tbxTheCode.BottonVisible = false;
            this.tbxTheCode.DataFieldName = "BillNo";
            this.tbxTheCode.DataSource = this.MasterSource;
            this.tbxTheCode.isChangeExecReadOnly = true;
            this.tbxTheCode.Location = new System.Drawing.Point(761, 11);
            this.tbxTheCode.Name = "tbxTheCode";
            this.tbxTheCode.PasswordChar = '\0';
            this.tbxTheCode.ReadOnly = true;
            this.tbxTheCode.ReadOnlyEx = true;
            this.tbxTheCode.Size = new System.Drawing.Size(187, 21);
            this.tbxTheCode.TabIndex = 0;
            this.tbxTheCode.Title = "单据号:";
            this.tbxTheCode.TitleForeColor = System.Drawing.Color.Red;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "FileNormal.ico");
            this.imageList.Images.SetKeyName(1, "File1.ico");
            this.imageList.Images.SetKeyName(2, "File2.ico");
            // 
            // DetailSource
            // 
            this.DetailSource.DetailKeyColumn = null;
            this.DetailSource.MasterKeyColumn = null;
            this.DetailSource.SourceMenu += new XzzLibrary.Source.xzSourceMenuEventHandler(this.DetailSource_SourceMenu);
            this.DetailSource.PositionChanged += new System.EventHandler(this.DetailSource_PositionChanged);
            this.DetailSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.DetailSource_ChangeSourceExercise);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 387);
            this.tabControl1.TabIndex = 3;
            // 
            // plEnrol
            // 
            this.plEnrol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.plEnrol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plEnrol.Controls.Add(this.tabControl1);
            this.plEnrol.Controls.Add(this.bdgDetail);
            this.plEnrol.Controls.Add(this.MainBoardInfo);
            this.plEnrol.Location = new System.Drawing.Point(42, 20);
            this.plEnrol.Name = "plEnrol";
            this.plEnrol.Size = new System.Drawing.Size(986, 520);
            this.plEnrol.TabIndex = 30;
            // 
            // bdgDetail
            // 
            this.bdgDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bdgDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHistory,
            this.btnApprove,
            this.btnEnrol,
            this.btnAutoSize,
            this.btnToStockIn});
            this.bdgDetail.Location = new System.Drawing.Point(0, 0);
            this.bdgDetail.Name = "bdgDetail";
            this.bdgDetail.Padding = new System.Windows.Forms.Padding(0);
            this.bdgDetail.Size = new System.Drawing.Size(984, 25);
            this.bdgDetail.TabIndex = 28;
            this.bdgDetail.Text = "xzBindingNavigator1";
            this.bdgDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bdgDetail_MouseDown);
            this.bdgDetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bdgDetail_MouseMove);
            // 
            // btnHistory
            // 
            this.btnHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHistory.Image = global::AlroVo.Properties.Resources.History;
            this.btnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(23, 22);
            this.btnHistory.Text = "历史记录";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnApprove.Image = ((System.Drawing.Image)(resources.GetObject("btnApprove.Image")));
            this.btnApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(23, 22);
            this.btnApprove.Text = "审批流程";
            this.btnApprove.Visible = false;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnEnrol
            // 
            this.btnEnrol.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEnrol.Image = global::AlroVo.Properties.Resources.close;
            this.btnEnrol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnrol.Name = "btnEnrol";
            this.btnEnrol.Size = new System.Drawing.Size(23, 22);
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAutoSize.Image = global::AlroVo.Properties.Resources.AutoSize;
            this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
            // 
            // btnToStockIn
            // 
            this.btnToStockIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToStockIn.Image = global::AlroVo.Properties.Resources.Invoice;
            this.btnToStockIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToStockIn.Name = "btnToStockIn";
            this.btnToStockIn.Size = new System.Drawing.Size(23, 22);
            this.btnToStockIn.Text = "生成销售订单";
            this.btnToStockIn.Click += new System.EventHandler(this.btnToStockIn_Click);
            // 
            // MainBoardInfo
            // 
            this.MainBoardInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainBoardInfo.Location = new System.Drawing.Point(0, 412);
            this.MainBoardInfo.Name = "MainBoardInfo";
            this.MainBoardInfo.Size = new System.Drawing.Size(984, 106);
            this.MainBoardInfo.StaterName = "StaterName";
            this.MainBoardInfo.TabIndex = 166;
            // 
            // dlgProduct
            // 
            this.dlgProduct.DataSource = this.DetailSource;
            this.dlgProduct.DefaultObject = null;
            this.dlgProduct.DialogText = "编辑";
            this.dlgProduct.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgProduct.StrParam = null;
            this.dlgProduct.ModifyDatum += new XzzLibrary.Source.xzModifyDatumEventHandler(this.dlgProduct_ModifyDatum);
            // 
            // dlgStorStockIn
            // 
            this.dlgStorStockIn.DataSource = this.DetailSource;
            this.dlgStorStockIn.DefaultObject = null;
            this.dlgStorStockIn.DialogText = "编辑";
            this.dlgStorStockIn.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgStorStockIn.StrParam = null;
            // 
            // MainBoard
            // 
            this.MainBoard.AtuoSizeButton = this.btnAutoSize;
            this.MainBoard.BillParamMode = XzzLibrary.Source.xzDateStyle.DateTime_2;
            this.MainBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBoard.Editor = this.Editor;
            this.MainBoard.EnrolPanel = this.plEnrol;
            this.MainBoard.EnrolToolStrip = this.bdgDetail;
            this.MainBoard.HideEnrolButton = this.btnEnrol;
            this.MainBoard.HideToolsStrip = false;
            this.MainBoard.HideToolsTree = true;
            this.MainBoard.LableRule = "2222222222";
            this.MainBoard.Location = new System.Drawing.Point(0, 0);
            this.MainBoard.MasterSource = null;
            this.MainBoard.Name = "MainBoard";
            this.MainBoard.ShowToolsPanel = true;
            this.MainBoard.ShowToolsState = true;
            this.MainBoard.Size = new System.Drawing.Size(1116, 622);
            this.MainBoard.TabIndex = 29;
            this.MainBoard.TabPageArg = null;
            // 
            // dlgApproveFlow
            // 
            this.dlgApproveFlow.DataSource = this.MasterSource;
            this.dlgApproveFlow.DefaultObject = null;
            this.dlgApproveFlow.DialogText = "编辑";
            this.dlgApproveFlow.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgApproveFlow.StrParam = null;
            // 
            // dlgCopartner
            // 
            this.dlgCopartner.DataSource = this.DetailSource;
            this.dlgCopartner.DefaultObject = null;
            this.dlgCopartner.DialogText = "编辑";
            this.dlgCopartner.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgCopartner.StrParam = null;
            // 
            // dlgProductDefine
            // 
            this.dlgProductDefine.DataSource = this.DetailSource;
            this.dlgProductDefine.DefaultObject = null;
            this.dlgProductDefine.DialogText = "编辑";
            this.dlgProductDefine.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgProductDefine.StrParam = null;
            // 
            // ListSource
            // 
            this.ListSource.DetailKeyColumn = null;
            this.ListSource.MasterKeyColumn = null;
            this.ListSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.ListSource_ChangeSourceExercise);
            this.ListSource.SourceMenu += new XzzLibrary.Source.xzSourceMenuEventHandler(this.ListSource_SourceMenu);
            // 
            // dlgCurUnit
            // 
            this.dlgCurUnit.DataSource = this.DetailSource;
            this.dlgCurUnit.DefaultObject = null;
            this.dlgCurUnit.DialogText = "编辑";
            this.dlgCurUnit.RestrictInput = XzzLibrary.Source.RestrictInputMode.NoRestrict;
            this.dlgCurUnit.StrParam = null;
            // 
            // uiProduceReapPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.plEnrol);
            this.Controls.Add(this.MainBoard);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "uiProduceReapPlan";
            this.Size = new System.Drawing.Size(1116, 622);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.Editor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdList)).EndInit();
            this.mspList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
            this.mspDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.plEnrol.ResumeLayout(false);
            this.plEnrol.PerformLayout();
            this.bdgDetail.ResumeLayout(false);
            this.bdgDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private hy001Common.LnUserInfo FLnUserInfo;
        //鼠标当前位置
        public int x;
        public int y;

        private System.Windows.Forms.TabPage tabInfo;
        private XzzLibrary.Source.xzEditor Editor;
        private System.Windows.Forms.ImageList imageList;
        private XzzLibrary.Source.xzBindingSourceDetail DetailSource;
        private XzzLibrary.Source.xzTextBoxCalendar xzTextBoxCalendar1;
        private XzzLibrary.Source.xzTextBox tbxShop;
        private XzzLibrary.Source.xzTextBox tbxRemark;
        private XzzLibrary.Source.xzTextBox tbxTheCode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel plEnrol;
        private XzzLibrary.Source.xzOptionDialogGride dlgProduct;
        private XzzLibrary.Source.xzOptionDialogGride dlgStorStockIn;
        private XzzLibrary.Source.xzBoardBill MainBoard;
        private XzzLibrary.Source.xzTextBox tbxOperater;
        private XzzLibrary.Source.xzBindingNavigator bdgDetail;
        private System.Windows.Forms.ToolStripButton btnEnrol;
        private XzzLibrary.Source.xzGridFoot GridFootDetail;
        private System.Windows.Forms.ToolStripButton btnApprove;
        private XzzLibrary.Source.xzOptionDialogGride dlgApproveFlow;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripButton btnAutoSize;
        private XzzLibrary.Source.xzGrid gdDetail;
        private System.Windows.Forms.Label label1;
        private XzzLibrary.Source.xzOptionDialogGride dlgCopartner;
        private XzzLibrary.Source.xzOptionDialogGride dlgProductDefine;
        protected System.Windows.Forms.ContextMenuStrip mspDetail;
        private System.Windows.Forms.ToolStripMenuItem muiAggregate;
        private System.Windows.Forms.ToolStripMenuItem muiAbortDeal;
        private XzzLibrary.Source.xzGridFoot GridFootList;
        private XzzLibrary.Source.xzGrid gdList;
        private XzzLibrary.Source.xzBindingSourceDetail ListSource;
        protected System.Windows.Forms.ContextMenuStrip mspList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton btnToStockIn;
        private XzzLibrary.Source.xzOptionDialogGride dlgCurUnit;
        private XzzLibrary.Source.xzTextBox tbxDept;
        private XzzLibrary.Source.xzTextBox tbxDirector;
        private XzzLibrary.Source.xzInfoForChartFlow MainBoardInfo;
    }
}
