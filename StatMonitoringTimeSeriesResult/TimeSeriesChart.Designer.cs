namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    partial class TimeSeriesChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSeriesChart));
            this.chart1 = new Idea.Results.IdeaCommonComponents.IdeaCommonChart();
            this.RecordInfocontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.displayRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.RecordInfocontextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.AxisX.Title.Text = "X Axis";
            this.chart1.AxisY.Title.Text = "Y Axis";
            this.chart1.Name = "chart1";
            this.chart1.ToolBar.Visible = true;
            this.chart1.MouseClick += new ChartFX.WinForms.HitTestEventHandler(this.chart1_MouseClick);
            // 
            // RecordInfocontextMenuStrip
            // 
            this.RecordInfocontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayRecordToolStripMenuItem});
            this.RecordInfocontextMenuStrip.Name = "RecordInfocontextMenuStrip";
            resources.ApplyResources(this.RecordInfocontextMenuStrip, "RecordInfocontextMenuStrip");
            this.RecordInfocontextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.RecordInfoContextMenuStrip_ItemClicked);
            // 
            // displayRecordToolStripMenuItem
            // 
            this.displayRecordToolStripMenuItem.Name = "displayRecordToolStripMenuItem";
            resources.ApplyResources(this.displayRecordToolStripMenuItem, "displayRecordToolStripMenuItem");
            // 
            // TimeSeriesChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "TimeSeriesChart";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.RecordInfocontextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Idea.Results.IdeaCommonComponents.IdeaCommonChart chart1;
        private System.Windows.Forms.ContextMenuStrip RecordInfocontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem displayRecordToolStripMenuItem;
    }
}
