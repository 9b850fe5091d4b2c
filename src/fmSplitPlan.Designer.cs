using System;
using System.Windows.Forms;
using System.Drawing;

using XzzLibrary.Source;
using System.ComponentModel;

namespace AlroVo
{
    partial class fmSplitPlan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Editor = new xzEditor(this.components);
            this.tbxScale = new xzTextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.gbSplitRule = new System.Windows.Forms.GroupBox();
            this.rbArea = new System.Windows.Forms.RadioButton();
            this.rbPercent = new System.Windows.Forms.RadioButton();
            this.tbxArea = new xzTextBox();
            this.tbxTheDate = new xzTextBoxCalendar();
            this.tbxRemark = new xzTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.tbxBillNo = new xzTextBox();
            this.ttScale = new System.Windows.Forms.ToolTip(this.components);
            this.Editor.SuspendLayout();
            this.gbSplitRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // Editor
            // 
            this.Editor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.FixedSmall;
            this.Editor.Caption = "";
            this.Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Editor.Controls.Add(this.tbxScale);
            this.Editor.Controls.Add(this.btnCheck);
            this.Editor.Controls.Add(this.gbSplitRule);
            this.Editor.Controls.Add(this.tbxArea);
            this.Editor.Controls.Add(this.tbxTheDate);
            this.Editor.Controls.Add(this.tbxRemark);
            this.Editor.Controls.Add(this.btnClose);
            this.Editor.Controls.Add(this.btnExec);
            this.Editor.Controls.Add(this.tbxBillNo);
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(0, 0);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(392, 226);
            this.Editor.TabIndex = 16;
            // 
            // tbxScale
            // 
            this.tbxScale.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.RowModel;
            this.tbxScale.BackColor = System.Drawing.Color.Transparent;
            this.tbxScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxScale.BorderStyleEx = XzzLibrary.Source.xzEditStyle.String;
            this.tbxScale.BottonImage = null;
            this.tbxScale.BottonStyle = XzzLibrary.Source.BottonStyles.NoBotton;
            this.tbxScale.BottonVisible = false;
            this.tbxScale.DataSource = null;
            this.tbxScale.EditText = "";
            this.tbxScale.isChangeExecReadOnly = true;
            this.tbxScale.Location = new System.Drawing.Point(19, 151);
            this.tbxScale.Name = "tbxScale";
            this.tbxScale.PasswordChar = '\0';
            this.tbxScale.ReadOnlyEx = true;
            this.tbxScale.Size = new System.Drawing.Size(282, 21);
            this.tbxScale.TabIndex = 5;
            this.tbxScale.Title = "比例";
            this.tbxScale.TitleForeColor = System.Drawing.Color.Black;
            this.ttScale.SetToolTip(this.tbxScale, "请按规范用分号(:)隔开输入\r\n如：\r\n百分比：20:30:50(和为100%)\r\n亩数：1000:3000:(和为右上文本框中的亩数)");
            this.tbxScale.TextBoxListChanged += new xzTextBoxListChangedEventHandler(this.tbxScale_TextBoxListChanged);
            // 
            // btnCheck
            // 
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheck.Location = new System.Drawing.Point(307, 151);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(65, 23);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "检查";
            this.ttScale.SetToolTip(this.btnCheck, "请按规范用分号(:)隔开输入\r\n如：\r\n百分比：20:30:50(和为100%)\r\n亩数：1000:3000:(和为右上文本框中的亩数)");
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // gbSplitRule
            // 
            this.gbSplitRule.Controls.Add(this.rbArea);
            this.gbSplitRule.Controls.Add(this.rbPercent);
            this.gbSplitRule.Location = new System.Drawing.Point(19, 100);
            this.gbSplitRule.Name = "gbSplitRule";
            this.gbSplitRule.Size = new System.Drawing.Size(357, 45);
            this.gbSplitRule.TabIndex = 4;
            this.gbSplitRule.TabStop = false;
            this.gbSplitRule.Text = "拆分规则";
            // 
            // rbArea
            // 
            this.rbArea.AutoSize = true;
            this.rbArea.Location = new System.Drawing.Point(219, 20);
            this.rbArea.Name = "rbArea";
            this.rbArea.Size = new System.Drawing.Size(47, 16);
            this.rbArea.TabIndex = 1;
            this.rbArea.Text = "亩数";
            this.rbArea.UseVisualStyleBackColor = true;
            this.rbArea.CheckedChanged += new System.EventHandler(this.rbPercent_CheckedChanged);
            // 
            // rbPercent
            // 
            this.rbPercent.AutoSize = true;
            this.rbPercent.Checked = true;
            this.rbPercent.Location = new System.Drawing.Point(88, 20);
            this.rbPercent.Name = "rbPercent";
            this.rbPercent.Size = new System.Drawing.Size(59, 16);
            this.rbPercent.TabIndex = 0;
            this.rbPercent.TabStop = true;
            this.rbPercent.Text = "百分比";
            this.rbPercent.UseVisualStyleBackColor = true;
            this.rbPercent.CheckedChanged += new System.EventHandler(this.rbPercent_CheckedChanged);
            // 
            // tbxArea
            // 
            this.tbxArea.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.RowModel;
            this.tbxArea.BackColor = System.Drawing.Color.Transparent;
            this.tbxArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxArea.BorderStyleEx = XzzLibrary.Source.xzEditStyle.String;
            this.tbxArea.BottonImage = null;
            this.tbxArea.BottonStyle = XzzLibrary.Source.BottonStyles.NoBotton;
            this.tbxArea.BottonVisible = false;
            this.tbxArea.DataSource = null;
            this.tbxArea.EditText = "";
            this.tbxArea.isChangeExecReadOnly = true;
            this.tbxArea.Location = new System.Drawing.Point(19, 34);
            this.tbxArea.Name = "tbxArea";
            this.tbxArea.PasswordChar = '\0';
            this.tbxArea.ReadOnly = true;
            this.tbxArea.ReadOnlyEx = true;
            this.tbxArea.Size = new System.Drawing.Size(173, 21);
            this.tbxArea.TabIndex = 1;
            this.tbxArea.Title = " 亩数 ";
            this.tbxArea.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxTheDate
            // 
            this.tbxTheDate.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.RowModel;
            this.tbxTheDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbxTheDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.String;
            this.tbxTheDate.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.DateWithoutTime;
            this.tbxTheDate.DataSource = null;
            this.tbxTheDate.EditText = "2007-2-9 16:03:59";
            this.tbxTheDate.isChangeExecReadOnly = true;
            this.tbxTheDate.Location = new System.Drawing.Point(191, 34);
            this.tbxTheDate.Name = "tbxTheDate";
            this.tbxTheDate.ReadOnlyEx = true;
            this.tbxTheDate.Size = new System.Drawing.Size(185, 21);
            this.tbxTheDate.TabIndex = 2;
            this.tbxTheDate.Title = "确认日期";
            this.tbxTheDate.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tbxRemark
            // 
            this.tbxRemark.AutoPopup = false;
            this.tbxRemark.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.RowModel;
            this.tbxRemark.BackColor = System.Drawing.Color.Transparent;
            this.tbxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRemark.BorderStyleEx = XzzLibrary.Source.xzEditStyle.String;
            this.tbxRemark.BottonImage = null;
            this.tbxRemark.BottonStyle = XzzLibrary.Source.BottonStyles.NoBotton;
            this.tbxRemark.BottonVisible = false;
            this.tbxRemark.DataSource = null;
            this.tbxRemark.EditText = "";
            this.tbxRemark.isChangeExecReadOnly = true;
            this.tbxRemark.Location = new System.Drawing.Point(19, 54);
            this.tbxRemark.Multiline = true;
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.PasswordChar = '\0';
            this.tbxRemark.ReadOnlyEx = true;
            this.tbxRemark.Size = new System.Drawing.Size(357, 40);
            this.tbxRemark.TabIndex = 3;
            this.tbxRemark.Title = "摘要";
            this.tbxRemark.TitleForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(90, 187);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnExec
            // 
            this.btnExec.Enabled = false;
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExec.Location = new System.Drawing.Point(19, 187);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(65, 23);
            this.btnExec.TabIndex = 7;
            this.btnExec.Text = "确定";
            this.btnExec.UseVisualStyleBackColor = true;
            // 
            // tbxBillNo
            // 
            this.tbxBillNo.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.RowModel;
            this.tbxBillNo.BackColor = System.Drawing.Color.Transparent;
            this.tbxBillNo.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Expression;
            this.tbxBillNo.BottonImage = null;
            this.tbxBillNo.BottonStyle = XzzLibrary.Source.BottonStyles.NoBotton;
            this.tbxBillNo.BottonVisible = false;
            this.tbxBillNo.DataSource = null;
            this.tbxBillNo.EditText = "";
            this.tbxBillNo.isChangeExecReadOnly = true;
            this.tbxBillNo.Location = new System.Drawing.Point(19, 12);
            this.tbxBillNo.Name = "tbxBillNo";
            this.tbxBillNo.PasswordChar = '\0';
            this.tbxBillNo.ReadOnly = true;
            this.tbxBillNo.ReadOnlyEx = true;
            this.tbxBillNo.Size = new System.Drawing.Size(173, 21);
            this.tbxBillNo.TabIndex = 0;
            this.tbxBillNo.Title = "单据号";
            this.tbxBillNo.TitleForeColor = System.Drawing.Color.Red;
            // 
            // fmSplitPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 226);
            this.Controls.Add(this.Editor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSplitPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拆分";
            this.Editor.ResumeLayout(false);
            this.gbSplitRule.ResumeLayout(false);
            this.gbSplitRule.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private xzEditor Editor;
        public xzTextBox tbxArea;
        public xzTextBoxCalendar tbxTheDate;
        public xzTextBox tbxRemark;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Button btnExec;
        public xzTextBox tbxBillNo;
        private System.Windows.Forms.GroupBox gbSplitRule;
        private System.Windows.Forms.RadioButton rbPercent;
        private System.Windows.Forms.RadioButton rbArea;
        public xzTextBox tbxScale;
        public System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ToolTip ttScale;
    }
}
