namespace AlroVo
{
    partial class fmLog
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
            this.gdDetail = new XzzLibrary.Source.xzGrid(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // gdDetail
            // 
            this.gdDetail.AllowUserToAddRows = false;
            this.gdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.ReadOnly = true;
            this.gdDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdDetail.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(453, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "撤销登记";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // fmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 269);
            this.Controls.Add(this.gdDetail);
            this.Controls.Add(this.btnCancel);
            this.Name = "fmLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登记日记";
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
            this.ResumeLayout(false);
        }

        public XzzLibrary.Source.xzGrid gdDetail;
        public System.Windows.Forms.Button btnCancel;
    }
}
