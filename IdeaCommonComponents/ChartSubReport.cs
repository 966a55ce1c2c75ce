/*
 * Takes a picture of the chart set through Chart when the report starts and prints it as one image
 * across the 7.5-inch print width, with the height scaled to keep the chart's on-screen
 * proportions; Chart must be set before the report runs.
 */
using System.Drawing;
using DataDynamics.ActiveReports;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// Sub-report that prints a picture of the chart it is given, across its print width.
    /// </summary>
    public class ChartSubReport : ActiveReport3
    {
        private ChartFX.WinForms.Chart m_oChart;
        private Detail detail1;
        private Picture picture1;

        public ChartSubReport()
        {
            InitializeComponent();
        }

        public ChartFX.WinForms.Chart Chart
        {
            get { return m_oChart; }
            set { m_oChart = value; }
        }

        /// <summary>
        /// Draws the chart as it is on screen into the picture, keeping its proportions.
        /// </summary>
        private void ChartSubReport_ReportStart(object sender, System.EventArgs e)
        {
            Size oSize = m_oChart.Size;
            Bitmap oBitmap = new Bitmap(oSize.Width, oSize.Height);
            m_oChart.DrawToBitmap(oBitmap, new Rectangle(Point.Empty, oSize));
            this.picture1.Image = oBitmap;
            this.picture1.Width = this.PrintWidth;
            // Height follows the aspect ratio: a 600 by 400 pixel chart gives 7.5 * 400 / 600 = 5
            // inches.
            this.picture1.Height = this.PrintWidth * oSize.Height / oSize.Width;
            this.detail1.Height = this.picture1.Height;
        }

        private void InitializeComponent()
        {
            this.detail1 = new DataDynamics.ActiveReports.Detail();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            // 
            // picture1
            // 
            this.picture1.Left = 0F;
            this.picture1.Name = "picture1";
            this.picture1.Top = 0F;
            // 
            // detail1
            // 
            this.detail1.Controls.Add(this.picture1);
            this.detail1.Name = "detail1";
            // 
            // ChartSubReport
            // 
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.detail1);
            this.ReportStart += new System.EventHandler(this.ChartSubReport_ReportStart);
        }
    }
}
