/*
 * Shows statistical-monitoring correlation results in a frame that holds an on-screen grid, a
 * chart and a second, hidden grid used to build the printed report. LoadResult pulls variable
 * names and correlation values from the result task object, pushes the same arrays into both grids
 * and the chart, and then loads the visible grid. The toolbar button toggles between grid and
 * chart, loading each one lazily on first display. LoadReport builds the printout from the hidden
 * grid plus either a grid or a chart subreport, depending on which view is showing.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;

namespace Idea.Results.StatMonitoringCorrelationResult
{
    public class CorrelationsFrame : IdeaCommonComponents.FrameBase
    {
        /// <summary>
        /// Set in LoadResult from the inherited task object; every fetch and every child control's
        /// ResultTaskObject goes through it.
        /// </summary>
        private StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl m_oICorrResultCtrl;
        /// <summary>
        /// Number of entries in the outer field-name collection and the length of the names array;
        /// a value other than 2 disables the first toolstrip item.
        /// </summary>
        private Int32 m_ncorrelationLabelCount;
        private string[] m_aszVariableNames;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label correlationLabel;
        private Idea.Results.StatMonitoringCorrelationResult.CorrelationGrid correlationGrid1;
        private Idea.Results.StatMonitoringCorrelationResult.CorrelationChart correlationChart1;
        private Idea.Results.StatMonitoringCorrelationResult.CorrelationGrid correlationGrid2;

        public CorrelationsFrame()
        {
            InitializeComponent();
            // The second grid stays hidden within this class; LoadReport uses it as the data
            // source for printing, so the on-screen grid is left as it is.
            this.correlationGrid2.Visible = false;
        }



        /// <summary>
        /// Returns false when there are fewer than two fields, which makes LoadResult skip all
        /// loading.
        /// </summary>
        private bool GetVariableNames()
        {
            bool bResult = true;
            COMMONIDEACONTROLSLib.ObjectCollection oCorrInfoVariables =
                (COMMONIDEACONTROLSLib.ObjectCollection)m_oICorrResultCtrl.GetCorrelationFieldNames();
            m_ncorrelationLabelCount = oCorrInfoVariables.Count;

            if (m_ncorrelationLabelCount > 1)
            {
                m_aszVariableNames = new string[m_ncorrelationLabelCount];
                Int32 nIndex = 0;
                // Flattens the nested collections in order into one array whose length is the
                // outer count, so names keep the order the task object returns them in.
                for (int nElement = 0; nElement < oCorrInfoVariables.Count; ++nElement)
                {
                    COMMONIDEACONTROLSLib.IVBCollection oCorrVariables =
                        (COMMONIDEACONTROLSLib.IVBCollection)oCorrInfoVariables.GetAt(nElement);
                    for (int nVariables = 0; nVariables < oCorrVariables.Count; ++nVariables)
                    {
                        m_aszVariableNames[nIndex] = oCorrVariables.GetAt(nVariables).ToString();
                        nIndex += 1;
                    }
                }
                // Both grids get identical names and counts so the printed grid matches the
                // on-screen one.
                correlationGrid1.CorrelationLabelCount = m_ncorrelationLabelCount;
                correlationGrid1.VariableNames = m_aszVariableNames;
                correlationGrid2.CorrelationLabelCount = m_ncorrelationLabelCount;
                correlationGrid2.VariableNames = m_aszVariableNames;
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Always returns true; both the audited branch and the matrix branch leave the controls
        /// unset when there are no records.
        /// </summary>
        private bool GetCorrelations()
        {
            bool bResult = true;
            COMMONIDEACONTROLSLib.ObjectCollection oCorrValues = (COMMONIDEACONTROLSLib.ObjectCollection)
                m_oICorrResultCtrl.GetCorrelationValues();
            int recordsCount = oCorrValues.Count;
            bool IsAuditedResult = System.Convert.ToBoolean(m_oICorrResultCtrl.SelectAuditField);
            // Audited results arrive as one flat list in the first inner collection, so
            // recordsCount is taken from that list rather than from the outer collection.
            if (IsAuditedResult)
            {
                COMMONIDEACONTROLSLib.IVBCollection sCorrValues =
                    (COMMONIDEACONTROLSLib.IVBCollection)oCorrValues.GetAt(0);
                recordsCount = sCorrValues.Count;
                if (recordsCount >= 1)
                {
                    int index = 0;
                    string[] sResults = new string[recordsCount];
                    for (int value = 0; value < sCorrValues.Count; ++value)
                    {
                        sResults[index] = sCorrValues.GetAt(value).ToString();
                        index += 1;
                    }

                    correlationGrid1.RecordsCount = recordsCount;
                    correlationGrid1.OneDimCorrelations = sResults;
                    correlationGrid2.RecordsCount = recordsCount;
                    correlationGrid2.OneDimCorrelations = sResults;
                    correlationChart1.RecordsCount = recordsCount;
                    correlationChart1.OneDimCorrelations = sResults;
                    // The outer collection is cleared and the variable is reused for the
                    // audit-unit values, whose first inner collection becomes the grids'
                    // FieldValues; the chart gets no field values.
                    oCorrValues.Clear();

                    oCorrValues = (COMMONIDEACONTROLSLib.ObjectCollection)m_oICorrResultCtrl.GetAddAuditUnits();
                    COMMONIDEACONTROLSLib.IVBCollection sAddAuditValues =
                        (COMMONIDEACONTROLSLib.IVBCollection)oCorrValues.GetAt(0);

                    int allRecordsCount = sAddAuditValues.Count;
                    string[] sAddAuditResultsValues = new string[allRecordsCount];
                    index = 0;
                    for (int value = 0; value < sAddAuditValues.Count; ++value)
                    {
                        sAddAuditResultsValues[index] = sAddAuditValues.GetAt(value).ToString();
                        index += 1;
                    }

                    correlationGrid1.FieldValues = sAddAuditResultsValues;
                    correlationGrid2.FieldValues = sAddAuditResultsValues;
                }
            }
            else if (recordsCount >= 1)
            {
                int value = 0;
                int index = 0;
                // One row per record and one column per field after the first, giving labelCount -
                // 1 columns.
                string[,] sResults = new string[recordsCount, m_ncorrelationLabelCount-1];
                for (int recordCount = 0; recordCount < oCorrValues.Count; ++recordCount)
                {
                    COMMONIDEACONTROLSLib.IVBCollection sCorrValues =
                        (COMMONIDEACONTROLSLib.IVBCollection)oCorrValues.GetAt(recordCount);
                    index = 0;
                    for (int element = 0; element < sCorrValues.Count; ++element)
                    {
                        // Keeps only the upper triangle: a cell is filled when its column is at or
                        // past its row, otherwise it is blank. With 3 fields and 2 records, row 0
                        // keeps columns 0 and 1, while row 1 blanks column 0 and keeps column 1.
                        if (value <= index)
                        {
                            sResults[value, index] = sCorrValues.GetAt(element).ToString();
                        }
                        else
                        {
                            sResults[value, index] = "";
                        }
                        index += 1;
                    }
                    value += 1;
                }
                correlationGrid1.RecordsCount = recordsCount;
                correlationGrid1.Correlations = sResults;
                correlationGrid2.RecordsCount = recordsCount;
                correlationGrid2.Correlations = sResults;

                // With exactly two fields the matrix has a single column, so the chart is fed that
                // column as a one-dimensional list.
                if (m_ncorrelationLabelCount == 2)
                {
                    string[] sOneDimResults = new string[1];
                    index = 0;
                    while (index < recordsCount)
                    {
                        sOneDimResults[index] = sResults[index, 0];
                        index += 1;
                    }
                    correlationChart1.RecordsCount = recordsCount;
                    correlationChart1.OneDimCorrelations = sOneDimResults;
                }
            }
            return bResult;
        }
        /// <summary>
        /// Expects at least two names, which LoadResult ensures by calling this only after
        /// GetVariableNames succeeds; the last name is always appended after a separator, so ["X",
        /// "Y"] becomes "X, Y".
        /// </summary>
        private void SetupLabels()
        {
            correlationLabel.Text = m_aszVariableNames[0];
            for (int i = 1; i < m_ncorrelationLabelCount-1; ++i)
            {
                correlationLabel.Text += ", ";
                correlationLabel.Text += m_aszVariableNames[i];
            }
            correlationLabel.Text += ", ";
            correlationLabel.Text += m_aszVariableNames[m_ncorrelationLabelCount - 1];
        }
        protected override void chartDataToolStripButton_Click(object sender, EventArgs e)
        {
            SwitchGridAndChart();
        }
        private void SwitchGridAndChart()
        {
            // The grid's visibility decides the direction; the chart takes the grid's location,
            // size and anchoring so it fills the same space and resizes with the frame.
            if(this.correlationGrid1.Visible == true) //Switch to Chart
            {
                if (!this.correlationChart1.IsChartLoaded) this.correlationChart1.Load_Chart();
                this.correlationGrid1.Visible = false;
                this.correlationChart1.Visible = true;

                this.correlationChart1.Location = this.correlationGrid1.Location;
                this.correlationChart1.Size = this.correlationGrid1.Size;
                this.correlationChart1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right);

            }else
            {
                // LoadResult normally loads the grid already, and the flag check keeps a repeated
                // toggle from loading it again.
                if (!this.correlationGrid1.IsResultLoaded) this.correlationGrid1.LoadResult();
                this.correlationGrid1.Visible = true;
                this.correlationChart1.Visible = false;
            }
        }
        protected override void LoadResult()
        {
            m_oICorrResultCtrl = (StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl)m_IResultsTaskObject;
            // The && skips GetCorrelations when names fail, because the matrix width depends on
            // the label count that GetVariableNames sets.
            if (GetVariableNames() && GetCorrelations())
            {
                SetupLabels();
                correlationGrid1.ResultTaskObject = m_oICorrResultCtrl;
                correlationGrid2.ResultTaskObject = m_oICorrResultCtrl;
                correlationChart1.ResultTaskObject = m_oICorrResultCtrl;
                // The first toolstrip item is disabled unless there are exactly two fields, the
                // only non-audited case in which the chart receives data above.
                if (m_ncorrelationLabelCount != 2) this.toolStrip1.Items[0].Enabled = false;
                correlationGrid1.LoadResult();
            }
        }


        protected override IdeaCommonComponents.ReportBase LoadReport()
        {
             // The report is always built from the hidden grid, whose rows and columns also feed
             // the grid subreport below.
             correlationGrid2.SetupDataGridsForReport();
             IdeaCommonComponents.ReportBase reportResult = new IdeaCommonComponents.ReportBase(); 
             CorrelationReport correlationResult = correlationGrid2.LoadReport();

             // The printed body follows the on-screen view: a grid subreport when the chart is
             // hidden, a chart subreport otherwise.
             if (!correlationChart1.Visible)
             {

                 CorrelationGridSubReport correlationsubReport = new CorrelationGridSubReport();
                 correlationsubReport.resultTaskObject = m_oICorrResultCtrl;
                 correlationsubReport.Rows = correlationGrid2.Rows;
                 correlationsubReport.Columns = correlationGrid2.Columns;
                 correlationsubReport.PrintWidth = correlationResult.PrintWidth;
                 correlationResult.SubReport = correlationsubReport;
                 // More than four columns switches to landscape, so five columns print landscape
                 // and four print portrait.
                 reportResult.PageOrientation = correlationGrid2.Columns.Count > 4 ? PageOrientation.Landscape : PageOrientation.Portrait;
             }
             else
             {
                 // The chart may never have been shown, so it is loaded before its Chart is handed
                 // to the subreport.
                 if (!this.correlationChart1.IsChartLoaded) this.correlationChart1.Load_Chart();
                 IdeaCommonComponents.ChartSubReport chartSubReport = new IdeaCommonComponents.ChartSubReport();
                 chartSubReport.Chart = this.correlationChart1.Chart;
                
                 //Hide unnecessary series
                 for (int ser = this.correlationChart1.Chart.Series.Count; ser < chartSubReport.Chart.Series.Count; ser++) chartSubReport.Chart.Series[ser].Visible = false; 
              
                 // Assigning SubReport copies orientation and print width from the correlation
                 // report onto the chart subreport.
                 correlationResult.SubReport = chartSubReport;
             }

             // Wraps the correlation report in the common report shell, which supplies the
             // resource title and shows the database name as the input file.
             reportResult.SubReport = correlationResult;
             reportResult.Title = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.ReportTitle;
             reportResult.InputFileName = m_oICorrResultCtrl.DatabaseName;

             return reportResult;
        }

        #region Windows Form Designer generated code

        protected override void SetupToolStrip()
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrelationsFrame));
            this.label1 = new System.Windows.Forms.Label();
            this.correlationLabel = new System.Windows.Forms.Label();
            this.correlationGrid2 = new CorrelationGrid();
            this.correlationChart1 = new CorrelationChart();
            this.correlationGrid1 = new CorrelationGrid();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // correlationLabel
            // 
            resources.ApplyResources(this.correlationLabel, "correlationLabel");
            this.correlationLabel.Name = "correlationLabel";
            this.helpProvider1.SetShowHelp(this.correlationLabel, ((bool)(resources.GetObject("correlationLabel.ShowHelp"))));
            // 
            // correlationGrid2
            // 
            this.correlationGrid2.CorrelationLabelCount = 0;
            this.correlationGrid2.IsResultLoaded = false;
            resources.ApplyResources(this.correlationGrid2, "correlationGrid2");
            this.correlationGrid2.Name = "correlationGrid2";
            this.helpProvider1.SetShowHelp(this.correlationGrid2, ((bool)(resources.GetObject("correlationGrid2.ShowHelp"))));
            this.correlationGrid2.VariableNames = null;
            // 
            // correlationChart1
            // 
            resources.ApplyResources(this.correlationChart1, "correlationChart1");
            this.correlationChart1.IsChartLoaded = false;
            this.correlationChart1.Name = "correlationChart1";
            this.helpProvider1.SetShowHelp(this.correlationChart1, ((bool)(resources.GetObject("correlationChart1.ShowHelp"))));
            // 
            // correlationGrid1
            // 
            resources.ApplyResources(this.correlationGrid1, "correlationGrid1");
            this.correlationGrid1.CorrelationLabelCount = 0;
            this.correlationGrid1.IsResultLoaded = false;
            this.correlationGrid1.Name = "correlationGrid1";
            this.helpProvider1.SetShowHelp(this.correlationGrid1, ((bool)(resources.GetObject("correlationGrid1.ShowHelp"))));
            this.correlationGrid1.VariableNames = null;
            // 
            // CorrelationsFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.correlationGrid2);
            this.Controls.Add(this.correlationChart1);
            this.Controls.Add(this.correlationGrid1);
            this.Controls.Add(this.correlationLabel);
            this.Controls.Add(this.label1);
            this.Name = "CorrelationsFrame";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.correlationLabel, 0);
            this.Controls.SetChildIndex(this.correlationGrid1, 0);
            this.Controls.SetChildIndex(this.correlationChart1, 0);
            this.Controls.SetChildIndex(this.correlationGrid2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
