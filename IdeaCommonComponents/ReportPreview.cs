/*
 * An ActiveReports Viewer fills the window, and Document passes straight to it, so it takes the
 * document of a report already run, as FrameBase's print button supplies.
 */
using System.Windows.Forms;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// Window that shows the pages of a run report.
    /// </summary>
    public class ReportPreview : Form
    {
        private DataDynamics.ActiveReports.Viewer viewer1;

        public ReportPreview()
        {
            InitializeComponent();
        }

        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return viewer1.Document; }
            set { viewer1.Document = value; }
        }

        private void InitializeComponent()
        {
            this.viewer1 = new DataDynamics.ActiveReports.Viewer();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Name = "viewer1";
            // 
            // ReportPreview
            // 
            this.ClientSize = new System.Drawing.Size(740, 600);
            this.Controls.Add(this.viewer1);
            this.Name = "ReportPreview";
            this.Text = "Print Preview";
            this.ResumeLayout(false);
        }
    }
}
