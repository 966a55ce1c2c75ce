using System;
using System.Windows.Forms;
using ChartFX.WinForms;
using System.Drawing;

namespace Idea.Results.StatMonitoringCorrelationResult
{
    /// <summary>
    /// User control that plots the one-dimensional correlations against rank on a single series.
    /// Set RecordsCount and OneDimCorrelations before calling Load_Chart.
    /// </summary>
    public class CorrelationChart : UserControl
    {
        bool m_bIsChartLoaded;
        private StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl m_oICorrResultCtrl;
        private int m_nRecordsCount;
        private string[] m_aOneDimCorrelations;        
        private System.ComponentModel.IContainer components = null;
        private Idea.Results.IdeaCommonComponents.IdeaCommonChart chart1;

        public CorrelationChart()
        {
            InitializeComponent();
            // Hidden until the caller has loaded data and chooses to show it.
            this.Visible = false;
        }
        //this property exposes the corechart control
        public ChartFX.WinForms.Chart Chart
        {
            get { return this.chart1; }
        }
        public StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl ResultTaskObject
        {
            set { m_oICorrResultCtrl = value; }
        }
        public bool IsChartLoaded
        {
            get { return m_bIsChartLoaded; }
            set { m_bIsChartLoaded = value; }
        }
        public int RecordsCount
        {
            set
            {
                m_nRecordsCount = value;
            }
        }
        public string[] OneDimCorrelations
        {
            set
            {
                m_aOneDimCorrelations = value;
            }
        }
        //this method loads the data on the chart control
        public bool Load_Chart()
        {
            // IsChartLoaded is left false if setup throws, so a failed load can be retried; the
            // exception is still passed on to the caller.
            try
            {
                SetupChartCoordinates();
                m_bIsChartLoaded = true;
            }
            catch (System.Exception)
            {
                m_bIsChartLoaded = false;
                throw;
            }
            return m_bIsChartLoaded;
        }
        //this method sets up the chart's coordinates and other properties
        private void SetupChartCoordinates()
        {
            //Docks the legendbox at the bottom
            this.chart1.LegendBox.Dock = DockArea.Bottom;
            //setting up the Y axis min and max
            this.chart1.AxisY.Min = -1;
            // Correlations lie in [-1, 1], so the axis is fixed rather than scaled to the data.
            this.chart1.AxisY.Max = 1;
            ////The following two lines sets up the axis titles.
            this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.RANK;
            this.chart1.AxisY.Title.Text = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.CORRELATION;
            ////The following two statements sets up the axis label's number format
            this.chart1.AxisY.LabelsFormat.Format = AxisFormat.Number;
            this.chart1.AxisY.LabelsFormat.Decimals = 3;
            ////setting up the boundary of the number of points and series and series values
            this.chart1.Data.Points = m_nRecordsCount;
            this.chart1.Data.Series = 1;           
            //////the following line sets up the series labels
            this.chart1.Series[0].Text = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.CORRELATION;
            ////The following set of instructions draws the zero line on the chart
            CustomGridLine glCorrelation = new CustomGridLine();            
            glCorrelation.Value = 0;
            glCorrelation.Color = Color.Green;
            glCorrelation.Width = 1;
            // Each call adds another zero line, so loading the same chart twice stacks duplicate
            // grid lines.
            this.chart1.AxisY.CustomGridLines.Add(glCorrelation);
            //Inserting the values into series 0
            for (int i = 0; i < m_nRecordsCount; i++)
            {
                // "-2" marks a correlation that could not be computed. 1.0E+108 is plotted in its
                // place instead of a real value, so it never falls inside the -1..1 axis.
                if (m_aOneDimCorrelations[i] == "-2")
                {
                    this.chart1.Data[0, i] = 1.0E+108;
                }
                else
                {
                    this.chart1.Data[0, i] = System.Convert.ToDouble(m_aOneDimCorrelations[i]);
                }
            }
            this.chart1.Refresh();            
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrelationChart));
            ChartFX.WinForms.TitleDockable titleDockable1 = new ChartFX.WinForms.TitleDockable();
            this.chart1 = new Idea.Results.IdeaCommonComponents.IdeaCommonChart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.Name = "chart1";
            titleDockable1.Text = "";
            this.chart1.Titles.AddRange(new ChartFX.WinForms.TitleDockable[] {
            titleDockable1});
            this.chart1.ToolBar.Visible = true;
            // 
            // CorrelationChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "CorrelationChart";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
