namespace AlroVo
{
    partial class uiProduceDealDictate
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
            this.Tools = new System.Windows.Forms.ToolStrip();
            this.btnPlant = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.btnExecFinish = new System.Windows.Forms.ToolStripButton();
            this.btnCancelFinish = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateDate = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateArea = new System.Windows.Forms.ToolStripButton();
            this.mspDictate = new System.Windows.Forms.ContextMenuStrip();
            this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlant = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.CloseEvent += new XzzLibrary.Source.xzSourceCloseEventHandler(this.MasterSource_CloseEvent);
            this.MasterSource.InitialPageEvent += new XzzLibrary.Source.xzSourceInitialPageEventHandler(this.MasterSource_InitialPageEvent);
            this.MasterSource.SourceRefurbish += new XzzLibrary.Source.xzSourceRefurbishEventHandler(this.MasterSource_SourceRefurbish);
            // 
            // Tools
            // 
            this.Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPlant,
            this.btnLog,
            this.toolStripSeparator2,
            this.btnExecFinish,
            this.btnCancelFinish,
            this.btnUpdateDate,
            this.btnUpdateArea});
            this.Tools.Location = new System.Drawing.Point(0, 0);
            this.Tools.Name = "Tools";
            this.Tools.Size = new System.Drawing.Size(695, 25);
            this.Tools.TabIndex = 40;
            this.Tools.Text = "toolStrip1";
            // 
            // btnPlant
            // 
            this.btnPlant.CheckOnClick = true;
            this.btnPlant.Image = global::AlroVo.Properties.Resources.BillRubric;
            this.btnPlant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlant.Name = "btnPlant";
            this.btnPlant.Size = new System.Drawing.Size(73, 22);
            this.btnPlant.Text = "种植登记";
            this.btnPlant.Click += new System.EventHandler(this.btnPlant_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnLog
            // 
            this.btnLog.CheckOnClick = true;
            this.btnLog.Image = global::AlroVo.Properties.Resources.File2;
            this.btnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(73, 22);
            this.btnLog.Text = "登记日记";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnExecFinish
            // 
            this.btnExecFinish.Name = "btnExecFinish";
            this.btnExecFinish.Text = "执行生产完成指令";
            this.btnExecFinish.Click += new System.EventHandler(this.ExecFinish);
            // 
            // btnCancelFinish
            // 
            this.btnCancelFinish.Name = "btnCancelFinish";
            this.btnCancelFinish.Text = "取消生产完成指令";
            this.btnCancelFinish.Click += new System.EventHandler(this.CancelFinish);
            // 
            // btnUpdateDate
            // 
            this.btnUpdateDate.Name = "btnUpdateDate";
            this.btnUpdateDate.Text = "更新日期";
            this.btnUpdateDate.Click += new System.EventHandler(this.UpdateDate);
            // 
            // btnUpdateArea
            // 
            this.btnUpdateArea.Name = "btnUpdateArea";
            this.btnUpdateArea.Text = "更新亩数";
            this.btnUpdateArea.Click += new System.EventHandler(this.UpdateArea);
            // 
            // mspDictate
            // 
            this.mspDictate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLog,
            this.mnuPlant});
            this.mspDictate.Name = "mspDictate";
            // 
            // mnuLog
            // 
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Text = "登记日记";
            this.mnuLog.Click += new System.EventHandler(this.LogMenu_Click);
            // 
            // mnuPlant
            // 
            this.mnuPlant.Name = "mnuPlant";
            this.mnuPlant.Text = "种植登记";
            this.mnuPlant.Click += new System.EventHandler(this.PlantMenu_Click);
            // 
            // uiProduceDealDictate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tools);
            this.ContextMenuStrip = this.mspDictate;
            this.Name = "uiProduceDealDictate";
            this.Controls.SetChildIndex(this.Tools, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStrip Tools;
        private System.Windows.Forms.ToolStripButton btnPlant;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnLog;
        private System.Windows.Forms.ToolStripButton btnExecFinish;
        private System.Windows.Forms.ToolStripButton btnCancelFinish;
        private System.Windows.Forms.ToolStripButton btnUpdateDate;
        private System.Windows.Forms.ToolStripButton btnUpdateArea;
        private System.Windows.Forms.ContextMenuStrip mspDictate;
        private System.Windows.Forms.ToolStripMenuItem mnuLog;
        private System.Windows.Forms.ToolStripMenuItem mnuPlant;
    }
}
