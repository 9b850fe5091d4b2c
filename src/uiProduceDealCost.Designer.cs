namespace AlroVo
{
    partial class uiProduceDealCost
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Tools = new System.Windows.Forms.ToolStrip();
            this.btnUpdateCost = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.CloseEvent += new XzzLibrary.Source.xzSourceCloseEventHandler(this.MasterSource_CloseEvent);
            this.MasterSource.InitialPageEvent += new XzzLibrary.Source.xzSourceInitialPageEventHandler(this.MasterSource_InitialPageEvent);
            // 
            // Tools
            // 
            this.Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdateCost});
            this.Tools.Name = "Tools";
            this.Tools.Text = "toolStrip1";
            // 
            // btnUpdateCost
            // 
            this.btnUpdateCost.Name = "btnUpdateCost";
            this.btnUpdateCost.Text = "成本维护";
            this.btnUpdateCost.Click += new System.EventHandler(this.UpdateCost);
            // 
            // uiProduceDealCost
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uiProduceDealCost";
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ToolStrip Tools;
        private System.Windows.Forms.ToolStripButton btnUpdateCost;
    }
}
