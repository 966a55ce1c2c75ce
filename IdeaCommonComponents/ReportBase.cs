/*
 * Lays out a letter page, 8.5 by 11 inches with half-inch margins and a 7.5-inch print width, with
 * a header of title, input-file caption and name, and a rule, above one detail section holding a
 * sub-report control. The properties pass straight to those labels, the page settings and the
 * sub-report control, so a caller sets them before running the report.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// The printed report of a result frame: a page header with the title and the input file, and
    /// a detail holding the frame's sub-report.
    /// </summary>
    public class ReportBase : ActiveReport3
    {
        private PageHeader pageHeader1;
        private Label titleLabel;
        private Label inputFileCaptionLabel;
        private Label inputFileLabel;
        private Line line1;
        private Detail detail1;
        private DataDynamics.ActiveReports.SubReport subReport1;

        public ReportBase()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public string InputFileName
        {
            get { return inputFileLabel.Text; }
            set { inputFileLabel.Text = value; }
        }

        public PageOrientation PageOrientation
        {
            get { return PageSettings.Orientation; }
            set { PageSettings.Orientation = value; }
        }

        public ActiveReport3 SubReport
        {
            get { return subReport1.Report; }
            set { subReport1.Report = value; }
        }

        private void InitializeComponent()
        {
            this.pageHeader1 = new DataDynamics.ActiveReports.PageHeader();
            this.titleLabel = new DataDynamics.ActiveReports.Label();
            this.inputFileCaptionLabel = new DataDynamics.ActiveReports.Label();
            this.inputFileLabel = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.detail1 = new DataDynamics.ActiveReports.Detail();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Height = 0.3F;
            this.titleLabel.Left = 0F;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Top = 0F;
            this.titleLabel.Width = 7.5F;
            // 
            // inputFileCaptionLabel
            // 
            this.inputFileCaptionLabel.Height = 0.2F;
            this.inputFileCaptionLabel.Left = 0F;
            this.inputFileCaptionLabel.Name = "inputFileCaptionLabel";
            this.inputFileCaptionLabel.Text = "Input File:";
            this.inputFileCaptionLabel.Top = 0.35F;
            this.inputFileCaptionLabel.Width = 1.25F;
            // 
            // inputFileLabel
            // 
            this.inputFileLabel.Height = 0.2F;
            this.inputFileLabel.Left = 1.25F;
            this.inputFileLabel.Name = "inputFileLabel";
            this.inputFileLabel.Top = 0.35F;
            this.inputFileLabel.Width = 6.25F;
            // 
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0.6F;
            this.line1.Y2 = 0.6F;
            // 
            // pageHeader1
            // 
            this.pageHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.titleLabel,
            this.inputFileCaptionLabel,
            this.inputFileLabel,
            this.line1});
            this.pageHeader1.Height = 0.7F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // subReport1
            // 
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Top = 0F;
            this.subReport1.Width = 7.5F;
            // 
            // detail1
            // 
            this.detail1.CanShrink = true;
            this.detail1.Controls.Add(this.subReport1);
            this.detail1.Height = 0.25F;
            this.detail1.Name = "detail1";
            // 
            // ReportBase
            // 
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.detail1);
        }
    }
}
