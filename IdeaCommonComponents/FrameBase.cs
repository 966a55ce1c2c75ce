using System;
using System.Windows.Forms;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// The host's side of a result frame: it is told here of each database the frame creates.
    /// </summary>
    public interface IResultClientSite
    {
        void NewDatabaseCreated(string szDatabaseName);
    }

    /// <summary>
    /// Base of the result frames. The host creates a frame and hands it the results task object of
    /// its engine and its client site through SetResultsTaskObject; the frame then loads the
    /// result. The tool strip's first item switches grid and chart, the second prints the report
    /// the frame builds in LoadReport.
    /// </summary>
    public class FrameBase : UserControl
    {
        protected object m_IResultsTaskObject;
        private IResultClientSite m_oClientSite;
        private System.ComponentModel.IContainer components = null;
        protected ToolStrip toolStrip1;
        protected HelpProvider helpProvider1;
        private ToolStripButton chartDataToolStripButton;
        private ToolStripButton printToolStripButton;

        public FrameBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the host's results task object and client site, then loads the result.
        /// </summary>
        public void SetResultsTaskObject(object oResultsTaskObject, IResultClientSite oClientSite)
        {
            m_IResultsTaskObject = oResultsTaskObject;
            m_oClientSite = oClientSite;
            SetupToolStrip();
            LoadResult();
        }

        /// <summary>
        /// Tells the host of a database the frame has created, for example an extracted record.
        /// </summary>
        public void NotifyClientSiteOfNewDatabase(string szDatabaseName)
        {
            if (m_oClientSite != null) m_oClientSite.NewDatabaseCreated(szDatabaseName);
        }

        protected virtual void LoadResult()
        {
        }

        protected virtual ReportBase LoadReport()
        {
            return null;
        }

        protected virtual void SetupToolStrip()
        {
        }

        protected virtual void chartDataToolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the frame's report, runs it and shows its pages in a preview window.
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            ReportBase oReport = LoadReport();
            oReport.Run();
            ReportPreview oPreview = new ReportPreview();
            oPreview.Document = oReport.Document;
            oPreview.Show(FindForm());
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.chartDataToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chartDataToolStripButton,
            this.printToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // chartDataToolStripButton
            // 
            this.chartDataToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chartDataToolStripButton.Name = "chartDataToolStripButton";
            this.chartDataToolStripButton.Text = "Chart / Data";
            this.chartDataToolStripButton.Click += new System.EventHandler(this.chartDataToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Text = "Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // FrameBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrameBase";
            this.Size = new System.Drawing.Size(600, 450);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
