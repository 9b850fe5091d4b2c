namespace AlroVo
{
    partial class fmPlant
    {
        private System.ComponentModel.IContainer components = null;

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
            this.Editor = new XzzLibrary.Source.xzEditor(this.components);
            this.tbxAreaAdd = new XzzLibrary.Source.xzTextBox();
            this.xzTextBox1 = new XzzLibrary.Source.xzTextBox();
            this.tbxCreater = new XzzLibrary.Source.xzTextBox();
            this.tbxAreaNow = new XzzLibrary.Source.xzTextBox();
            this.tbxAreaBad = new XzzLibrary.Source.xzTextBox();
            this.tbxAreaBack = new XzzLibrary.Source.xzTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxFarmArea = new XzzLibrary.Source.xzTextBox();
            this.tbxTheBatch = new XzzLibrary.Source.xzTextBox();
            this.tbxBillNo = new XzzLibrary.Source.xzTextBox();
            this.tbxAreaBegin = new XzzLibrary.Source.xzTextBox();
            this.tbxProduct = new XzzLibrary.Source.xzTextBox();
            this.tbxTheDate = new XzzLibrary.Source.xzTextBoxCalendar();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.Editor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Editor
            // 
            this.Editor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.FixedSingle;
            this.Editor.Caption = "种植登记";
            this.Editor.CaptionFont = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Editor.Controls.Add(this.tbxAreaAdd);
            this.Editor.Controls.Add(this.xzTextBox1);
            this.Editor.Controls.Add(this.tbxCreater);
            this.Editor.Controls.Add(this.tbxAreaNow);
            this.Editor.Controls.Add(this.tbxAreaBad);
            this.Editor.Controls.Add(this.tbxAreaBack);
            this.Editor.Controls.Add(this.label2);
            this.Editor.Controls.Add(this.label1);
            this.Editor.Controls.Add(this.tbxFarmArea);
            this.Editor.Controls.Add(this.tbxTheBatch);
            this.Editor.Controls.Add(this.tbxBillNo);
            this.Editor.Controls.Add(this.tbxAreaBegin);
            this.Editor.Controls.Add(this.tbxProduct);
            this.Editor.Controls.Add(this.tbxTheDate);
            this.Editor.Controls.Add(this.btnClose);
            this.Editor.Controls.Add(this.btnOk);
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(0, 0);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(453, 269);
            this.Editor.TabIndex = 17;
            // 
            // tbxAreaAdd
            // 
            this.tbxAreaAdd.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxAreaAdd.BackColor = System.Drawing.Color.Transparent;
            this.tbxAreaAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAreaAdd.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxAreaAdd.BottonImage = null;
            this.tbxAreaAdd.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxAreaAdd.BottonVisible = false;
            this.tbxAreaAdd.DataSource = null;
            this.tbxAreaAdd.DecimalDigits = 2;
            this.tbxAreaAdd.EditText = "";
            this.tbxAreaAdd.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.Numeric;
            this.tbxAreaAdd.isChangeExecReadOnly = true;
            this.tbxAreaAdd.Location = new System.Drawing.Point(12, 131);
            this.tbxAreaAdd.Name = "tbxAreaAdd";
            this.tbxAreaAdd.PasswordChar = '\0';
            this.tbxAreaAdd.ReadOnlyEx = true;
            this.tbxAreaAdd.Size = new System.Drawing.Size(429, 23);
            this.tbxAreaAdd.TabIndex = 20;
            this.tbxAreaAdd.Title = "        本次增加亩数        ";
            this.tbxAreaAdd.TitleForeColor = System.Drawing.Color.Black;
            // 
            // xzTextBox1
            // 
            this.xzTextBox1.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.xzTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.xzTextBox1.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Underline;
            this.xzTextBox1.BottonImage = null;
            this.xzTextBox1.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.xzTextBox1.BottonVisible = false;
            this.xzTextBox1.DataSource = null;
            this.xzTextBox1.EditText = "";
            this.xzTextBox1.ForeColor = System.Drawing.Color.Red;
            this.xzTextBox1.isChangeExecReadOnly = true;
            this.xzTextBox1.Location = new System.Drawing.Point(296, 11);
            this.xzTextBox1.Name = "xzTextBox1";
            this.xzTextBox1.PasswordChar = '\0';
            this.xzTextBox1.ReadOnly = true;
            this.xzTextBox1.ReadOnlyEx = true;
            this.xzTextBox1.Size = new System.Drawing.Size(145, 21);
            this.xzTextBox1.TabIndex = 19;
            this.xzTextBox1.Title = "编号:";
            this.xzTextBox1.TitleForeColor = System.Drawing.Color.Red;
            this.xzTextBox1.Visible = false;
            // 
            // tbxCreater
            // 
            this.tbxCreater.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxCreater.BackColor = System.Drawing.Color.Transparent;
            this.tbxCreater.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Underline;
            this.tbxCreater.BottonImage = null;
            this.tbxCreater.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxCreater.BottonVisible = false;
            this.tbxCreater.DataSource = null;
            this.tbxCreater.EditText = "";
            this.tbxCreater.isChangeExecReadOnly = true;
            this.tbxCreater.Location = new System.Drawing.Point(12, 235);
            this.tbxCreater.Name = "tbxCreater";
            this.tbxCreater.PasswordChar = '\0';
            this.tbxCreater.ReadOnly = true;
            this.tbxCreater.ReadOnlyEx = true;
            this.tbxCreater.Size = new System.Drawing.Size(121, 21);
            this.tbxCreater.TabIndex = 18;
            this.tbxCreater.Title = "登记人:";
            this.tbxCreater.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxAreaNow
            // 
            this.tbxAreaNow.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxAreaNow.BackColor = System.Drawing.Color.Transparent;
            this.tbxAreaNow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAreaNow.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxAreaNow.BottonImage = null;
            this.tbxAreaNow.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxAreaNow.BottonVisible = false;
            this.tbxAreaNow.DataSource = null;
            this.tbxAreaNow.DecimalDigits = 2;
            this.tbxAreaNow.EditText = "";
            this.tbxAreaNow.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.Numeric;
            this.tbxAreaNow.isChangeExecReadOnly = true;
            this.tbxAreaNow.Location = new System.Drawing.Point(12, 197);
            this.tbxAreaNow.Name = "tbxAreaNow";
            this.tbxAreaNow.PasswordChar = '\0';
            this.tbxAreaNow.ReadOnlyEx = true;
            this.tbxAreaNow.Size = new System.Drawing.Size(429, 23);
            this.tbxAreaNow.TabIndex = 17;
            this.tbxAreaNow.Title = "        即时在地亩数        ";
            this.tbxAreaNow.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxAreaBad
            // 
            this.tbxAreaBad.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxAreaBad.BackColor = System.Drawing.Color.Transparent;
            this.tbxAreaBad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAreaBad.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxAreaBad.BottonImage = null;
            this.tbxAreaBad.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxAreaBad.BottonVisible = false;
            this.tbxAreaBad.DataSource = null;
            this.tbxAreaBad.DecimalDigits = 2;
            this.tbxAreaBad.EditText = "";
            this.tbxAreaBad.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.Numeric;
            this.tbxAreaBad.isChangeExecReadOnly = true;
            this.tbxAreaBad.Location = new System.Drawing.Point(12, 175);
            this.tbxAreaBad.Name = "tbxAreaBad";
            this.tbxAreaBad.PasswordChar = '\0';
            this.tbxAreaBad.ReadOnlyEx = true;
            this.tbxAreaBad.Size = new System.Drawing.Size(429, 23);
            this.tbxAreaBad.TabIndex = 16;
            this.tbxAreaBad.Title = "        本次报损亩数        ";
            this.tbxAreaBad.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxAreaBack
            // 
            this.tbxAreaBack.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxAreaBack.BackColor = System.Drawing.Color.Transparent;
            this.tbxAreaBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAreaBack.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxAreaBack.BottonImage = null;
            this.tbxAreaBack.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxAreaBack.BottonVisible = false;
            this.tbxAreaBack.DataSource = null;
            this.tbxAreaBack.DecimalDigits = 2;
            this.tbxAreaBack.EditText = "";
            this.tbxAreaBack.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.Numeric;
            this.tbxAreaBack.isChangeExecReadOnly = true;
            this.tbxAreaBack.Location = new System.Drawing.Point(12, 153);
            this.tbxAreaBack.Name = "tbxAreaBack";
            this.tbxAreaBack.PasswordChar = '\0';
            this.tbxAreaBack.ReadOnlyEx = true;
            this.tbxAreaBack.Size = new System.Drawing.Size(429, 23);
            this.tbxAreaBack.TabIndex = 15;
            this.tbxAreaBack.Title = "        本次采收亩数        ";
            this.tbxAreaBack.TitleForeColor = System.Drawing.Color.Black;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(186, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 22);
            this.label2.TabIndex = 13;
            this.label2.Text = "亩数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 22);
            this.label1.TabIndex = 12;
            this.label1.Text = "属性";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxFarmArea
            // 
            this.tbxFarmArea.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxFarmArea.BackColor = System.Drawing.Color.Transparent;
            this.tbxFarmArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxFarmArea.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxFarmArea.BottonImage = null;
            this.tbxFarmArea.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxFarmArea.BottonVisible = false;
            this.tbxFarmArea.DataSource = null;
            this.tbxFarmArea.EditText = "";
            this.tbxFarmArea.isChangeExecReadOnly = true;
            this.tbxFarmArea.Location = new System.Drawing.Point(312, 58);
            this.tbxFarmArea.Name = "tbxFarmArea";
            this.tbxFarmArea.PasswordChar = '\0';
            this.tbxFarmArea.ReadOnly = true;
            this.tbxFarmArea.ReadOnlyEx = true;
            this.tbxFarmArea.Size = new System.Drawing.Size(129, 21);
            this.tbxFarmArea.TabIndex = 11;
            this.tbxFarmArea.Title = "片区";
            this.tbxFarmArea.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxTheBatch
            // 
            this.tbxTheBatch.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxTheBatch.BackColor = System.Drawing.Color.Transparent;
            this.tbxTheBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheBatch.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxTheBatch.BottonImage = null;
            this.tbxTheBatch.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxTheBatch.BottonVisible = false;
            this.tbxTheBatch.DataSource = null;
            this.tbxTheBatch.EditText = "";
            this.tbxTheBatch.isChangeExecReadOnly = true;
            this.tbxTheBatch.Location = new System.Drawing.Point(156, 58);
            this.tbxTheBatch.Name = "tbxTheBatch";
            this.tbxTheBatch.PasswordChar = '\0';
            this.tbxTheBatch.ReadOnly = true;
            this.tbxTheBatch.ReadOnlyEx = true;
            this.tbxTheBatch.Size = new System.Drawing.Size(158, 21);
            this.tbxTheBatch.TabIndex = 10;
            this.tbxTheBatch.Title = "批号";
            this.tbxTheBatch.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxBillNo
            // 
            this.tbxBillNo.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxBillNo.BackColor = System.Drawing.Color.Transparent;
            this.tbxBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxBillNo.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxBillNo.BottonImage = null;
            this.tbxBillNo.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxBillNo.BottonVisible = false;
            this.tbxBillNo.DataSource = null;
            this.tbxBillNo.EditText = "";
            this.tbxBillNo.isChangeExecReadOnly = true;
            this.tbxBillNo.Location = new System.Drawing.Point(12, 38);
            this.tbxBillNo.Name = "tbxBillNo";
            this.tbxBillNo.PasswordChar = '\0';
            this.tbxBillNo.ReadOnly = true;
            this.tbxBillNo.ReadOnlyEx = true;
            this.tbxBillNo.Size = new System.Drawing.Size(175, 21);
            this.tbxBillNo.TabIndex = 9;
            this.tbxBillNo.Title = "指令单号";
            this.tbxBillNo.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxAreaBegin
            // 
            this.tbxAreaBegin.BackColor = System.Drawing.Color.Transparent;
            this.tbxAreaBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAreaBegin.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxAreaBegin.BottonImage = null;
            this.tbxAreaBegin.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxAreaBegin.BottonVisible = false;
            this.tbxAreaBegin.DataSource = null;
            this.tbxAreaBegin.EditText = "";
            this.tbxAreaBegin.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.Numeric;
            this.tbxAreaBegin.isChangeExecReadOnly = true;
            this.tbxAreaBegin.Location = new System.Drawing.Point(12, 109);
            this.tbxAreaBegin.Name = "tbxAreaBegin";
            this.tbxAreaBegin.PasswordChar = '\0';
            this.tbxAreaBegin.ReadOnly = true;
            this.tbxAreaBegin.ReadOnlyEx = true;
            this.tbxAreaBegin.Size = new System.Drawing.Size(429, 23);
            this.tbxAreaBegin.TabIndex = 5;
            this.tbxAreaBegin.Title = "          期初亩数          ";
            this.tbxAreaBegin.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxProduct
            // 
            this.tbxProduct.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxProduct.BackColor = System.Drawing.Color.Transparent;
            this.tbxProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxProduct.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxProduct.BottonImage = null;
            this.tbxProduct.BottonStyle = XzzLibrary.Source.BottonStyles.None;
            this.tbxProduct.BottonVisible = false;
            this.tbxProduct.DataSource = null;
            this.tbxProduct.EditText = "";
            this.tbxProduct.isChangeExecReadOnly = true;
            this.tbxProduct.Location = new System.Drawing.Point(12, 58);
            this.tbxProduct.Name = "tbxProduct";
            this.tbxProduct.PasswordChar = '\0';
            this.tbxProduct.ReadOnly = true;
            this.tbxProduct.ReadOnlyEx = true;
            this.tbxProduct.Size = new System.Drawing.Size(145, 21);
            this.tbxProduct.TabIndex = 1;
            this.tbxProduct.Title = "  品种  ";
            this.tbxProduct.TitleForeColor = System.Drawing.Color.Black;
            // 
            // tbxTheDate
            // 
            this.tbxTheDate.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.Auto;
            this.tbxTheDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbxTheDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTheDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.Normal;
            this.tbxTheDate.DataSource = null;
            this.tbxTheDate.EditText = "2007-2-9";
            this.tbxTheDate.ForeColor = System.Drawing.Color.Red;
            this.tbxTheDate.isChangeExecReadOnly = true;
            this.tbxTheDate.Location = new System.Drawing.Point(186, 38);
            this.tbxTheDate.Name = "tbxTheDate";
            this.tbxTheDate.ReadOnlyEx = true;
            this.tbxTheDate.Size = new System.Drawing.Size(255, 21);
            this.tbxTheDate.TabIndex = 2;
            this.tbxTheDate.Title = "   变动日期(必选)   ";
            this.tbxTheDate.TitleForeColor = System.Drawing.Color.Red;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(376, 233);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(301, 233);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "保存";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // fmPlant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 269);
            this.Controls.Add(this.Editor);
            this.Name = "fmPlant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "种植登记";
            this.Editor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private XzzLibrary.Source.xzEditor Editor;
        public XzzLibrary.Source.xzTextBox tbxAreaBegin;
        public XzzLibrary.Source.xzTextBox tbxProduct;
        public XzzLibrary.Source.xzTextBoxCalendar tbxTheDate;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Button btnOk;
        public XzzLibrary.Source.xzTextBox tbxBillNo;
        public XzzLibrary.Source.xzTextBox tbxFarmArea;
        public XzzLibrary.Source.xzTextBox tbxTheBatch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public XzzLibrary.Source.xzTextBox tbxAreaBad;
        public XzzLibrary.Source.xzTextBox tbxAreaBack;
        public XzzLibrary.Source.xzTextBox tbxCreater;
        public XzzLibrary.Source.xzTextBox tbxAreaNow;
        public XzzLibrary.Source.xzTextBox xzTextBox1;
        public XzzLibrary.Source.xzTextBox tbxAreaAdd;
    }
}
