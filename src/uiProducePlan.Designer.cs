using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XzzLibrary.Source;

namespace AlroVo
{
    public partial class uiProducePlan : XzzLibrary.Source.xzUIBoardBase
    {

        #region ----- 构造方法 -----

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            StringFormat footFormatDetail = new StringFormat();
            StringFormat footFormatDetailCost = new StringFormat();
            DataGridViewCellStyle headerStyleCost = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyleCost = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyleCost = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyleDetail = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyleDetail = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyleDetail = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uiProducePlan));
            this.MainBoard = new xzBoardBill();
            this.btnAutoSize = new ToolStripButton();
            this.Editor = new xzEditor(this.components);
            this.tbxMaxAreaNow = new xzTextBox();
            this.tbxSumAreaAdd = new xzTextBox();
            this.tbxIncludeNumber = new xzTextBox();
            this.tbxIncludeMoney = new xzTextBox();
            this.xzTextBox7 = new xzTextBox();
            this.xzTextBox6 = new xzTextBox();
            this.xzTextBox2 = new xzTextBox();
            this.xzTextBox1 = new xzTextBox();
            this.tbxPlanSalePrice = new xzTextBox();
            this.tbxPlanCostPrice = new xzTextBox();
            this.tbxPlanNumber = new xzTextBox();
            this.tbxNumber = new xzTextBox();
            this.tbxSumMoney = new xzTextBox();
            this.tbxSaleNumber = new xzTextBox();
            this.tbxFinishSaleMoney = new xzTextBox();
            this.tbxFinishSumMoney = new xzTextBox();
            this.tbxFinishNumber = new xzTextBox();
            this.tbxFinishDate = new xzTextBoxCalendar();
            this.tbxPlanDate = new xzTextBoxCalendar();
            this.tbxFarmArea = new xzTextBox();
            this.tbxTechnician = new xzTextBox();
            this.tbxProductSeed = new xzTextBox();
            this.tbxPlanAreaCostPrice = new xzTextBox();
            this.tbxTheBatch = new xzTextBox();
            this.tbxSrcBillNo = new xzTextBox();
            this.panel3 = new Panel();
            this.panel21 = new Panel();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.gdftDetail = new xzGridFoot();
            this.gdftDetailCost = new xzGridFoot();
            this.tbxAreaNumber = new xzTextBox();
            this.tbxProduct = new xzTextBox();
            this.tbxPlanSumMoney = new xzTextBox();
            this.tbxFarmFacility = new xzTextBox();
            this.tbxFarmType = new xzTextBox();
            this.tbxSrcBillSort = new xzTextBox();
            this.gdDetailCost = new xzGrid(this.components);
            this.mspDetialCost = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.gdDetail = new xzGrid(this.components);
            this.mspDetial = new ContextMenuStrip(this.components);
            this.muiAggregate = new ToolStripMenuItem();
            this.muiAbortDeal = new ToolStripMenuItem();
            this.tbxDept = new xzTextBox();
            this.tbxShop = new xzTextBox();
            this.tbxTheDate = new xzTextBoxCalendar();
            this.tbxRemark = new xzTextBox();
            this.panel2 = new Panel();
            this.tbxPlanAreaNumber = new xzTextBox();
            this.btnBargainCode = new xzTextBox();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.plEnrol = new Panel();
            this.tabContral = new TabControl();
            this.tabInfo = new TabPage();
            this.bdgDetail = new xzBindingNavigator();
            this.btnClose = new ToolStripButton();
            this.btnHistory = new ToolStripButton();
            this.btnApprove = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnProduceStandard = new ToolStripButton();
            this.tlbInclude = new ToolStripButton();
            this.tbxSplitPlan = new ToolStripButton();
            this.btnPlantView = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.MainBoardInfo = new xzInfoForChartFlow();
            this.dlgApproveFlow = new xzOptionDialogGride();
            this.imageList = new ImageList(this.components);
            this.DetailSource = new xzBindingSourceDetail();
            this.DetailSourceCost = new xzBindingSourceDetail();
            this.dlgProduceStandard = new xzOptionDialogGride();
            this.dlgProducePlan = new xzOptionDialogGride();
            this.dlgProduceFlow = new xzOptionDialogGride();
            this.dlgProduceCost = new xzOptionDialogGride();
            this.dlgDefaultProductCost = new xzOptionDialogGride();
            this.dlgPlantView = new xzOptionDialogGride();
            ((ISupportInitialize)(this.MasterSource)).BeginInit();
            this.Editor.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gdDetailCost)).BeginInit();
            this.mspDetialCost.SuspendLayout();
            ((ISupportInitialize)(this.gdDetail)).BeginInit();
            this.mspDetial.SuspendLayout();
            this.plEnrol.SuspendLayout();
            this.tabContral.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.bdgDetail.SuspendLayout();
            ((ISupportInitialize)(this.DetailSource)).BeginInit();
            ((ISupportInitialize)(this.DetailSourceCost)).BeginInit();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.BillNoStyle = "yyMMdd???";
            this.MasterSource.SourceCopyto += new xzSourceCopytoEventHandler(this.MasterSource_SourceCopyto);
            this.MasterSource.ChangeSourceStateEx += new xzSourceStateEventHandler(this.MasterSource_ChangeSourceStateEx);
            this.MasterSource.ChangeSourceExercise += new xzSourceExerciseEventHandler(this.MasterSource_ChangeSourceExercise);
            this.MasterSource.ChangeSourcePrint += new xzSourcePrintEventHandler(this.MasterSource_ChangeSourcePrint);
            this.MasterSource.ChangeSourceState += new xzSourceStateEventHandler(this.MasterSource_ChangeSourceState);
            // 
            // MainBoard
            // 
            this.MainBoard.AtuoSizeButton = this.btnAutoSize;
            this.MainBoard.BillParamMode = (xzDateStyle)3;
            this.MainBoard.BorderStyle = BorderStyle.FixedSingle;
            this.MainBoard.Dock = DockStyle.Fill;
            this.MainBoard.Editor = this.Editor;
            this.MainBoard.EnrolPanel = this.plEnrol;
            this.MainBoard.EnrolToolStrip = this.bdgDetail;
            this.MainBoard.HideEnrolButton = this.btnClose;
            this.MainBoard.HideToolsStrip = false;
            this.MainBoard.HideToolsTree = true;
            this.MainBoard.LableRule = "2222222222";
            this.MainBoard.Location = new Point(0, 0);
            this.MainBoard.MasterSource = null;
            this.MainBoard.Name = "MainBoard";
            this.MainBoard.ShowToolsPanel = true;
            this.MainBoard.ShowToolsState = true;
            this.MainBoard.Size = new Size(1202, 599);
            this.MainBoard.TabIndex = 32;
            this.MainBoard.TabPageArg = null;
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = ToolStripItemAlignment.Right;
            this.btnAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAutoSize.Image = global::AlroVo.Properties.Resources.AutoSize;
            this.btnAutoSize.ImageTransparentColor = Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new Size(23, 22);
            this.btnAutoSize.Text = "切换输入界面";
            this.btnAutoSize.ToolTipText = "切换输入界面";
            // 
            // Editor
            // 
            this.Editor.BackColor = SystemColors.ActiveCaptionText;
            this.Editor.BorderStyleEx = (xzBorderStyle)1;
            this.Editor.Caption = "生产管理";
            this.Editor.CaptionFont = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.Editor.Controls.Add(this.tbxMaxAreaNow);
            this.Editor.Controls.Add(this.tbxSumAreaAdd);
            this.Editor.Controls.Add(this.tbxIncludeNumber);
            this.Editor.Controls.Add(this.tbxIncludeMoney);
            this.Editor.Controls.Add(this.xzTextBox7);
            this.Editor.Controls.Add(this.xzTextBox6);
            this.Editor.Controls.Add(this.xzTextBox2);
            this.Editor.Controls.Add(this.xzTextBox1);
            this.Editor.Controls.Add(this.tbxPlanSalePrice);
            this.Editor.Controls.Add(this.tbxPlanCostPrice);
            this.Editor.Controls.Add(this.tbxPlanNumber);
            this.Editor.Controls.Add(this.tbxNumber);
            this.Editor.Controls.Add(this.tbxSumMoney);
            this.Editor.Controls.Add(this.tbxSaleNumber);
            this.Editor.Controls.Add(this.tbxFinishSaleMoney);
            this.Editor.Controls.Add(this.tbxFinishSumMoney);
            this.Editor.Controls.Add(this.tbxFinishNumber);
            this.Editor.Controls.Add(this.tbxFinishDate);
            this.Editor.Controls.Add(this.tbxPlanDate);
            this.Editor.Controls.Add(this.tbxFarmArea);
            this.Editor.Controls.Add(this.tbxTechnician);
            this.Editor.Controls.Add(this.tbxProductSeed);
            this.Editor.Controls.Add(this.tbxPlanAreaCostPrice);
            this.Editor.Controls.Add(this.tbxTheBatch);
            this.Editor.Controls.Add(this.tbxSrcBillNo);
            this.Editor.Controls.Add(this.panel3);
            this.Editor.Controls.Add(this.panel21);
            this.Editor.Controls.Add(this.panel1);
            this.Editor.Controls.Add(this.gdftDetail);
            this.Editor.Controls.Add(this.gdftDetailCost);
            this.Editor.Controls.Add(this.tbxAreaNumber);
            this.Editor.Controls.Add(this.tbxProduct);
            this.Editor.Controls.Add(this.tbxPlanSumMoney);
            this.Editor.Controls.Add(this.tbxFarmFacility);
            this.Editor.Controls.Add(this.tbxFarmType);
            this.Editor.Controls.Add(this.tbxSrcBillSort);
            this.Editor.Controls.Add(this.gdDetailCost);
            this.Editor.Controls.Add(this.gdDetail);
            this.Editor.Controls.Add(this.tbxDept);
            this.Editor.Controls.Add(this.tbxShop);
            this.Editor.Controls.Add(this.tbxTheDate);
            this.Editor.Controls.Add(this.tbxRemark);
            this.Editor.Controls.Add(this.panel2);
            this.Editor.Controls.Add(this.tbxPlanAreaNumber);
            this.Editor.Controls.Add(this.btnBargainCode);
            this.Editor.Controls.Add(this.panel4);
            this.Editor.Controls.Add(this.panel5);
            this.Editor.Dock = DockStyle.Fill;
            this.Editor.Location = new Point(3, 3);
            this.Editor.Name = "Editor";
            this.Editor.Size = new Size(1053, 361);
            this.Editor.TabIndex = 111;
            this.Editor.ChangeReadOnly += new xzEditorReadOnlyEventHandler(this.Editor_ChangeReadOnly);
            // 
            // tbxMaxAreaNow
            // 
            this.tbxMaxAreaNow.AutoPopup = false;
            this.tbxMaxAreaNow.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxMaxAreaNow.BackColor = Color.Transparent;
            this.tbxMaxAreaNow.BorderStyle = BorderStyle.FixedSingle;
            this.tbxMaxAreaNow.BorderStyleEx = (xzEditStyle)0;
            this.tbxMaxAreaNow.BottonImage = null;
            this.tbxMaxAreaNow.BottonStyle = (BottonStyles)0;
            this.tbxMaxAreaNow.BottonVisible = false;
            this.tbxMaxAreaNow.DataFieldName = "MaxAreaNow";
            this.tbxMaxAreaNow.DataSource = this.MasterSource;
            this.tbxMaxAreaNow.DecimalDigits = 3;
            this.tbxMaxAreaNow.EditTextMode = (xzTextEditTextMode)1;
            this.tbxMaxAreaNow.isChangeExecReadOnly = true;
            this.tbxMaxAreaNow.Location = new Point(604, 32);
            this.tbxMaxAreaNow.Name = "tbxMaxAreaNow";
            this.tbxMaxAreaNow.PasswordChar = '\0';
            this.tbxMaxAreaNow.ReadOnly = true;
            this.tbxMaxAreaNow.ReadOnlyEx = true;
            this.tbxMaxAreaNow.Size = new Size(106, 21);
            this.tbxMaxAreaNow.TabIndex = 248;
            this.tbxMaxAreaNow.TextAlign = HorizontalAlignment.Right;
            this.tbxMaxAreaNow.Title = "即时亩数";
            this.tbxMaxAreaNow.TitleForeColor = Color.Red;
            // 
            // tbxSumAreaAdd
            // 
            this.tbxSumAreaAdd.AutoPopup = false;
            this.tbxSumAreaAdd.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxSumAreaAdd.BackColor = Color.Transparent;
            this.tbxSumAreaAdd.BorderStyle = BorderStyle.FixedSingle;
            this.tbxSumAreaAdd.BorderStyleEx = (xzEditStyle)0;
            this.tbxSumAreaAdd.BottonImage = null;
            this.tbxSumAreaAdd.BottonStyle = (BottonStyles)0;
            this.tbxSumAreaAdd.BottonVisible = false;
            this.tbxSumAreaAdd.DataFieldName = "SumAreaAdd";
            this.tbxSumAreaAdd.DataSource = this.MasterSource;
            this.tbxSumAreaAdd.DecimalDigits = 3;
            this.tbxSumAreaAdd.EditTextMode = (xzTextEditTextMode)1;
            this.tbxSumAreaAdd.isChangeExecReadOnly = true;
            this.tbxSumAreaAdd.Location = new Point(496, 32);
            this.tbxSumAreaAdd.Name = "tbxSumAreaAdd";
            this.tbxSumAreaAdd.PasswordChar = '\0';
            this.tbxSumAreaAdd.ReadOnly = true;
            this.tbxSumAreaAdd.ReadOnlyEx = true;
            this.tbxSumAreaAdd.Size = new Size(109, 21);
            this.tbxSumAreaAdd.TabIndex = 247;
            this.tbxSumAreaAdd.TextAlign = HorizontalAlignment.Right;
            this.tbxSumAreaAdd.Title = "累计亩数";
            this.tbxSumAreaAdd.TitleForeColor = Color.Red;
            // 
            // tbxIncludeNumber
            // 
            this.tbxIncludeNumber.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxIncludeNumber.AutoPopup = false;
            this.tbxIncludeNumber.BackColor = Color.Transparent;
            this.tbxIncludeNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxIncludeNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxIncludeNumber.BottonImage = null;
            this.tbxIncludeNumber.BottonStyle = (BottonStyles)0;
            this.tbxIncludeNumber.BottonVisible = false;
            this.tbxIncludeNumber.DataFieldName = "IncludeNumber";
            this.tbxIncludeNumber.DataSource = this.MasterSource;
            this.tbxIncludeNumber.DecimalDigits = 3;
            this.tbxIncludeNumber.EditTextMode = (xzTextEditTextMode)1;
            this.tbxIncludeNumber.isChangeExecReadOnly = true;
            this.tbxIncludeNumber.Location = new Point(448, 324);
            this.tbxIncludeNumber.Name = "tbxIncludeNumber";
            this.tbxIncludeNumber.PasswordChar = '\0';
            this.tbxIncludeNumber.ReadOnly = true;
            this.tbxIncludeNumber.ReadOnlyEx = true;
            this.tbxIncludeNumber.Size = new Size(135, 21);
            this.tbxIncludeNumber.TabIndex = 246;
            this.tbxIncludeNumber.Title = "销售数量";
            this.tbxIncludeNumber.TitleForeColor = Color.Red;
            this.tbxIncludeNumber.Visible = false;
            // 
            // tbxIncludeMoney
            // 
            this.tbxIncludeMoney.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxIncludeMoney.AutoPopup = false;
            this.tbxIncludeMoney.BackColor = Color.Transparent;
            this.tbxIncludeMoney.BorderStyle = BorderStyle.FixedSingle;
            this.tbxIncludeMoney.BorderStyleEx = (xzEditStyle)0;
            this.tbxIncludeMoney.BottonImage = null;
            this.tbxIncludeMoney.BottonStyle = (BottonStyles)0;
            this.tbxIncludeMoney.BottonVisible = false;
            this.tbxIncludeMoney.DataFieldName = "IncludeSaleMoney";
            this.tbxIncludeMoney.DataSource = this.MasterSource;
            this.tbxIncludeMoney.DecimalDigits = 3;
            this.tbxIncludeMoney.EditTextMode = (xzTextEditTextMode)1;
            this.tbxIncludeMoney.isChangeExecReadOnly = true;
            this.tbxIncludeMoney.Location = new Point(582, 324);
            this.tbxIncludeMoney.Name = "tbxIncludeMoney";
            this.tbxIncludeMoney.PasswordChar = '\0';
            this.tbxIncludeMoney.ReadOnly = true;
            this.tbxIncludeMoney.ReadOnlyEx = true;
            this.tbxIncludeMoney.Size = new Size(128, 21);
            this.tbxIncludeMoney.TabIndex = 245;
            this.tbxIncludeMoney.Title = "销售收入";
            this.tbxIncludeMoney.TitleForeColor = Color.Red;
            this.tbxIncludeMoney.Visible = false;
            // 
            // xzTextBox7
            // 
            this.xzTextBox7.AutoReadOnly = (xzAutoReadOnly)1;
            this.xzTextBox7.BackColor = Color.Transparent;
            this.xzTextBox7.BorderStyleEx = (xzEditStyle)1;
            this.xzTextBox7.BottonImage = null;
            this.xzTextBox7.BottonStyle = (BottonStyles)1;
            this.xzTextBox7.BottonVisible = false;
            this.xzTextBox7.DataFieldName = "UnitName";
            this.xzTextBox7.DataSource = this.MasterSource;
            this.xzTextBox7.isChangeExecReadOnly = true;
            this.xzTextBox7.Location = new Point(421, 76);
            this.xzTextBox7.Name = "xzTextBox7";
            this.xzTextBox7.PasswordChar = '\0';
            this.xzTextBox7.ReadOnly = true;
            this.xzTextBox7.ReadOnlyEx = true;
            this.xzTextBox7.Size = new Size(30, 16);
            this.xzTextBox7.TabIndex = 241;
            this.xzTextBox7.Title = "";
            this.xzTextBox7.TitleForeColor = Color.Black;
            // 
            // xzTextBox6
            // 
            this.xzTextBox6.AutoReadOnly = (xzAutoReadOnly)1;
            this.xzTextBox6.BackColor = Color.Transparent;
            this.xzTextBox6.BorderStyleEx = (xzEditStyle)1;
            this.xzTextBox6.BottonImage = null;
            this.xzTextBox6.BottonStyle = (BottonStyles)1;
            this.xzTextBox6.BottonVisible = false;
            this.xzTextBox6.DataFieldName = "UnitName";
            this.xzTextBox6.DataSource = this.MasterSource;
            this.xzTextBox6.ForeColor = Color.Red;
            this.xzTextBox6.isChangeExecReadOnly = true;
            this.xzTextBox6.Location = new Point(421, 55);
            this.xzTextBox6.Name = "xzTextBox6";
            this.xzTextBox6.PasswordChar = '\0';
            this.xzTextBox6.ReadOnly = true;
            this.xzTextBox6.ReadOnlyEx = true;
            this.xzTextBox6.Size = new Size(29, 16);
            this.xzTextBox6.TabIndex = 239;
            this.xzTextBox6.Title = "";
            this.xzTextBox6.TitleForeColor = Color.Red;
            // 
            // xzTextBox2
            // 
            this.xzTextBox2.AutoReadOnly = (xzAutoReadOnly)1;
            this.xzTextBox2.BackColor = Color.Transparent;
            this.xzTextBox2.BorderStyleEx = (xzEditStyle)1;
            this.xzTextBox2.BottonImage = null;
            this.xzTextBox2.BottonStyle = (BottonStyles)1;
            this.xzTextBox2.BottonVisible = false;
            this.xzTextBox2.DataFieldName = "UnitName";
            this.xzTextBox2.DataSource = this.MasterSource;
            this.xzTextBox2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xzTextBox2.ForeColor = Color.Red;
            this.xzTextBox2.isChangeExecReadOnly = true;
            this.xzTextBox2.Location = new Point(250, 75);
            this.xzTextBox2.Name = "xzTextBox2";
            this.xzTextBox2.PasswordChar = '\0';
            this.xzTextBox2.ReadOnly = true;
            this.xzTextBox2.ReadOnlyEx = true;
            this.xzTextBox2.Size = new Size(29, 16);
            this.xzTextBox2.TabIndex = 232;
            this.xzTextBox2.Title = "";
            this.xzTextBox2.TitleForeColor = Color.Red;
            // 
            // xzTextBox1
            // 
            this.xzTextBox1.AutoReadOnly = (xzAutoReadOnly)1;
            this.xzTextBox1.BackColor = Color.Transparent;
            this.xzTextBox1.BorderStyleEx = (xzEditStyle)1;
            this.xzTextBox1.BottonImage = null;
            this.xzTextBox1.BottonStyle = (BottonStyles)1;
            this.xzTextBox1.BottonVisible = false;
            this.xzTextBox1.DataFieldName = "UnitName";
            this.xzTextBox1.DataSource = this.MasterSource;
            this.xzTextBox1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xzTextBox1.isChangeExecReadOnly = true;
            this.xzTextBox1.Location = new Point(250, 54);
            this.xzTextBox1.Name = "xzTextBox1";
            this.xzTextBox1.PasswordChar = '\0';
            this.xzTextBox1.ReadOnly = true;
            this.xzTextBox1.ReadOnlyEx = true;
            this.xzTextBox1.Size = new Size(29, 18);
            this.xzTextBox1.TabIndex = 231;
            this.xzTextBox1.Title = "";
            this.xzTextBox1.TitleForeColor = Color.Black;
            // 
            // tbxPlanSalePrice
            // 
            this.tbxPlanSalePrice.AutoPopup = false;
            this.tbxPlanSalePrice.BackColor = Color.Transparent;
            this.tbxPlanSalePrice.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanSalePrice.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanSalePrice.BottonImage = null;
            this.tbxPlanSalePrice.BottonStyle = (BottonStyles)1;
            this.tbxPlanSalePrice.BottonVisible = false;
            this.tbxPlanSalePrice.DataFieldName = "PlanSalePrice";
            this.tbxPlanSalePrice.DataSource = this.MasterSource;
            this.tbxPlanSalePrice.DecimalDigits = 3;
            this.tbxPlanSalePrice.isChangeExecReadOnly = true;
            this.tbxPlanSalePrice.Location = new Point(363, 72);
            this.tbxPlanSalePrice.Name = "tbxPlanSalePrice";
            this.tbxPlanSalePrice.PasswordChar = '\0';
            this.tbxPlanSalePrice.ReadOnly = true;
            this.tbxPlanSalePrice.ReadOnlyEx = true;
            this.tbxPlanSalePrice.Size = new Size(210, 21);
            this.tbxPlanSalePrice.TabIndex = 217;
            this.tbxPlanSalePrice.TextAlign = HorizontalAlignment.Right;
            this.tbxPlanSalePrice.Title = "预计售价(     )";
            this.tbxPlanSalePrice.TitleForeColor = Color.Black;
            this.tbxPlanSalePrice.BottonClick += new xzBottonEventHandler(this.tbxPlanSalePrice_BottonClick);
            // 
            // tbxPlanCostPrice
            // 
            this.tbxPlanCostPrice.AutoPopup = false;
            this.tbxPlanCostPrice.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxPlanCostPrice.BackColor = Color.Transparent;
            this.tbxPlanCostPrice.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanCostPrice.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanCostPrice.BottonImage = null;
            this.tbxPlanCostPrice.BottonStyle = (BottonStyles)1;
            this.tbxPlanCostPrice.BottonVisible = false;
            this.tbxPlanCostPrice.DataFieldName = "PlanCostPrice";
            this.tbxPlanCostPrice.DataSource = this.MasterSource;
            this.tbxPlanCostPrice.DecimalDigits = 3;
            this.tbxPlanCostPrice.isChangeExecReadOnly = true;
            this.tbxPlanCostPrice.Location = new Point(363, 52);
            this.tbxPlanCostPrice.Name = "tbxPlanCostPrice";
            this.tbxPlanCostPrice.PasswordChar = '\0';
            this.tbxPlanCostPrice.ReadOnly = true;
            this.tbxPlanCostPrice.ReadOnlyEx = true;
            this.tbxPlanCostPrice.Size = new Size(210, 21);
            this.tbxPlanCostPrice.TabIndex = 198;
            this.tbxPlanCostPrice.TextAlign = HorizontalAlignment.Right;
            this.tbxPlanCostPrice.Title = "单位成本(     )";
            this.tbxPlanCostPrice.TitleForeColor = Color.Red;
            // 
            // tbxPlanNumber
            // 
            this.tbxPlanNumber.AutoPopup = false;
            this.tbxPlanNumber.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxPlanNumber.BackColor = Color.Transparent;
            this.tbxPlanNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanNumber.BottonImage = null;
            this.tbxPlanNumber.BottonStyle = (BottonStyles)1;
            this.tbxPlanNumber.BottonVisible = false;
            this.tbxPlanNumber.DataFieldName = "PlanNumber";
            this.tbxPlanNumber.DataSource = this.MasterSource;
            this.tbxPlanNumber.DecimalDigits = 3;
            this.tbxPlanNumber.isChangeExecReadOnly = true;
            this.tbxPlanNumber.Location = new Point(192, 72);
            this.tbxPlanNumber.Name = "tbxPlanNumber";
            this.tbxPlanNumber.PasswordChar = '\0';
            this.tbxPlanNumber.ReadOnly = true;
            this.tbxPlanNumber.ReadOnlyEx = true;
            this.tbxPlanNumber.Size = new Size(172, 21);
            this.tbxPlanNumber.TabIndex = 196;
            this.tbxPlanNumber.TextAlign = HorizontalAlignment.Right;
            this.tbxPlanNumber.Title = "预计产量(     )";
            this.tbxPlanNumber.TitleForeColor = Color.Red;
            // 
            // tbxNumber
            // 
            this.tbxNumber.AutoPopup = false;
            this.tbxNumber.BackColor = Color.Transparent;
            this.tbxNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxNumber.BottonImage = null;
            this.tbxNumber.BottonStyle = (BottonStyles)1;
            this.tbxNumber.BottonVisible = false;
            this.tbxNumber.DataFieldName = "Number";
            this.tbxNumber.DataSource = this.MasterSource;
            this.tbxNumber.DecimalDigits = 3;
            this.tbxNumber.isChangeExecReadOnly = true;
            this.tbxNumber.Location = new Point(192, 52);
            this.tbxNumber.Name = "tbxNumber";
            this.tbxNumber.PasswordChar = '\0';
            this.tbxNumber.ReadOnly = true;
            this.tbxNumber.ReadOnlyEx = true;
            this.tbxNumber.Size = new Size(172, 21);
            this.tbxNumber.TabIndex = 201;
            this.tbxNumber.TextAlign = HorizontalAlignment.Right;
            this.tbxNumber.Title = "单亩产量(     )";
            this.tbxNumber.TitleForeColor = Color.Black;
            // 
            // tbxSumMoney
            // 
            this.tbxSumMoney.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxSumMoney.AutoPopup = false;
            this.tbxSumMoney.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxSumMoney.BackColor = Color.Transparent;
            this.tbxSumMoney.BorderStyle = BorderStyle.FixedSingle;
            this.tbxSumMoney.BorderStyleEx = (xzEditStyle)0;
            this.tbxSumMoney.BottonImage = null;
            this.tbxSumMoney.BottonStyle = (BottonStyles)0;
            this.tbxSumMoney.BottonVisible = false;
            this.tbxSumMoney.DataFieldName = "SumMoney";
            this.tbxSumMoney.DataSource = this.MasterSource;
            this.tbxSumMoney.DecimalDigits = 3;
            this.tbxSumMoney.EditTextMode = (xzTextEditTextMode)1;
            this.tbxSumMoney.isChangeExecReadOnly = true;
            this.tbxSumMoney.Location = new Point(298, 324);
            this.tbxSumMoney.Name = "tbxSumMoney";
            this.tbxSumMoney.PasswordChar = '\0';
            this.tbxSumMoney.ReadOnly = true;
            this.tbxSumMoney.ReadOnlyEx = true;
            this.tbxSumMoney.Size = new Size(151, 21);
            this.tbxSumMoney.TabIndex = 230;
            this.tbxSumMoney.Title = "实际总成本";
            this.tbxSumMoney.TitleForeColor = Color.Red;
            // 
            // tbxSaleNumber
            // 
            this.tbxSaleNumber.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxSaleNumber.AutoPopup = false;
            this.tbxSaleNumber.BackColor = Color.Transparent;
            this.tbxSaleNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxSaleNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxSaleNumber.BottonImage = null;
            this.tbxSaleNumber.BottonStyle = (BottonStyles)0;
            this.tbxSaleNumber.BottonVisible = false;
            this.tbxSaleNumber.DataFieldName = "FinishSaleNumber";
            this.tbxSaleNumber.DataSource = this.MasterSource;
            this.tbxSaleNumber.DecimalDigits = 3;
            this.tbxSaleNumber.EditTextMode = (xzTextEditTextMode)1;
            this.tbxSaleNumber.isChangeExecReadOnly = true;
            this.tbxSaleNumber.Location = new Point(448, 324);
            this.tbxSaleNumber.Name = "tbxSaleNumber";
            this.tbxSaleNumber.PasswordChar = '\0';
            this.tbxSaleNumber.ReadOnly = true;
            this.tbxSaleNumber.ReadOnlyEx = true;
            this.tbxSaleNumber.Size = new Size(135, 21);
            this.tbxSaleNumber.TabIndex = 229;
            this.tbxSaleNumber.Title = "销售数量";
            this.tbxSaleNumber.TitleForeColor = Color.Red;
            // 
            // tbxFinishSaleMoney
            // 
            this.tbxFinishSaleMoney.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxFinishSaleMoney.AutoPopup = false;
            this.tbxFinishSaleMoney.BackColor = Color.Transparent;
            this.tbxFinishSaleMoney.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFinishSaleMoney.BorderStyleEx = (xzEditStyle)0;
            this.tbxFinishSaleMoney.BottonImage = null;
            this.tbxFinishSaleMoney.BottonStyle = (BottonStyles)0;
            this.tbxFinishSaleMoney.BottonVisible = false;
            this.tbxFinishSaleMoney.DataFieldName = "FinishSaleMoney";
            this.tbxFinishSaleMoney.DataSource = this.MasterSource;
            this.tbxFinishSaleMoney.DecimalDigits = 3;
            this.tbxFinishSaleMoney.EditTextMode = (xzTextEditTextMode)1;
            this.tbxFinishSaleMoney.isChangeExecReadOnly = true;
            this.tbxFinishSaleMoney.Location = new Point(582, 324);
            this.tbxFinishSaleMoney.Name = "tbxFinishSaleMoney";
            this.tbxFinishSaleMoney.PasswordChar = '\0';
            this.tbxFinishSaleMoney.ReadOnly = true;
            this.tbxFinishSaleMoney.ReadOnlyEx = true;
            this.tbxFinishSaleMoney.Size = new Size(128, 21);
            this.tbxFinishSaleMoney.TabIndex = 228;
            this.tbxFinishSaleMoney.Title = "销售收入";
            this.tbxFinishSaleMoney.TitleForeColor = Color.Red;
            // 
            // tbxFinishSumMoney
            // 
            this.tbxFinishSumMoney.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxFinishSumMoney.AutoPopup = false;
            this.tbxFinishSumMoney.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxFinishSumMoney.BackColor = Color.Transparent;
            this.tbxFinishSumMoney.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFinishSumMoney.BorderStyleEx = (xzEditStyle)0;
            this.tbxFinishSumMoney.BottonImage = null;
            this.tbxFinishSumMoney.BottonStyle = (BottonStyles)0;
            this.tbxFinishSumMoney.BottonVisible = false;
            this.tbxFinishSumMoney.DataFieldName = "FinishSumMoney";
            this.tbxFinishSumMoney.DataSource = this.MasterSource;
            this.tbxFinishSumMoney.DecimalDigits = 3;
            this.tbxFinishSumMoney.EditTextMode = (xzTextEditTextMode)1;
            this.tbxFinishSumMoney.isChangeExecReadOnly = true;
            this.tbxFinishSumMoney.Location = new Point(157, 324);
            this.tbxFinishSumMoney.Name = "tbxFinishSumMoney";
            this.tbxFinishSumMoney.PasswordChar = '\0';
            this.tbxFinishSumMoney.ReadOnly = true;
            this.tbxFinishSumMoney.ReadOnlyEx = true;
            this.tbxFinishSumMoney.Size = new Size(142, 21);
            this.tbxFinishSumMoney.TabIndex = 227;
            this.tbxFinishSumMoney.Title = "完成成本";
            this.tbxFinishSumMoney.TitleForeColor = Color.Red;
            // 
            // tbxFinishNumber
            // 
            this.tbxFinishNumber.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxFinishNumber.AutoPopup = false;
            this.tbxFinishNumber.BackColor = Color.Transparent;
            this.tbxFinishNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFinishNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxFinishNumber.BottonImage = null;
            this.tbxFinishNumber.BottonStyle = (BottonStyles)0;
            this.tbxFinishNumber.BottonVisible = false;
            this.tbxFinishNumber.DataFieldName = "FinishNumber";
            this.tbxFinishNumber.DataSource = this.MasterSource;
            this.tbxFinishNumber.DecimalDigits = 3;
            this.tbxFinishNumber.EditTextMode = (xzTextEditTextMode)1;
            this.tbxFinishNumber.isChangeExecReadOnly = true;
            this.tbxFinishNumber.Location = new Point(19, 324);
            this.tbxFinishNumber.Name = "tbxFinishNumber";
            this.tbxFinishNumber.PasswordChar = '\0';
            this.tbxFinishNumber.ReadOnly = true;
            this.tbxFinishNumber.ReadOnlyEx = true;
            this.tbxFinishNumber.Size = new Size(139, 21);
            this.tbxFinishNumber.TabIndex = 226;
            this.tbxFinishNumber.Title = "完成产量";
            this.tbxFinishNumber.TitleForeColor = Color.Red;
            // 
            // tbxFinishDate
            // 
            this.tbxFinishDate.BackColor = SystemColors.ActiveCaptionText;
            this.tbxFinishDate.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFinishDate.BorderStyleEx = (xzEditStyle)0;
            this.tbxFinishDate.CalendarStyles = (xzCalendarStyles)2;
            this.tbxFinishDate.DataFieldName = "FinishDate";
            this.tbxFinishDate.DataSource = this.MasterSource;
            this.tbxFinishDate.isChangeExecReadOnly = true;
            this.tbxFinishDate.Location = new Point(572, 72);
            this.tbxFinishDate.Name = "tbxFinishDate";
            this.tbxFinishDate.ReadOnly = true;
            this.tbxFinishDate.ReadOnlyEx = true;
            this.tbxFinishDate.Size = new Size(138, 21);
            this.tbxFinishDate.TabIndex = 225;
            this.tbxFinishDate.Title = "结束日期";
            this.tbxFinishDate.TitleForeColor = Color.Black;
            // 
            // tbxPlanDate
            // 
            this.tbxPlanDate.BackColor = SystemColors.ActiveCaptionText;
            this.tbxPlanDate.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanDate.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanDate.CalendarStyles = (xzCalendarStyles)2;
            this.tbxPlanDate.DataFieldName = "PlanDate";
            this.tbxPlanDate.DataSource = this.MasterSource;
            this.tbxPlanDate.isChangeExecReadOnly = true;
            this.tbxPlanDate.Location = new Point(572, 114);
            this.tbxPlanDate.Name = "tbxPlanDate";
            this.tbxPlanDate.ReadOnly = true;
            this.tbxPlanDate.ReadOnlyEx = true;
            this.tbxPlanDate.Size = new Size(138, 21);
            this.tbxPlanDate.TabIndex = 224;
            this.tbxPlanDate.Title = "预计采收";
            this.tbxPlanDate.TitleForeColor = Color.Black;
            // 
            // tbxFarmArea
            // 
            this.tbxFarmArea.BackColor = Color.Transparent;
            this.tbxFarmArea.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFarmArea.BorderStyleEx = (xzEditStyle)0;
            this.tbxFarmArea.BottonImage = null;
            this.tbxFarmArea.BottonStyle = (BottonStyles)1;
            this.tbxFarmArea.DataFieldName = "FarmAreaName";
            this.tbxFarmArea.DataSource = this.MasterSource;
            this.tbxFarmArea.isChangeExecReadOnly = true;
            this.tbxFarmArea.Location = new Point(394, 114);
            this.tbxFarmArea.Name = "tbxFarmArea";
            this.tbxFarmArea.PasswordChar = '\0';
            this.tbxFarmArea.ReadOnly = true;
            this.tbxFarmArea.ReadOnlyEx = true;
            this.tbxFarmArea.Size = new Size(179, 21);
            this.tbxFarmArea.TabIndex = 223;
            this.tbxFarmArea.Title = "片区";
            this.tbxFarmArea.TitleForeColor = Color.Black;
            this.tbxFarmArea.BottonClick += new xzBottonEventHandler(this.tbxFarmArea_BottonClick);
            // 
            // tbxTechnician
            // 
            this.tbxTechnician.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxTechnician.BackColor = Color.Transparent;
            this.tbxTechnician.BorderStyle = BorderStyle.FixedSingle;
            this.tbxTechnician.BorderStyleEx = (xzEditStyle)0;
            this.tbxTechnician.BottonImage = null;
            this.tbxTechnician.BottonStyle = (BottonStyles)1;
            this.tbxTechnician.DataFieldName = "TechnicianName";
            this.tbxTechnician.DataSource = this.MasterSource;
            this.tbxTechnician.isChangeExecReadOnly = true;
            this.tbxTechnician.Location = new Point(863, 324);
            this.tbxTechnician.Name = "tbxTechnician";
            this.tbxTechnician.PasswordChar = '\0';
            this.tbxTechnician.ReadOnly = true;
            this.tbxTechnician.ReadOnlyEx = true;
            this.tbxTechnician.Size = new Size(169, 21);
            this.tbxTechnician.TabIndex = 222;
            this.tbxTechnician.Title = "技术员";
            this.tbxTechnician.TitleForeColor = SystemColors.ControlText;
            this.tbxTechnician.BottonClick += new xzBottonEventHandler(this.tbxTechnician_BottonClick);
            // 
            // tbxProductSeed
            // 
            this.tbxProductSeed.BackColor = Color.Transparent;
            this.tbxProductSeed.BorderStyle = BorderStyle.FixedSingle;
            this.tbxProductSeed.BorderStyleEx = (xzEditStyle)0;
            this.tbxProductSeed.BottonImage = null;
            this.tbxProductSeed.BottonStyle = (BottonStyles)1;
            this.tbxProductSeed.DataFieldName = "SeedName";
            this.tbxProductSeed.DataSource = this.MasterSource;
            this.tbxProductSeed.isChangeExecReadOnly = true;
            this.tbxProductSeed.Location = new Point(266, 32);
            this.tbxProductSeed.Name = "tbxProductSeed";
            this.tbxProductSeed.PasswordChar = '\0';
            this.tbxProductSeed.ReadOnly = true;
            this.tbxProductSeed.ReadOnlyEx = true;
            this.tbxProductSeed.Size = new Size(125, 21);
            this.tbxProductSeed.TabIndex = 219;
            this.tbxProductSeed.Title = "种子";
            this.tbxProductSeed.TitleForeColor = Color.Black;
            this.tbxProductSeed.BottonClick += new xzBottonEventHandler(this.tbxProductSeed_BottonClick);
            // 
            // tbxPlanAreaCostPrice
            // 
            this.tbxPlanAreaCostPrice.AutoPopup = false;
            this.tbxPlanAreaCostPrice.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxPlanAreaCostPrice.BackColor = Color.Transparent;
            this.tbxPlanAreaCostPrice.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanAreaCostPrice.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanAreaCostPrice.BottonImage = null;
            this.tbxPlanAreaCostPrice.BottonStyle = (BottonStyles)1;
            this.tbxPlanAreaCostPrice.BottonVisible = false;
            this.tbxPlanAreaCostPrice.DataFieldName = "PlanAreaCostPrice";
            this.tbxPlanAreaCostPrice.DataSource = this.MasterSource;
            this.tbxPlanAreaCostPrice.DecimalDigits = 3;
            this.tbxPlanAreaCostPrice.isChangeExecReadOnly = true;
            this.tbxPlanAreaCostPrice.Location = new Point(19, 52);
            this.tbxPlanAreaCostPrice.Name = "tbxPlanAreaCostPrice";
            this.tbxPlanAreaCostPrice.PasswordChar = '\0';
            this.tbxPlanAreaCostPrice.ReadOnly = true;
            this.tbxPlanAreaCostPrice.ReadOnlyEx = true;
            this.tbxPlanAreaCostPrice.Size = new Size(174, 21);
            this.tbxPlanAreaCostPrice.TabIndex = 218;
            this.tbxPlanAreaCostPrice.TextAlign = HorizontalAlignment.Right;
            this.tbxPlanAreaCostPrice.Title = "单亩总成本";
            this.tbxPlanAreaCostPrice.TitleForeColor = Color.Red;
            // 
            // tbxTheBatch
            // 
            this.tbxTheBatch.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxTheBatch.BackColor = Color.Transparent;
            this.tbxTheBatch.BorderStyle = BorderStyle.FixedSingle;
            this.tbxTheBatch.BorderStyleEx = (xzEditStyle)0;
            this.tbxTheBatch.BottonImage = null;
            this.tbxTheBatch.BottonStyle = (BottonStyles)0;
            this.tbxTheBatch.BottonVisible = false;
            this.tbxTheBatch.DataFieldName = "TheBatch";
            this.tbxTheBatch.DataSource = this.MasterSource;
            this.tbxTheBatch.isChangeExecReadOnly = true;
            this.tbxTheBatch.Location = new Point(712, 72);
            this.tbxTheBatch.Name = "tbxTheBatch";
            this.tbxTheBatch.PasswordChar = '\0';
            this.tbxTheBatch.ReadOnly = true;
            this.tbxTheBatch.ReadOnlyEx = true;
            this.tbxTheBatch.Size = new Size(320, 21);
            this.tbxTheBatch.TabIndex = 0;
            this.tbxTheBatch.Title = "批号";
            this.tbxTheBatch.TitleForeColor = Color.Black;
            // 
            // tbxSrcBillNo
            // 
            this.tbxSrcBillNo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxSrcBillNo.BackColor = Color.Transparent;
            this.tbxSrcBillNo.BorderStyle = BorderStyle.FixedSingle;
            this.tbxSrcBillNo.BorderStyleEx = (xzEditStyle)0;
            this.tbxSrcBillNo.BottonImage = null;
            this.tbxSrcBillNo.BottonStyle = (BottonStyles)1;
            this.tbxSrcBillNo.DataFieldName = "SrcBillNo";
            this.tbxSrcBillNo.DataSource = this.MasterSource;
            this.tbxSrcBillNo.isChangeExecReadOnly = true;
            this.tbxSrcBillNo.Location = new Point(712, 52);
            this.tbxSrcBillNo.Name = "tbxSrcBillNo";
            this.tbxSrcBillNo.PasswordChar = '\0';
            this.tbxSrcBillNo.ReadOnly = true;
            this.tbxSrcBillNo.ReadOnlyEx = true;
            this.tbxSrcBillNo.Size = new Size(320, 21);
            this.tbxSrcBillNo.TabIndex = 203;
            this.tbxSrcBillNo.Title = "源单号";
            this.tbxSrcBillNo.TitleForeColor = Color.Black;
            this.tbxSrcBillNo.BottonClick += new xzBottonEventHandler(this.tbxSrcBillNo_BottonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.panel3.BackColor = SystemColors.Window;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Location = new Point(19, 324);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(691, 21);
            this.panel3.TabIndex = 214;
            // 
            // panel21
            // 
            this.panel21.BackColor = SystemColors.Control;
            this.panel21.BorderStyle = BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.label5);
            this.panel21.Location = new Point(19, 94);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(691, 21);
            this.panel21.TabIndex = 212;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = SystemColors.Control;
            this.label5.ForeColor = Color.Blue;
            this.label5.Location = new Point(2, 2);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "生产工艺书";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new Point(712, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(320, 21);
            this.panel1.TabIndex = 209;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = SystemColors.Control;
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "成本细节";
            // 
            // gdftDetail
            // 
            this.gdftDetail.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.gdftDetail.BorderStyle = BorderStyle.FixedSingle;
            footFormatDetail.Alignment = StringAlignment.Near;
            footFormatDetail.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            footFormatDetail.LineAlignment = StringAlignment.Near;
            footFormatDetail.Trimming = StringTrimming.Character;
            this.gdftDetail.FootStringFormat = footFormatDetail;
            this.gdftDetail.Location = new Point(19, 288);
            this.gdftDetail.Name = "gdftDetail";
            this.gdftDetail.Size = new Size(691, 35);
            this.gdftDetail.TabIndex = 205;
            // 
            // gdftDetailCost
            // 
            this.gdftDetailCost.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gdftDetailCost.BorderStyle = BorderStyle.FixedSingle;
            footFormatDetailCost.Alignment = StringAlignment.Near;
            footFormatDetailCost.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            footFormatDetailCost.LineAlignment = StringAlignment.Near;
            footFormatDetailCost.Trimming = StringTrimming.Character;
            this.gdftDetailCost.FootStringFormat = footFormatDetailCost;
            this.gdftDetailCost.Location = new Point(712, 288);
            this.gdftDetailCost.Name = "gdftDetailCost";
            this.gdftDetailCost.Size = new Size(320, 35);
            this.gdftDetailCost.TabIndex = 204;
            // 
            // tbxAreaNumber
            // 
            this.tbxAreaNumber.AutoPopup = false;
            this.tbxAreaNumber.BackColor = Color.Transparent;
            this.tbxAreaNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbxAreaNumber.BorderStyleEx = (xzEditStyle)0;
            this.tbxAreaNumber.BottonImage = null;
            this.tbxAreaNumber.BottonStyle = (BottonStyles)0;
            this.tbxAreaNumber.BottonVisible = false;
            this.tbxAreaNumber.DataFieldName = "AreaNumber";
            this.tbxAreaNumber.DataSource = this.MasterSource;
            this.tbxAreaNumber.DecimalDigits = 3;
            this.tbxAreaNumber.EditTextMode = (xzTextEditTextMode)1;
            this.tbxAreaNumber.isChangeExecReadOnly = true;
            this.tbxAreaNumber.Location = new Point(390, 32);
            this.tbxAreaNumber.Name = "tbxAreaNumber";
            this.tbxAreaNumber.PasswordChar = '\0';
            this.tbxAreaNumber.ReadOnly = true;
            this.tbxAreaNumber.ReadOnlyEx = true;
            this.tbxAreaNumber.Size = new Size(107, 21);
            this.tbxAreaNumber.TabIndex = 200;
            this.tbxAreaNumber.TextAlign = HorizontalAlignment.Right;
            this.tbxAreaNumber.Title = "生产亩数";
            this.tbxAreaNumber.TitleForeColor = Color.Black;
            // 
            // tbxProduct
            // 
            this.tbxProduct.BackColor = Color.Transparent;
            this.tbxProduct.BorderStyle = BorderStyle.FixedSingle;
            this.tbxProduct.BorderStyleEx = (xzEditStyle)0;
            this.tbxProduct.BottonImage = null;
            this.tbxProduct.BottonStyle = (BottonStyles)1;
            this.tbxProduct.DataFieldName = "ProductName";
            this.tbxProduct.DataSource = this.MasterSource;
            this.tbxProduct.isChangeExecReadOnly = true;
            this.tbxProduct.Location = new Point(147, 32);
            this.tbxProduct.Name = "tbxProduct";
            this.tbxProduct.PasswordChar = '\0';
            this.tbxProduct.ReadOnly = true;
            this.tbxProduct.ReadOnlyEx = true;
            this.tbxProduct.Size = new Size(120, 21);
            this.tbxProduct.TabIndex = 7;
            this.tbxProduct.Title = "产品";
            this.tbxProduct.TitleForeColor = Color.Black;
            // 
            // tbxPlanSumMoney
            // 
            this.tbxPlanSumMoney.AutoPopup = false;
            this.tbxPlanSumMoney.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxPlanSumMoney.BackColor = Color.Transparent;
            this.tbxPlanSumMoney.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPlanSumMoney.BorderStyleEx = (xzEditStyle)0;
            this.tbxPlanSumMoney.BottonImage = null;
            this.tbxPlanSumMoney.BottonStyle = (BottonStyles)1;
            this.tbxPlanSumMoney.BottonVisible = false;
            this.tbxPlanSumMoney.DataFieldName = "PlanSumMoney";
            this.tbxPlanSumMoney.DataSource = this.MasterSource;
            this.tbxPlanSumMoney.DecimalDigits = 3;
            this.tbxPlanSumMoney.isChangeExecReadOnly = true;
            this.tbxPlanSumMoney.Location = new Point(19, 72);
            this.tbxPlanSumMoney.Name = "tbxPlanSumMoney";
            this.tbxPlanSumMoney.PasswordChar = '\0';
            this.tbxPlanSumMoney.ReadOnly = true;
            this.tbxPlanSumMoney.ReadOnlyEx = true;
            this.tbxPlanSumMoney.Size = new Size(174, 21);
            this.tbxPlanSumMoney.TabIndex = 197;
            this.tbxPlanSumMoney.TextAlign = HorizontalAlignment.Right;
            this.tbxPlanSumMoney.Title = "预计总成本";
            this.tbxPlanSumMoney.TitleForeColor = Color.Red;
            // 
            // tbxFarmFacility
            // 
            this.tbxFarmFacility.BackColor = Color.Transparent;
            this.tbxFarmFacility.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFarmFacility.BorderStyleEx = (xzEditStyle)0;
            this.tbxFarmFacility.BottonImage = null;
            this.tbxFarmFacility.BottonStyle = (BottonStyles)1;
            this.tbxFarmFacility.DataFieldName = "FarmFacilityName";
            this.tbxFarmFacility.DataSource = this.MasterSource;
            this.tbxFarmFacility.isChangeExecReadOnly = true;
            this.tbxFarmFacility.Location = new Point(218, 114);
            this.tbxFarmFacility.Name = "tbxFarmFacility";
            this.tbxFarmFacility.PasswordChar = '\0';
            this.tbxFarmFacility.ReadOnly = true;
            this.tbxFarmFacility.ReadOnlyEx = true;
            this.tbxFarmFacility.Size = new Size(177, 21);
            this.tbxFarmFacility.TabIndex = 194;
            this.tbxFarmFacility.Title = "农田设施";
            this.tbxFarmFacility.TitleForeColor = Color.Black;
            // 
            // tbxFarmType
            // 
            this.tbxFarmType.BackColor = Color.Transparent;
            this.tbxFarmType.BorderStyle = BorderStyle.FixedSingle;
            this.tbxFarmType.BorderStyleEx = (xzEditStyle)0;
            this.tbxFarmType.BottonImage = null;
            this.tbxFarmType.BottonStyle = (BottonStyles)1;
            this.tbxFarmType.DataFieldName = "FarmTypeName";
            this.tbxFarmType.DataSource = this.MasterSource;
            this.tbxFarmType.isChangeExecReadOnly = true;
            this.tbxFarmType.Location = new Point(19, 114);
            this.tbxFarmType.Name = "tbxFarmType";
            this.tbxFarmType.PasswordChar = '\0';
            this.tbxFarmType.ReadOnly = true;
            this.tbxFarmType.ReadOnlyEx = true;
            this.tbxFarmType.Size = new Size(200, 21);
            this.tbxFarmType.TabIndex = 193;
            this.tbxFarmType.Title = "种植方式";
            this.tbxFarmType.TitleForeColor = Color.Black;
            // 
            // tbxSrcBillSort
            // 
            this.tbxSrcBillSort.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxSrcBillSort.BackColor = Color.Transparent;
            this.tbxSrcBillSort.BorderStyle = BorderStyle.FixedSingle;
            this.tbxSrcBillSort.BorderStyleEx = (xzEditStyle)0;
            this.tbxSrcBillSort.BottonImage = null;
            this.tbxSrcBillSort.BottonStyle = (BottonStyles)1;
            this.tbxSrcBillSort.DataFieldName = "SrcBillSortName";
            this.tbxSrcBillSort.DataSource = this.MasterSource;
            this.tbxSrcBillSort.isChangeExecReadOnly = true;
            this.tbxSrcBillSort.Location = new Point(712, 32);
            this.tbxSrcBillSort.Name = "tbxSrcBillSort";
            this.tbxSrcBillSort.PasswordChar = '\0';
            this.tbxSrcBillSort.ReadOnly = true;
            this.tbxSrcBillSort.ReadOnlyEx = true;
            this.tbxSrcBillSort.Size = new Size(320, 21);
            this.tbxSrcBillSort.TabIndex = 187;
            this.tbxSrcBillSort.Title = "源单类别";
            this.tbxSrcBillSort.TitleForeColor = Color.Black;
            this.tbxSrcBillSort.TextBoxListChanged += new xzTextBoxListChangedEventHandler(this.tbxSrcBillSort_TextBoxListChanged);
            // 
            // gdDetailCost
            // 
            this.gdDetailCost.AllowUserToAddRows = false;
            this.gdDetailCost.AllowUserToDeleteRows = false;
            this.gdDetailCost.AllowUserToOrderColumns = true;
            this.gdDetailCost.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gdDetailCost.AutoCreateRowNo = true;
            this.gdDetailCost.AutoMenuStrip = true;
            this.gdDetailCost.BackgroundColor = SystemColors.Window;
            this.gdDetailCost.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            headerStyleCost.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyleCost.BackColor = SystemColors.Control;
            headerStyleCost.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyleCost.ForeColor = Color.Red;
            headerStyleCost.SelectionBackColor = SystemColors.Highlight;
            headerStyleCost.SelectionForeColor = SystemColors.HighlightText;
            headerStyleCost.WrapMode = DataGridViewTriState.True;
            this.gdDetailCost.ColumnHeadersDefaultCellStyle = headerStyleCost;
            this.gdDetailCost.ColumnHeadersHeight = 42;
            this.gdDetailCost.ContextMenuStrip = this.mspDetialCost;
            cellStyleCost.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyleCost.BackColor = SystemColors.Window;
            cellStyleCost.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyleCost.ForeColor = SystemColors.ControlText;
            cellStyleCost.SelectionBackColor = SystemColors.Highlight;
            cellStyleCost.SelectionForeColor = SystemColors.HighlightText;
            cellStyleCost.WrapMode = DataGridViewTriState.False;
            this.gdDetailCost.DefaultCellStyle = cellStyleCost;
            this.gdDetailCost.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.gdDetailCost.FirstHeaderHeight = 18;
            this.gdDetailCost.GridColor = SystemColors.MenuText;
            this.gdDetailCost.GridFoot = this.gdftDetailCost;
            this.gdDetailCost.ImeMode = ImeMode.NoControl;
            this.gdDetailCost.Location = new Point(712, 114);
            this.gdDetailCost.MultiHeaders = true;
            this.gdDetailCost.Name = "gdDetailCost";
            this.gdDetailCost.ReadOnly = true;
            this.gdDetailCost.ReadOnlyEx = true;
            this.gdDetailCost.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyleCost.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyleCost.BackColor = SystemColors.Control;
            rowHeaderStyleCost.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyleCost.ForeColor = SystemColors.WindowText;
            rowHeaderStyleCost.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyleCost.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyleCost.WrapMode = DataGridViewTriState.True;
            this.gdDetailCost.RowHeadersDefaultCellStyle = rowHeaderStyleCost;
            this.gdDetailCost.RowTemplate.Height = 23;
            this.gdDetailCost.ScrollBars = ScrollBars.Vertical;
            this.gdDetailCost.Size = new Size(320, 175);
            this.gdDetailCost.TabIndex = 186;
            this.gdDetailCost.CellEndEdit += new DataGridViewCellEventHandler(this.gdDetailCost_CellEndEdit);
            this.gdDetailCost.CellButtonEvent += new xzCellButtonEventHandler(this.gdDetailCost_CellButtonEvent);
            // 
            // mspDetialCost
            // 
            this.mspDetialCost.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.mspDetialCost.Name = "mspDetial";
            this.mspDetialCost.Size = new Size(119, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(118, 22);
            this.toolStripMenuItem1.Text = "聚合运算";
            this.toolStripMenuItem1.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(118, 22);
            this.toolStripMenuItem2.Text = "相关处理";
            this.toolStripMenuItem2.Visible = false;
            // 
            // gdDetail
            // 
            this.gdDetail.AllowUserToAddRows = false;
            this.gdDetail.AllowUserToDeleteRows = false;
            this.gdDetail.AllowUserToOrderColumns = true;
            this.gdDetail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.gdDetail.AutoCreateRowNo = true;
            this.gdDetail.AutoMenuStrip = true;
            this.gdDetail.BackgroundColor = SystemColors.Window;
            this.gdDetail.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            headerStyleDetail.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyleDetail.BackColor = SystemColors.Control;
            headerStyleDetail.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyleDetail.ForeColor = Color.Black;
            headerStyleDetail.SelectionBackColor = SystemColors.Highlight;
            headerStyleDetail.SelectionForeColor = SystemColors.HighlightText;
            headerStyleDetail.WrapMode = DataGridViewTriState.True;
            this.gdDetail.ColumnHeadersDefaultCellStyle = headerStyleDetail;
            this.gdDetail.ColumnHeadersHeight = 42;
            this.gdDetail.ContextMenuStrip = this.mspDetial;
            cellStyleDetail.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyleDetail.BackColor = SystemColors.Window;
            cellStyleDetail.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyleDetail.ForeColor = SystemColors.ControlText;
            cellStyleDetail.SelectionBackColor = SystemColors.Highlight;
            cellStyleDetail.SelectionForeColor = SystemColors.HighlightText;
            cellStyleDetail.WrapMode = DataGridViewTriState.False;
            this.gdDetail.DefaultCellStyle = cellStyleDetail;
            this.gdDetail.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.gdDetail.FirstHeaderHeight = 18;
            this.gdDetail.GridColor = SystemColors.MenuText;
            this.gdDetail.GridFoot = this.gdftDetail;
            this.gdDetail.ImeMode = ImeMode.NoControl;
            this.gdDetail.Location = new Point(19, 156);
            this.gdDetail.MultiHeaders = true;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.ReadOnly = true;
            this.gdDetail.ReadOnlyEx = true;
            this.gdDetail.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyleDetail.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyleDetail.BackColor = SystemColors.Control;
            rowHeaderStyleDetail.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyleDetail.ForeColor = SystemColors.WindowText;
            rowHeaderStyleDetail.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyleDetail.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyleDetail.WrapMode = DataGridViewTriState.True;
            this.gdDetail.RowHeadersDefaultCellStyle = rowHeaderStyleDetail;
            this.gdDetail.RowTemplate.Height = 23;
            this.gdDetail.ScrollBars = ScrollBars.Horizontal;
            this.gdDetail.Size = new Size(691, 133);
            this.gdDetail.TabIndex = 9;
            this.gdDetail.CellEndEdit += new DataGridViewCellEventHandler(this.gdDetail_CellEndEdit);
            this.gdDetail.CellButtonEvent += new xzCellButtonEventHandler(this.gdDetail_CellButtonEvent);
            this.gdDetail.CellContentClick += new DataGridViewCellEventHandler(this.gdDetail_CellContentClick);
            // 
            // mspDetial
            // 
            this.mspDetial.Items.AddRange(new ToolStripItem[] {
            this.muiAggregate,
            this.muiAbortDeal});
            this.mspDetial.Name = "mspDetial";
            this.mspDetial.Size = new Size(119, 48);
            // 
            // muiAggregate
            // 
            this.muiAggregate.Name = "muiAggregate";
            this.muiAggregate.Size = new Size(118, 22);
            this.muiAggregate.Text = "聚合运算";
            this.muiAggregate.Visible = false;
            // 
            // muiAbortDeal
            // 
            this.muiAbortDeal.Name = "muiAbortDeal";
            this.muiAbortDeal.Size = new Size(118, 22);
            this.muiAbortDeal.Text = "相关处理";
            this.muiAbortDeal.Visible = false;
            // 
            // tbxDept
            // 
            this.tbxDept.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbxDept.BackColor = Color.Transparent;
            this.tbxDept.BorderStyle = BorderStyle.FixedSingle;
            this.tbxDept.BorderStyleEx = (xzEditStyle)0;
            this.tbxDept.BottonImage = null;
            this.tbxDept.BottonStyle = (BottonStyles)1;
            this.tbxDept.DataFieldName = "DeptName";
            this.tbxDept.DataSource = this.MasterSource;
            this.tbxDept.isChangeExecReadOnly = true;
            this.tbxDept.Location = new Point(712, 324);
            this.tbxDept.Name = "tbxDept";
            this.tbxDept.PasswordChar = '\0';
            this.tbxDept.ReadOnly = true;
            this.tbxDept.ReadOnlyEx = true;
            this.tbxDept.Size = new Size(152, 21);
            this.tbxDept.TabIndex = 10;
            this.tbxDept.Title = "部门";
            this.tbxDept.TitleForeColor = Color.Black;
            this.tbxDept.BottonClick += new xzBottonEventHandler(this.tbxDept_BottonClick);
            // 
            // tbxShop
            // 
            this.tbxShop.BackColor = Color.Transparent;
            this.tbxShop.BorderStyle = BorderStyle.FixedSingle;
            this.tbxShop.BorderStyleEx = (xzEditStyle)0;
            this.tbxShop.BottonImage = null;
            this.tbxShop.BottonStyle = (BottonStyles)1;
            this.tbxShop.DataFieldName = "ShopName";
            this.tbxShop.DataSource = this.MasterSource;
            this.tbxShop.isChangeExecReadOnly = true;
            this.tbxShop.Location = new Point(19, 32);
            this.tbxShop.Name = "tbxShop";
            this.tbxShop.PasswordChar = '\0';
            this.tbxShop.ReadOnly = true;
            this.tbxShop.ReadOnlyEx = true;
            this.tbxShop.Size = new Size(129, 21);
            this.tbxShop.TabIndex = 1;
            this.tbxShop.Title = "基地";
            this.tbxShop.TitleForeColor = Color.Black;
            this.tbxShop.BottonClick += new xzBottonEventHandler(this.tbxCopartner_BottonClick);
            // 
            // tbxTheDate
            // 
            this.tbxTheDate.BackColor = SystemColors.ActiveCaptionText;
            this.tbxTheDate.BorderStyle = BorderStyle.FixedSingle;
            this.tbxTheDate.BorderStyleEx = (xzEditStyle)0;
            this.tbxTheDate.CalendarStyles = (xzCalendarStyles)2;
            this.tbxTheDate.DataFieldName = "TheDate";
            this.tbxTheDate.DataSource = this.MasterSource;
            this.tbxTheDate.isChangeExecReadOnly = true;
            this.tbxTheDate.Location = new Point(572, 52);
            this.tbxTheDate.Name = "tbxTheDate";
            this.tbxTheDate.ReadOnly = true;
            this.tbxTheDate.ReadOnlyEx = true;
            this.tbxTheDate.Size = new Size(138, 21);
            this.tbxTheDate.TabIndex = 2;
            this.tbxTheDate.Title = "开始日期";
            this.tbxTheDate.TitleForeColor = Color.Black;
            // 
            // tbxRemark
            // 
            this.tbxRemark.AutoPopup = false;
            this.tbxRemark.BackColor = Color.Transparent;
            this.tbxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.tbxRemark.BorderStyleEx = (xzEditStyle)0;
            this.tbxRemark.BottonImage = null;
            this.tbxRemark.BottonStyle = (BottonStyles)0;
            this.tbxRemark.BottonVisible = false;
            this.tbxRemark.DataFieldName = "Remark";
            this.tbxRemark.DataSource = this.MasterSource;
            this.tbxRemark.isChangeExecReadOnly = true;
            this.tbxRemark.Location = new Point(19, 134);
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.PasswordChar = '\0';
            this.tbxRemark.ReadOnly = true;
            this.tbxRemark.ReadOnlyEx = true;
            this.tbxRemark.Size = new Size(691, 21);
            this.tbxRemark.TabIndex = 8;
            this.tbxRemark.Title = "备注";
            this.tbxRemark.TitleForeColor = Color.Black;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Location = new Point(712, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(320, 61);
            this.panel2.TabIndex = 215;
            // 
            // tbxPlanAreaNumber
            // 
            this.tbxPlanAreaNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxPlanAreaNumber.AutoPopup = false;
            this.tbxPlanAreaNumber.AutoReadOnly = (xzAutoReadOnly)1;
            this.tbxPlanAreaNumber.BackColor = Color.Transparent;
            this.tbxPlanAreaNumber.BorderStyleEx = (xzEditStyle)1;
            this.tbxPlanAreaNumber.BottonImage = null;
            this.tbxPlanAreaNumber.BottonStyle = (BottonStyles)0;
            this.tbxPlanAreaNumber.BottonVisible = false;
            this.tbxPlanAreaNumber.DataFieldName = "PlanAreaNumber";
            this.tbxPlanAreaNumber.DataSource = this.MasterSource;
            this.tbxPlanAreaNumber.DecimalDigits = 3;
            this.tbxPlanAreaNumber.EditTextMode = (xzTextEditTextMode)1;
            this.tbxPlanAreaNumber.isChangeExecReadOnly = true;
            this.tbxPlanAreaNumber.Location = new Point(712, 13);
            this.tbxPlanAreaNumber.Name = "tbxPlanAreaNumber";
            this.tbxPlanAreaNumber.PasswordChar = '\0';
            this.tbxPlanAreaNumber.ReadOnly = true;
            this.tbxPlanAreaNumber.ReadOnlyEx = true;
            this.tbxPlanAreaNumber.Size = new Size(122, 21);
            this.tbxPlanAreaNumber.TabIndex = 6;
            this.tbxPlanAreaNumber.Title = "计划亩数:";
            this.tbxPlanAreaNumber.TitleForeColor = Color.Red;
            // 
            // btnBargainCode
            // 
            this.btnBargainCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBargainCode.AutoReadOnly = (xzAutoReadOnly)1;
            this.btnBargainCode.BackColor = Color.Transparent;
            this.btnBargainCode.BorderStyleEx = (xzEditStyle)1;
            this.btnBargainCode.BottonImage = null;
            this.btnBargainCode.BottonStyle = (BottonStyles)0;
            this.btnBargainCode.BottonVisible = false;
            this.btnBargainCode.DataFieldName = "BillNo";
            this.btnBargainCode.DataSource = this.MasterSource;
            this.btnBargainCode.isChangeExecReadOnly = true;
            this.btnBargainCode.Location = new Point(830, 14);
            this.btnBargainCode.Name = "btnBargainCode";
            this.btnBargainCode.PasswordChar = '\0';
            this.btnBargainCode.ReadOnly = true;
            this.btnBargainCode.ReadOnlyEx = true;
            this.btnBargainCode.Size = new Size(201, 21);
            this.btnBargainCode.TabIndex = 31;
            this.btnBargainCode.Title = "单据号:";
            this.btnBargainCode.TitleForeColor = Color.Red;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Location = new Point(363, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(347, 21);
            this.panel4.TabIndex = 243;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Location = new Point(363, 72);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(347, 21);
            this.panel5.TabIndex = 244;
            // 
            // plEnrol
            // 
            this.plEnrol.BackColor = SystemColors.ButtonFace;
            this.plEnrol.BorderStyle = BorderStyle.FixedSingle;
            this.plEnrol.Controls.Add(this.tabContral);
            this.plEnrol.Controls.Add(this.bdgDetail);
            this.plEnrol.Controls.Add(this.MainBoardInfo);
            this.plEnrol.Location = new Point(66, 15);
            this.plEnrol.Name = "plEnrol";
            this.plEnrol.Size = new Size(1073, 529);
            this.plEnrol.TabIndex = 33;
            // 
            // tabContral
            // 
            this.tabContral.Alignment = TabAlignment.Bottom;
            this.tabContral.Controls.Add(this.tabInfo);
            this.tabContral.Dock = DockStyle.Fill;
            this.tabContral.Location = new Point(0, 25);
            this.tabContral.Name = "tabContral";
            this.tabContral.SelectedIndex = 0;
            this.tabContral.Size = new Size(1071, 396);
            this.tabContral.TabIndex = 112;
            // 
            // tabInfo
            // 
            this.tabInfo.AutoScroll = true;
            this.tabInfo.BackColor = SystemColors.ButtonShadow;
            this.tabInfo.BorderStyle = BorderStyle.Fixed3D;
            this.tabInfo.Controls.Add(this.Editor);
            this.tabInfo.Location = new Point(4, 4);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new Padding(3);
            this.tabInfo.Size = new Size(1063, 371);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "主要细节";
            // 
            // bdgDetail
            // 
            this.bdgDetail.GripStyle = ToolStripGripStyle.Hidden;
            this.bdgDetail.Items.AddRange(new ToolStripItem[] {
            this.btnClose,
            this.btnAutoSize,
            this.btnHistory,
            this.btnApprove,
            this.toolStripSeparator2,
            this.btnProduceStandard,
            this.tlbInclude,
            this.tbxSplitPlan,
            this.btnPlantView,
            this.toolStripLabel1});
            this.bdgDetail.Location = new Point(0, 0);
            this.bdgDetail.Name = "bdgDetail";
            this.bdgDetail.Padding = new Padding(0);
            this.bdgDetail.Size = new Size(1071, 25);
            this.bdgDetail.TabIndex = 30;
            this.bdgDetail.Text = "xzBindingNavigator1";
            this.bdgDetail.MouseDown += new MouseEventHandler(this.bdgDetail_MouseDown);
            this.bdgDetail.MouseMove += new MouseEventHandler(this.bdgDetail_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = global::AlroVo.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(23, 22);
            this.btnClose.Text = "关闭";
            // 
            // btnHistory
            // 
            this.btnHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnHistory.Image = global::AlroVo.Properties.Resources.History;
            this.btnHistory.ImageTransparentColor = Color.Magenta;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new Size(23, 22);
            this.btnHistory.Text = "历史记录";
            this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnApprove.Image = global::AlroVo.Properties.Resources.ApproveFlow;
            this.btnApprove.ImageTransparentColor = Color.Magenta;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new Size(23, 22);
            this.btnApprove.Text = "审批流程";
            this.btnApprove.Click += new EventHandler(this.btnApprove_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnProduceStandard
            // 
            this.btnProduceStandard.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnProduceStandard.Image = global::AlroVo.Properties.Resources.ListNo;
            this.btnProduceStandard.ImageTransparentColor = Color.Magenta;
            this.btnProduceStandard.Name = "btnProduceStandard";
            this.btnProduceStandard.Size = new Size(23, 22);
            this.btnProduceStandard.Text = "生产指导书";
            this.btnProduceStandard.ToolTipText = "生产指导书";
            this.btnProduceStandard.Click += new EventHandler(this.btnProduceStandard_Click);
            // 
            // tlbInclude
            // 
            this.tlbInclude.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlbInclude.Image = global::AlroVo.Properties.Resources.File2;
            this.tlbInclude.ImageTransparentColor = Color.Magenta;
            this.tlbInclude.Name = "tlbInclude";
            this.tlbInclude.Size = new Size(23, 22);
            this.tlbInclude.Text = "包含内部调拨";
            this.tlbInclude.Visible = true;
            this.tlbInclude.Click += new EventHandler(this.tlbInclude_Click);
            // 
            // tbxSplitPlan
            // 
            this.tbxSplitPlan.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbxSplitPlan.Image = global::AlroVo.Properties.Resources.Invoice;
            this.tbxSplitPlan.ImageTransparentColor = Color.Magenta;
            this.tbxSplitPlan.Name = "tbxSplitPlan";
            this.tbxSplitPlan.Size = new Size(23, 22);
            this.tbxSplitPlan.Text = "拆分指令单";
            this.tbxSplitPlan.Visible = true;
            this.tbxSplitPlan.Click += new EventHandler(this.tbxSplitPlan_Click);
            // 
            // btnPlantView
            // 
            this.btnPlantView.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPlantView.Image = global::AlroVo.Properties.Resources.BillRubric;
            this.btnPlantView.ImageTransparentColor = Color.Magenta;
            this.btnPlantView.Name = "btnPlantView";
            this.btnPlantView.Size = new Size(23, 22);
            this.btnPlantView.Text = "查看种植亩数";
            this.btnPlantView.Click += new EventHandler(this.btnPlantView_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(299, 22);
            this.toolStripLabel1.Text = "以下数量,成本,单价,金额皆为产品在档案中的基本单位";
            // 
            // MainBoardInfo
            // 
            this.MainBoardInfo.Dock = DockStyle.Bottom;
            this.MainBoardInfo.Location = new Point(0, 421);
            this.MainBoardInfo.Name = "MainBoardInfo";
            this.MainBoardInfo.Size = new Size(1071, 106);
            this.MainBoardInfo.StaterName = "StaterName";
            this.MainBoardInfo.TabIndex = 165;
            // 
            // dlgApproveFlow
            // 
            this.dlgApproveFlow.DataSource = this.MasterSource;
            this.dlgApproveFlow.DefaultObject = null;
            this.dlgApproveFlow.DialogText = "编辑";
            this.dlgApproveFlow.RestrictInput = 0;
            this.dlgApproveFlow.StrParam = null;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "File.ico");
            this.imageList.Images.SetKeyName(1, "销售订单.bmp");
            this.imageList.Images.SetKeyName(2, "销售发票.bmp");
            // 
            // DetailSource
            // 
            this.DetailSource.DetailKeyColumn = null;
            this.DetailSource.MasterKeyColumn = null;
            // 
            // DetailSourceCost
            // 
            this.DetailSourceCost.DetailKeyColumn = null;
            this.DetailSourceCost.MasterKeyColumn = null;
            this.DetailSourceCost.SourceMenu += new xzSourceMenuEventHandler(this.DetailSourceCost_SourceMenu);
            // 
            // dlgProduceStandard
            // 
            this.dlgProduceStandard.DataSource = this.MasterSource;
            this.dlgProduceStandard.DefaultObject = null;
            this.dlgProduceStandard.DialogText = "编辑";
            this.dlgProduceStandard.RestrictInput = 0;
            this.dlgProduceStandard.StrParam = null;
            // 
            // dlgProducePlan
            // 
            this.dlgProducePlan.DataSource = this.MasterSource;
            this.dlgProducePlan.DefaultObject = null;
            this.dlgProducePlan.DialogText = "编辑";
            this.dlgProducePlan.RestrictInput = 0;
            this.dlgProducePlan.StrParam = null;
            // 
            // dlgProduceFlow
            // 
            this.dlgProduceFlow.DataSource = this.DetailSource;
            this.dlgProduceFlow.DefaultObject = null;
            this.dlgProduceFlow.DialogText = "编辑";
            this.dlgProduceFlow.RestrictInput = 0;
            this.dlgProduceFlow.StrParam = null;
            // 
            // dlgProduceCost
            // 
            this.dlgProduceCost.DataSource = this.DetailSource;
            this.dlgProduceCost.DefaultObject = null;
            this.dlgProduceCost.DialogText = "编辑";
            this.dlgProduceCost.RestrictInput = 0;
            this.dlgProduceCost.StrParam = null;
            // 
            // dlgDefaultProductCost
            // 
            this.dlgDefaultProductCost.DataSource = this.DetailSourceCost;
            this.dlgDefaultProductCost.DefaultObject = null;
            this.dlgDefaultProductCost.DialogText = "编辑";
            this.dlgDefaultProductCost.RestrictInput = 0;
            this.dlgDefaultProductCost.StrParam = null;
            // 
            // dlgPlantView
            // 
            this.dlgPlantView.DataSource = this.DetailSource;
            this.dlgPlantView.DefaultObject = null;
            this.dlgPlantView.DialogText = "编辑";
            this.dlgPlantView.RestrictInput = 0;
            this.dlgPlantView.StrParam = null;
            // 
            // uiProducePlan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Controls.Add(this.plEnrol);
            this.Controls.Add(this.MainBoard);
            this.Name = "uiProducePlan";
            this.Size = new Size(1202, 599);
            ((ISupportInitialize)(this.MasterSource)).EndInit();
            this.Editor.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.gdDetailCost)).EndInit();
            this.mspDetialCost.ResumeLayout(false);
            ((ISupportInitialize)(this.gdDetail)).EndInit();
            this.mspDetial.ResumeLayout(false);
            this.plEnrol.ResumeLayout(false);
            this.plEnrol.PerformLayout();
            this.tabContral.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.bdgDetail.ResumeLayout(false);
            this.bdgDetail.PerformLayout();
            ((ISupportInitialize)(this.DetailSource)).EndInit();
            ((ISupportInitialize)(this.DetailSourceCost)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
