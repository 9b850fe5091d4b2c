namespace AlroVo
{
    partial class uiFinOutlay
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiFinOutlay));
            this.tbxShop = new XzzLibrary.Source.xzTextBox();
            this.plEnrol = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.Editor = new XzzLibrary.Source.xzEditor(this.components);
            this.mspDetial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.muiAggregate = new System.Windows.Forms.ToolStripMenuItem();
            this.muiAbortDeal = new System.Windows.Forms.ToolStripMenuItem();
            this.tbxSrcBillNo = new XzzLibrary.Source.xzTextBox();
            this.tbxLogicOne = new XzzLibrary.Source.xzTextBox();
            this.tbxCopartner = new XzzLibrary.Source.xzTextBox();
            this.tbxExchangeRate = new XzzLibrary.Source.xzTextBox();
            this.tbxMoneyName = new XzzLibrary.Source.xzTextBox();
            this.GridFootDetail = new XzzLibrary.Source.xzGridFoot();
            this.tbxOperater = new XzzLibrary.Source.xzTextBox();
            this.tbxDirector = new XzzLibrary.Source.xzTextBox();
            this.tbxDept = new XzzLibrary.Source.xzTextBox();
            this.xzTextBoxCalendar1 = new XzzLibrary.Source.xzTextBoxCalendar();
            this.xzTextBox2 = new XzzLibrary.Source.xzTextBox();
            this.gdDetail = new XzzLibrary.Source.xzGrid(this.components);
            this.DetailSource = new XzzLibrary.Source.xzBindingSourceDetail();
            this.xzTextBox4 = new XzzLibrary.Source.xzTextBox();
            this.tlsEnrol = new System.Windows.Forms.ToolStrip();
            this.btnHistory = new System.Windows.Forms.ToolStripButton();
            this.btnEnrol = new System.Windows.Forms.ToolStripButton();
            this.btnApprove = new System.Windows.Forms.ToolStripButton();
            this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MainBoardInfo = new XzzLibrary.Source.xzInfoForChartFlow();
            this.dlgApproveFlow = new XzzLibrary.Source.xzOptionDialogGride();
            this.dlgProject = new XzzLibrary.Source.xzOptionDialogGride();
            this.MainBoard = new XzzLibrary.Source.xzBoardBill();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.plEnrol.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.Editor.SuspendLayout();
            this.mspDetial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            this.tlsEnrol.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.SourceCopyto += new XzzLibrary.Source.xzSourceCopytoEventHandler(this.MasterSource_SourceCopyto);
            this.MasterSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.MasterSource_ChangeSourceExercise);
            this.MasterSource.ChangeSourceState += new XzzLibrary.Source.xzSourceStateEventHandler(this.MasterSource_ChangeSourceState);
            // 
            // tbxShop
            // 
            this.tbxShop.BackColor = System.Drawing.Color.Transparent;
            this.tbxShop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxShop.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxShop.BottonImage = null;
            this.tbxShop.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxShop.DataFieldName = "ShopName";
            this.tbxShop.DataSource = this.MasterSource;
            this.tbxShop.isChangeExecReadOnly = true;
            this.tbxShop.Location = new System.Drawing.Point(20, 31);
            this.tbxShop.Name = "tbxShop";
            this.tbxShop.PasswordChar = '\0';
            this.tbxShop.ReadOnly = true;
            this.tbxShop.ReadOnlyEx = true;
            this.tbxShop.Size = new System.Drawing.Size(206, 21);
            this.tbxShop.TabIndex = 86;
            this.tbxShop.Title = "物流机构";
            this.tbxShop.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxShop.TextBoxListChanged += new XzzLibrary.Source.xzTextBoxListChangedEventHandler(this.tbxShop_TextBoxListChanged);
            // 
            // plEnrol
            // 
            this.plEnrol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.plEnrol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plEnrol.Controls.Add(this.tabControl1);
            this.plEnrol.Controls.Add(this.tlsEnrol);
            this.plEnrol.Controls.Add(this.MainBoardInfo);
            this.plEnrol.Location = new System.Drawing.Point(60, 10);
            this.plEnrol.Name = "plEnrol";
            this.plEnrol.Size = new System.Drawing.Size(844, 501);
            this.plEnrol.TabIndex = 44;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(842, 368);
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
            this.tabInfo.Size = new System.Drawing.Size(834, 343);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "单据信息";
            // 
            // Editor
            // 
            this.Editor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.Single;
            this.Editor.Caption = "费用单";
            this.Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Editor.ContextMenuStrip = this.mspDetial;
            this.Editor.Controls.Add(this.tbxSrcBillNo);
            this.Editor.Controls.Add(this.tbxLogicOne);
            this.Editor.Controls.Add(this.tbxCopartner);
            this.Editor.Controls.Add(this.tbxExchangeRate);
            this.Editor.Controls.Add(this.tbxMoneyName);
            this.Editor.Controls.Add(this.tbxShop);
            this.Editor.Controls.Add(this.GridFootDetail);
            this.Editor.Controls.Add(this.tbxOperater);
            this.Editor.Controls.Add(this.tbxDirector);
            this.Editor.Controls.Add(this.tbxDept);
            this.Editor.Controls.Add(this.xzTextBoxCalendar1);
            this.Editor.Controls.Add(this.xzTextBox2);
            this.Editor.Controls.Add(this.gdDetail);
            this.Editor.Controls.Add(this.xzTextBox4);
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(3, 3);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(824, 333);
            this.Editor.TabIndex = 12;
            this.Editor.Paint += new System.Windows.Forms.PaintEventHandler(this.Editor_Paint);
            this.Editor.ChangeReadOnly += new XzzLibrary.Source.xzEditorReadOnlyEventHandler(this.Editor_ChangeReadOnly);
            // 
            // mspDetial
            // 
            this.mspDetial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muiAggregate,
            this.muiAbortDeal});
            this.mspDetial.Name = "mspDetial";
            this.mspDetial.Size = new System.Drawing.Size(119, 48);
            // 
            // muiAggregate
            // 
            this.muiAggregate.Name = "muiAggregate";
            this.muiAggregate.Size = new System.Drawing.Size(118, 22);
            this.muiAggregate.Text = "聚合运算";
            this.muiAggregate.Visible = false;
            // 
            // muiAbortDeal
            // 
            this.muiAbortDeal.Name = "muiAbortDeal";
            this.muiAbortDeal.Size = new System.Drawing.Size(118, 22);
            this.muiAbortDeal.Text = "相关处理";
            // 
            // tbxSrcBillNo
            // 
            this.tbxSrcBillNo.BackColor = System.Drawing.Color.Transparent;
            this.tbxSrcBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSrcBillNo.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxSrcBillNo.BottonImage = null;
            this.tbxSrcBillNo.BottonStyle = XzzLibrary.Source.BottonStyles.Ellipsis;
            this.tbxSrcBillNo.BottonVisible = false;
            this.tbxSrcBillNo.DataFieldName = "SrcBillNo";
            this.tbxSrcBillNo.DataSource = this.MasterSource;
            this.tbxSrcBillNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxSrcBillNo.isChangeExecReadOnly = true;
            this.tbxSrcBillNo.Location = new System.Drawing.Point(225, 51);
            this.tbxSrcBillNo.Name = "tbxSrcBillNo";
            this.tbxSrcBillNo.PasswordChar = '\0';
            this.tbxSrcBillNo.ReadOnly = true;
            this.tbxSrcBillNo.ReadOnlyEx = true;
            this.tbxSrcBillNo.Size = new System.Drawing.Size(198, 21);
            this.tbxSrcBillNo.TabIndex = 161;
            this.tbxSrcBillNo.Title = "源单单号";
            this.tbxSrcBillNo.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxLogicOne
            // 
            this.tbxLogicOne.BackColor = System.Drawing.Color.Transparent;
            this.tbxLogicOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLogicOne.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxLogicOne.BottonImage = null;
            this.tbxLogicOne.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxLogicOne.DataFieldName = "SrcBillSortName";
            this.tbxLogicOne.DataSource = this.MasterSource;
            this.tbxLogicOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxLogicOne.isChangeExecReadOnly = true;
            this.tbxLogicOne.Location = new System.Drawing.Point(20, 51);
            this.tbxLogicOne.Name = "tbxLogicOne";
            this.tbxLogicOne.PasswordChar = '\0';
            this.tbxLogicOne.ReadOnly = true;
            this.tbxLogicOne.ReadOnlyEx = true;
            this.tbxLogicOne.Size = new System.Drawing.Size(206, 21);
            this.tbxLogicOne.TabIndex = 160;
            this.tbxLogicOne.Title = "源单类型";
            this.tbxLogicOne.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxLogicOne.TextBoxListChanged += new XzzLibrary.Source.xzTextBoxListChangedEventHandler(this.tbxSrcBillSort_TextBoxListChanged);
            // 
            // tbxCopartner
            // 
            this.tbxCopartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCopartner.BackColor = System.Drawing.Color.Transparent;
            this.tbxCopartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCopartner.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxCopartner.BottonImage = null;
            this.tbxCopartner.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxCopartner.DataFieldName = "CopartnerName";
            this.tbxCopartner.DataSource = this.MasterSource;
            this.tbxCopartner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxCopartner.isChangeExecReadOnly = true;
            this.tbxCopartner.Location = new System.Drawing.Point(422, 31);
            this.tbxCopartner.Name = "tbxCopartner";
            this.tbxCopartner.PasswordChar = '\0';
            this.tbxCopartner.ReadOnly = true;
            this.tbxCopartner.ReadOnlyEx = true;
            this.tbxCopartner.Size = new System.Drawing.Size(189, 21);
            this.tbxCopartner.TabIndex = 159;
            this.tbxCopartner.Title = "合作伙伴";
            this.tbxCopartner.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxCopartner.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxCopartner_BottonClick);
            // 
            // tbxExchangeRate
            // 
            this.tbxExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.tbxExchangeRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxExchangeRate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxExchangeRate.BottonImage = null;
            this.tbxExchangeRate.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxExchangeRate.BottonVisible = false;
            this.tbxExchangeRate.DataFieldName = "ExchangeRate";
            this.tbxExchangeRate.DataSource = this.MasterSource;
            this.tbxExchangeRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxExchangeRate.isChangeExecReadOnly = true;
            this.tbxExchangeRate.Location = new System.Drawing.Point(610, 51);
            this.tbxExchangeRate.Name = "tbxExchangeRate";
            this.tbxExchangeRate.PasswordChar = '\0';
            this.tbxExchangeRate.ReadOnly = true;
            this.tbxExchangeRate.ReadOnlyEx = true;
            this.tbxExchangeRate.Size = new System.Drawing.Size(195, 21);
            this.tbxExchangeRate.TabIndex = 158;
            this.tbxExchangeRate.Title = "汇率";
            this.tbxExchangeRate.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxMoneyName
            // 
            this.tbxMoneyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMoneyName.BackColor = System.Drawing.Color.Transparent;
            this.tbxMoneyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMoneyName.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxMoneyName.BottonImage = null;
            this.tbxMoneyName.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxMoneyName.BottonVisible = false;
            this.tbxMoneyName.DataFieldName = "MoneyName";
            this.tbxMoneyName.DataSource = this.MasterSource;
            this.tbxMoneyName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxMoneyName.isChangeExecReadOnly = true;
            this.tbxMoneyName.Location = new System.Drawing.Point(610, 31);
            this.tbxMoneyName.Name = "tbxMoneyName";
            this.tbxMoneyName.PasswordChar = '\0';
            this.tbxMoneyName.ReadOnly = true;
            this.tbxMoneyName.ReadOnlyEx = true;
            this.tbxMoneyName.Size = new System.Drawing.Size(195, 21);
            this.tbxMoneyName.TabIndex = 157;
            this.tbxMoneyName.Title = "币别";
            this.tbxMoneyName.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // GridFootDetail
            // 
            this.GridFootDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFootDetail.BackColor = System.Drawing.SystemColors.Window;
            this.GridFootDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat1.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat1.Trimming = System.Drawing.StringTrimming.Character;
            this.GridFootDetail.FootStringFormat = stringFormat1;
            this.GridFootDetail.Location = new System.Drawing.Point(20, 257);
            this.GridFootDetail.Name = "GridFootDetail";
            this.GridFootDetail.Size = new System.Drawing.Size(785, 35);
            this.GridFootDetail.TabIndex = 16;
            // 
            // tbxOperater
            // 
            this.tbxOperater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOperater.BackColor = System.Drawing.Color.Transparent;
            this.tbxOperater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOperater.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxOperater.BottonImage = null;
            this.tbxOperater.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxOperater.DataFieldName = "OperaterName";
            this.tbxOperater.DataSource = this.MasterSource;
            this.tbxOperater.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxOperater.isChangeExecReadOnly = true;
            this.tbxOperater.Location = new System.Drawing.Point(555, 291);
            this.tbxOperater.Name = "tbxOperater";
            this.tbxOperater.PasswordChar = '\0';
            this.tbxOperater.ReadOnly = true;
            this.tbxOperater.ReadOnlyEx = true;
            this.tbxOperater.Size = new System.Drawing.Size(250, 21);
            this.tbxOperater.TabIndex = 14;
            this.tbxOperater.Title = "业务员";
            this.tbxOperater.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxOperater.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxDirector_BottonClick);
            // 
            // tbxDirector
            // 
            this.tbxDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxDirector.BackColor = System.Drawing.Color.Transparent;
            this.tbxDirector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDirector.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxDirector.BottonImage = null;
            this.tbxDirector.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxDirector.DataFieldName = "DirectorName";
            this.tbxDirector.DataSource = this.MasterSource;
            this.tbxDirector.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxDirector.isChangeExecReadOnly = true;
            this.tbxDirector.Location = new System.Drawing.Point(246, 291);
            this.tbxDirector.Name = "tbxDirector";
            this.tbxDirector.PasswordChar = '\0';
            this.tbxDirector.ReadOnly = true;
            this.tbxDirector.ReadOnlyEx = true;
            this.tbxDirector.Size = new System.Drawing.Size(310, 21);
            this.tbxDirector.TabIndex = 13;
            this.tbxDirector.Title = "主管";
            this.tbxDirector.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxDirector.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxDirector_BottonClick);
            // 
            // tbxDept
            // 
            this.tbxDept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxDept.BackColor = System.Drawing.Color.Transparent;
            this.tbxDept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDept.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxDept.BottonImage = null;
            this.tbxDept.BottonStyle = XzzLibrary.Source.BottonStyles.OptionDialog;
            this.tbxDept.DataFieldName = "DeptName";
            this.tbxDept.DataSource = this.MasterSource;
            this.tbxDept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxDept.isChangeExecReadOnly = true;
            this.tbxDept.Location = new System.Drawing.Point(20, 291);
            this.tbxDept.Name = "tbxDept";
            this.tbxDept.PasswordChar = '\0';
            this.tbxDept.ReadOnly = true;
            this.tbxDept.ReadOnlyEx = true;
            this.tbxDept.Size = new System.Drawing.Size(227, 21);
            this.tbxDept.TabIndex = 12;
            this.tbxDept.Title = "部门";
            this.tbxDept.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxDept.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxDept_BottonClick);
            // 
            // xzTextBoxCalendar1
            // 
            this.xzTextBoxCalendar1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xzTextBoxCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xzTextBoxCalendar1.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.xzTextBoxCalendar1.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.DateTime;
            this.xzTextBoxCalendar1.DataFieldName = "TheDate";
            this.xzTextBoxCalendar1.DataSource = this.MasterSource;
            this.xzTextBoxCalendar1.EditText = "2006-11-21 0:00:00";
            this.xzTextBoxCalendar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xzTextBoxCalendar1.isChangeExecReadOnly = true;
            this.xzTextBoxCalendar1.Location = new System.Drawing.Point(225, 31);
            this.xzTextBoxCalendar1.Name = "xzTextBoxCalendar1";
            this.xzTextBoxCalendar1.ReadOnly = true;
            this.xzTextBoxCalendar1.ReadOnlyEx = true;
            this.xzTextBoxCalendar1.Size = new System.Drawing.Size(198, 21);
            this.xzTextBoxCalendar1.TabIndex = 3;
            this.xzTextBoxCalendar1.Title = "单据日期";
            this.xzTextBoxCalendar1.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // xzTextBox2
            // 
            this.xzTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xzTextBox2.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Always;
            this.xzTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.xzTextBox2.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Line;
            this.xzTextBox2.BottonImage = null;
            this.xzTextBox2.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.xzTextBox2.BottonVisible = false;
            this.xzTextBox2.DataFieldName = "BillNo";
            this.xzTextBox2.DataSource = this.MasterSource;
            this.xzTextBox2.isChangeExecReadOnly = true;
            this.xzTextBox2.Location = new System.Drawing.Point(617, 13);
            this.xzTextBox2.Name = "xzTextBox2";
            this.xzTextBox2.PasswordChar = '\0';
            this.xzTextBox2.ReadOnly = true;
            this.xzTextBox2.ReadOnlyEx = true;
            this.xzTextBox2.Size = new System.Drawing.Size(182, 21);
            this.xzTextBox2.TabIndex = 0;
            this.xzTextBox2.Title = "单据号:";
            this.xzTextBox2.TitleForeColor = System.Drawing.Color.Red;
            // 
            // gdDetail
            // 
            this.gdDetail.AllowUserToAddRows = false;
            this.gdDetail.AllowUserToDeleteRows = false;
            this.gdDetail.AllowUserToOrderColumns = true;
            this.gdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdDetail.AutoCreateRowNo = true;
            this.gdDetail.AutoGenerateColumns = false;
            this.gdDetail.AutoMenuStrip = true;
            this.gdDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gdDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdDetail.ColumnHeadersHeight = 40;
            this.gdDetail.ContextMenuStrip = this.mspDetial;
            this.gdDetail.DataSource = this.DetailSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.gdDetail.FirstHeaderHeight = 18;
            this.gdDetail.GridColor = System.Drawing.SystemColors.MenuText;
            this.gdDetail.GridFoot = this.GridFootDetail;
            this.gdDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gdDetail.Location = new System.Drawing.Point(20, 93);
            this.gdDetail.MultiHeaders = true;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.ReadOnly = true;
            this.gdDetail.ReadOnlyEx = true;
            this.gdDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gdDetail.RowTemplate.Height = 23;
            this.gdDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdDetail.Size = new System.Drawing.Size(785, 165);
            this.gdDetail.TabIndex = 11;
            this.gdDetail.CellButtonEvent += new XzzLibrary.Source.xzCellButtonEventHandler(this.gdDetail_CellButtonEvent);
            // 
            // DetailSource
            // 
            this.DetailSource.DetailKeyColumn = null;
            this.DetailSource.MasterKeyColumn = null;
            this.DetailSource.SourceCopyto += new XzzLibrary.Source.xzSourceCopytoEventHandler(this.DetailSource_SourceCopyto);
            // 
            // xzTextBox4
            // 
            this.xzTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xzTextBox4.AutoPopup = false;
            this.xzTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.xzTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xzTextBox4.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.xzTextBox4.BottonImage = null;
            this.xzTextBox4.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.xzTextBox4.BottonVisible = false;
            this.xzTextBox4.DataFieldName = "Remark";
            this.xzTextBox4.DataSource = this.MasterSource;
            this.xzTextBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xzTextBox4.isChangeExecReadOnly = true;
            this.xzTextBox4.Location = new System.Drawing.Point(20, 71);
            this.xzTextBox4.Name = "xzTextBox4";
            this.xzTextBox4.PasswordChar = '\0';
            this.xzTextBox4.ReadOnly = true;
            this.xzTextBox4.ReadOnlyEx = true;
            this.xzTextBox4.Size = new System.Drawing.Size(785, 21);
            this.xzTextBox4.TabIndex = 10;
            this.xzTextBox4.Title = "摘要";
            this.xzTextBox4.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tlsEnrol
            // 
            this.tlsEnrol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHistory,
            this.btnEnrol,
            this.btnApprove,
            this.btnAutoSize,
            this.toolStripSeparator1});
            this.tlsEnrol.Location = new System.Drawing.Point(0, 0);
            this.tlsEnrol.Name = "tlsEnrol";
            this.tlsEnrol.Size = new System.Drawing.Size(842, 25);
            this.tlsEnrol.TabIndex = 4;
            this.tlsEnrol.Text = "toolStrip1";
            this.tlsEnrol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bdgDetail_MouseDown);
            this.tlsEnrol.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bdgDetail_MouseMove);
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
            // btnEnrol
            // 
            this.btnEnrol.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEnrol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEnrol.Image = ((System.Drawing.Image)(resources.GetObject("btnEnrol.Image")));
            this.btnEnrol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnrol.Name = "btnEnrol";
            this.btnEnrol.Size = new System.Drawing.Size(23, 22);
            this.btnEnrol.Text = "关闭";
            // 
            // btnApprove
            // 
            this.btnApprove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnApprove.Image = ((System.Drawing.Image)(resources.GetObject("btnApprove.Image")));
            this.btnApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(23, 22);
            this.btnApprove.Text = "审批流程";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoSize.Image = global::AlroVo.Properties.Resources.AutoSize;
            this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
            this.btnAutoSize.Text = "切换输入界面";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MainBoardInfo
            // 
            this.MainBoardInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainBoardInfo.Location = new System.Drawing.Point(0, 393);
            this.MainBoardInfo.Name = "MainBoardInfo";
            this.MainBoardInfo.Size = new System.Drawing.Size(842, 106);
            this.MainBoardInfo.StaterName = "StaterName";
            this.MainBoardInfo.TabIndex = 166;
            // 
            // dlgApproveFlow
            // 
            this.dlgApproveFlow.DataSource = this.MasterSource;
            this.dlgApproveFlow.DefaultObject = null;
            this.dlgApproveFlow.DialogText = "编辑";
            this.dlgApproveFlow.RestrictInput = 0;
            this.dlgApproveFlow.StrParam = null;
            // 
            // dlgProject
            // 
            this.dlgProject.DataSource = this.DetailSource;
            this.dlgProject.DefaultObject = null;
            this.dlgProject.DialogText = "编辑";
            this.dlgProject.RestrictInput = 0;
            this.dlgProject.StrParam = null;
            // 
            // MainBoard
            // 
            this.MainBoard.AtuoSizeButton = this.btnAutoSize;
            this.MainBoard.BillParamMode = XzzLibrary.Source.xzDateStyle.Month;
            this.MainBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainBoard.ContextMenuStrip = this.mspDetial;
            this.MainBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBoard.Editor = this.Editor;
            this.MainBoard.EnrolPanel = this.plEnrol;
            this.MainBoard.EnrolToolStrip = this.tlsEnrol;
            this.MainBoard.HideEnrolButton = this.btnEnrol;
            this.MainBoard.HideToolsStrip = false;
            this.MainBoard.HideToolsTree = true;
            this.MainBoard.LableRule = "2222222222";
            this.MainBoard.Location = new System.Drawing.Point(0, 0);
            this.MainBoard.MasterSource = null;
            this.MainBoard.Name = "MainBoard";
            this.MainBoard.ShowToolsPanel = true;
            this.MainBoard.ShowToolsState = true;
            this.MainBoard.Size = new System.Drawing.Size(987, 523);
            this.MainBoard.TabIndex = 43;
            this.MainBoard.TabPageArg = null;
            // 
            // uiFinOutlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plEnrol);
            this.Controls.Add(this.MainBoard);
            this.Name = "uiFinOutlay";
            this.Size = new System.Drawing.Size(987, 523);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.plEnrol.ResumeLayout(false);
            this.plEnrol.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.Editor.ResumeLayout(false);
            this.mspDetial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            this.tlsEnrol.ResumeLayout(false);
            this.tlsEnrol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private XzzLibrary.Source.xzTextBox tbxShop;
        private System.Windows.Forms.Panel plEnrol;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabInfo;
        private XzzLibrary.Source.xzEditor Editor;
        private System.Windows.Forms.ContextMenuStrip mspDetial;
        private System.Windows.Forms.ToolStripMenuItem muiAggregate;
        private System.Windows.Forms.ToolStripMenuItem muiAbortDeal;
        private XzzLibrary.Source.xzGridFoot GridFootDetail;
        private XzzLibrary.Source.xzTextBox tbxOperater;
        private XzzLibrary.Source.xzTextBox tbxDirector;
        private XzzLibrary.Source.xzTextBox tbxDept;
        private XzzLibrary.Source.xzTextBoxCalendar xzTextBoxCalendar1;
        private XzzLibrary.Source.xzTextBox xzTextBox2;
        private XzzLibrary.Source.xzGrid gdDetail;
        private XzzLibrary.Source.xzBindingSourceDetail DetailSource;
        private XzzLibrary.Source.xzTextBox xzTextBox4;
        private System.Windows.Forms.ToolStrip tlsEnrol;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripButton btnEnrol;
        private System.Windows.Forms.ToolStripButton btnApprove;
        private System.Windows.Forms.ToolStripButton btnAutoSize;
        protected XzzLibrary.Source.xzOptionDialogGride dlgApproveFlow;
        private XzzLibrary.Source.xzOptionDialogGride dlgProject;
        private XzzLibrary.Source.xzBoardBill MainBoard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private XzzLibrary.Source.xzTextBox tbxExchangeRate;
        private XzzLibrary.Source.xzTextBox tbxMoneyName;
        private XzzLibrary.Source.xzTextBox tbxCopartner;
        private XzzLibrary.Source.xzTextBox tbxLogicOne;
        private XzzLibrary.Source.xzTextBox tbxSrcBillNo;
        private XzzLibrary.Source.xzInfoForChartFlow MainBoardInfo;
    }
}
