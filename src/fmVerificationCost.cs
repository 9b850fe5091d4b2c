/*
 * Shows a fixed-size split dialog whose two radio buttons choose the rule kept in
 * VerificationSort. Both buttons share one CheckedChanged handler. The confirm and close buttons
 * return OK and Cancel, so a caller reads VerificationSort after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XzzLibrary.Source;

namespace AlroVo
{
    public class fmVerificationCost : Form
    {
        xzEditor Editor;

        public xzTextBoxCalendar tbxTheDate;
        public xzTextBox tbxRemark;
        private Button btnClose;
        public Button btnExec;
        public xzTextBox tbxBillNo;
        private GroupBox gbSplitRule;
        private RadioButton rbNumber;
        private RadioButton rbSumMoney;
        private ToolTip ttScale;
        /// <summary>
        /// Starts as ByNumber to match rbNumber being checked in InitializeComponent.
        /// </summary>
        public VerificationSort VerificationSort = VerificationSort.ByNumber;
        private IContainer components = null;
        public fmVerificationCost()
        {
            InitializeComponent();
            Initial();
        }

        public void Initial()
        {
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
        }

        private void tbxScale_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
        }

        private void rbPercent_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tbxScale_BottonClick(object sender, xzBottonEventEventArgs e)
        {
        }

        /// <summary>
        /// Runs for both radio buttons, so one switch raises it twice. Reading both Checked states
        /// instead of the sender makes either call leave the same value, and if neither button is
        /// checked the value stays as it was.
        /// </summary>
        private void rbNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNumber.Checked)
            {
                this.VerificationSort = VerificationSort.ByNumber;
            }
            if (rbSumMoney.Checked)
            {
                this.VerificationSort = VerificationSort.BySumMoney;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Editor = new xzEditor(this.components);
            this.gbSplitRule = new GroupBox();
            this.rbSumMoney = new RadioButton();
            this.rbNumber = new RadioButton();
            this.tbxTheDate = new xzTextBoxCalendar();
            this.tbxRemark = new xzTextBox();
            this.btnClose = new Button();
            this.btnExec = new Button();
            this.tbxBillNo = new xzTextBox();
            this.ttScale = new ToolTip(this.components);
            this.Editor.SuspendLayout();
            this.gbSplitRule.SuspendLayout();
            base.SuspendLayout();
            this.Editor.BackColor = SystemColors.ButtonHighlight;
            this.Editor.BorderStyleEx = xzBorderStyle.VistaGlass;
            this.Editor.Caption = "";
            this.Editor.CaptionFont = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.Editor.Controls.Add(this.gbSplitRule);
            this.Editor.Controls.Add(this.tbxTheDate);
            this.Editor.Controls.Add(this.tbxRemark);
            this.Editor.Controls.Add(this.btnClose);
            this.Editor.Controls.Add(this.btnExec);
            this.Editor.Controls.Add(this.tbxBillNo);
            this.Editor.Dock = DockStyle.Fill;
            this.Editor.Location = new Point(0, 0);
            this.Editor.Name = "Editor";
            this.Editor.Size = new Size(392, 198);
            this.Editor.TabIndex = 16;
            this.gbSplitRule.Controls.Add(this.rbSumMoney);
            this.gbSplitRule.Controls.Add(this.rbNumber);
            this.gbSplitRule.Location = new Point(19, 100);
            this.gbSplitRule.Name = "gbSplitRule";
            this.gbSplitRule.Size = new Size(357, 45);
            this.gbSplitRule.TabIndex = 4;
            this.gbSplitRule.TabStop = false;
            this.gbSplitRule.Text = "分配规则";
            this.rbSumMoney.AutoSize = true;
            this.rbSumMoney.Location = new Point(219, 20);
            this.rbSumMoney.Name = "rbSumMoney";
            this.rbSumMoney.Size = new Size(59, 16);
            this.rbSumMoney.TabIndex = 1;
            this.rbSumMoney.Text = "按金额";
            this.rbSumMoney.UseVisualStyleBackColor = true;
            this.rbSumMoney.CheckedChanged += new EventHandler(this.rbNumber_CheckedChanged);
            this.rbNumber.AutoSize = true;
            this.rbNumber.Checked = true;
            this.rbNumber.Location = new Point(88, 20);
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Size = new Size(59, 16);
            this.rbNumber.TabIndex = 0;
            this.rbNumber.TabStop = true;
            this.rbNumber.Text = "按数量";
            this.rbNumber.UseVisualStyleBackColor = true;
            this.rbNumber.CheckedChanged += new EventHandler(this.rbNumber_CheckedChanged);
            this.tbxTheDate.AutoReadOnly = xzAutoReadOnly.StatusOrPostBill;
            this.tbxTheDate.BackColor = SystemColors.ActiveCaptionText;
            this.tbxTheDate.BorderStyle = BorderStyle.FixedSingle;
            this.tbxTheDate.BorderStyleEx = xzEditStyle.NoBorderless;
            this.tbxTheDate.CalendarStyles = xzCalendarStyles.Now;
            this.tbxTheDate.DataSource = null;
            this.tbxTheDate.EditText = "2007-2-9 16:03:59";
            this.tbxTheDate.isChangeExecReadOnly = true;
            this.tbxTheDate.Location = new Point(191, 34);
            this.tbxTheDate.Name = "tbxTheDate";
            this.tbxTheDate.ReadOnlyEx = true;
            this.tbxTheDate.Size = new Size(185, 21);
            this.tbxTheDate.TabIndex = 2;
            this.tbxTheDate.Title = "确认日期";
            this.tbxTheDate.TitleForeColor = SystemColors.ControlText;
            this.tbxRemark.AutoPopup = false;
            this.tbxRemark.AutoReadOnly = xzAutoReadOnly.StatusOrPostBill;
            this.tbxRemark.BackColor = Color.Transparent;
            this.tbxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.tbxRemark.BorderStyleEx = xzEditStyle.NoBorderless;
            this.tbxRemark.BottonImage = null;
            this.tbxRemark.BottonStyle = BottonStyles.DropdownList;
            this.tbxRemark.BottonVisible = false;
            this.tbxRemark.DataSource = null;
            this.tbxRemark.EditText = "";
            this.tbxRemark.isChangeExecReadOnly = true;
            this.tbxRemark.Location = new Point(19, 54);
            this.tbxRemark.Multiline = true;
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.PasswordChar = '\0';
            this.tbxRemark.ReadOnlyEx = true;
            this.tbxRemark.Size = new Size(357, 40);
            this.tbxRemark.TabIndex = 3;
            this.tbxRemark.Title = "摘要";
            this.tbxRemark.TitleForeColor = SystemColors.ControlText;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatStyle = FlatStyle.Popup;
            this.btnClose.Location = new Point(309, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(65, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnExec.FlatStyle = FlatStyle.Popup;
            this.btnExec.Location = new Point(238, 156);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new Size(65, 23);
            this.btnExec.TabIndex = 7;
            this.btnExec.Text = "确定";
            this.btnExec.DialogResult = DialogResult.OK;
            this.btnExec.UseVisualStyleBackColor = true;
            this.tbxBillNo.AutoReadOnly = xzAutoReadOnly.StatusOrPostBill;
            this.tbxBillNo.BackColor = Color.Transparent;
            this.tbxBillNo.BorderStyle = BorderStyle.FixedSingle;
            this.tbxBillNo.BorderStyleEx = xzEditStyle.NoBorderless;
            this.tbxBillNo.BottonImage = null;
            this.tbxBillNo.BottonStyle = BottonStyles.DropdownList;
            this.tbxBillNo.BottonVisible = false;
            this.tbxBillNo.DataSource = null;
            this.tbxBillNo.EditText = "";
            this.tbxBillNo.isChangeExecReadOnly = true;
            this.tbxBillNo.Location = new Point(19, 34);
            this.tbxBillNo.Name = "tbxBillNo";
            this.tbxBillNo.PasswordChar = '\0';
            this.tbxBillNo.ReadOnly = true;
            this.tbxBillNo.ReadOnlyEx = true;
            this.tbxBillNo.Size = new Size(173, 21);
            this.tbxBillNo.TabIndex = 0;
            this.tbxBillNo.Title = "单据号";
            this.tbxBillNo.TitleForeColor = Color.Red;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(392, 198);
            base.Controls.Add(this.Editor);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "fmVerificationCost";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "拆分";
            this.Editor.ResumeLayout(false);
            this.gbSplitRule.ResumeLayout(false);
            this.gbSplitRule.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
