/*
 * Shows a dialog whose confirm button stores, in htPram, the name of what to generate for the
 * current Mode, and sets IsChecked. Mode is read only when the button is clicked, so callers set
 * it before the user confirms and read htPram key 0 and IsChecked afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XzzLibrary.Source;

namespace AlroVo
{
    public class fmStockMode : Form
    {
        xzEditor Editor;
        [Category("Custom"), Description("输入是否规范")]
        public bool IsChecked
        {
            get { return FIsChecked; }
            set { if (FIsChecked != value) FIsChecked = value; }
        }
        private bool FIsChecked = false;

        public Mode Mode = Mode.Product;
        public xzTextBoxCalendar tbxTheDate;
        public xzTextBox tbxRemark;
        private Button btnClose;
        public Button btnExec;
        public xzTextBox tbxBillNo;

        /// <summary>
        /// Holds the result of the confirm click: afterwards key 0 maps to a single name string.
        /// The setter ignores assignment of the same instance.
        /// </summary>
        [Category("Custom"), Description("返回所要生成的模块名称")]
        public System.Collections.Hashtable htPram
        {
            set { if (!ReferenceEquals(FhtPram, value)) FhtPram = value; }
            get { return this.FhtPram; }
        }
        private System.Collections.Hashtable FhtPram = new Hashtable();
        private System.ComponentModel.IContainer components = null;

        public fmStockMode()
        {
            InitializeComponent();
            Initial();
        }

        public void Initial()
        {
        }

        private void rbProduct_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears htPram first so key 0 can be added again on repeated clicks without a
        /// duplicate-key exception; for example, Material leaves htPram as {0: "StorMaterialIn"}.
        /// Modes other than the two handled leave htPram and IsChecked unchanged.
        /// </summary>
        private void btnExec_Click(object sender, EventArgs e)
        {
            switch (this.Mode)
            {
                case Mode.Product:
                    this.htPram.Clear();
                    htPram.Add(0, "SaleOrder");
                    IsChecked = true;
                    break;
                case Mode.Material:
                    this.htPram.Clear();
                    htPram.Add(0, "StorMaterialIn");
                    IsChecked = true;
                    break;
            }

        }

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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Editor = new xzEditor(components);
            this.tbxTheDate = new XzzLibrary.Source.xzTextBoxCalendar();
            this.tbxRemark = new XzzLibrary.Source.xzTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.tbxBillNo = new XzzLibrary.Source.xzTextBox();
            Editor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Editor
            //
            Editor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.VistaGlass;
            Editor.Caption = "";
            Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Editor.Controls.Add(this.tbxTheDate);
            Editor.Controls.Add(this.tbxRemark);
            Editor.Controls.Add(this.btnClose);
            Editor.Controls.Add(this.btnExec);
            Editor.Controls.Add(this.tbxBillNo);
            Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            Editor.Location = new System.Drawing.Point(0, 0);
            Editor.Name = "Editor";
            Editor.Size = new System.Drawing.Size(411, 148);
            Editor.TabIndex = 18;
            // 
            // tbxTheDate
            // 
            this.tbxTheDate.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.StatusOrPostBill;
            this.tbxTheDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbxTheDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorderless;
            this.tbxTheDate.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.Now;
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
            this.tbxRemark.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.StatusOrPostBill;
            this.tbxRemark.BackColor = System.Drawing.Color.Transparent;
            this.tbxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRemark.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorderless;
            this.tbxRemark.BottonImage = null;
            this.tbxRemark.BottonStyle = XzzLibrary.Source.BottonStyles.DropdownList;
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
            this.btnClose.Location = new System.Drawing.Point(309, 111);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnExec
            // 
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExec.Location = new System.Drawing.Point(238, 111);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(65, 23);
            this.btnExec.TabIndex = 7;
            this.btnExec.Text = "确定";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // tbxBillNo
            // 
            this.tbxBillNo.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.StatusOrPostBill;
            this.tbxBillNo.BackColor = System.Drawing.Color.Transparent;
            this.tbxBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxBillNo.BorderStyleEx = XzzLibrary.Source.xzEditStyle.NoBorderless;
            this.tbxBillNo.BottonImage = null;
            this.tbxBillNo.BottonStyle = XzzLibrary.Source.BottonStyles.DropdownList;
            this.tbxBillNo.BottonVisible = false;
            this.tbxBillNo.DataSource = null;
            this.tbxBillNo.EditText = "";
            this.tbxBillNo.isChangeExecReadOnly = true;
            this.tbxBillNo.Location = new System.Drawing.Point(19, 34);
            this.tbxBillNo.Name = "tbxBillNo";
            this.tbxBillNo.PasswordChar = '\0';
            this.tbxBillNo.ReadOnly = true;
            this.tbxBillNo.ReadOnlyEx = true;
            this.tbxBillNo.Size = new System.Drawing.Size(173, 21);
            this.tbxBillNo.TabIndex = 0;
            this.tbxBillNo.Title = "单据号";
            this.tbxBillNo.TitleForeColor = System.Drawing.Color.Red;
            // 
            // fmStockMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 148);
            this.Controls.Add(Editor);
            this.Name = "fmStockMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成销售订单";
            Editor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
