/*
 * Prints grid rows as a report, one detail line per row. Rows and Columns are set first. At report
 * start, one text box per column is laid out left to right, with its width scaled from the
 * column's FillWeight and its text seeded from the first row. Each FetchData call then copies the
 * row at m_nRow into those same boxes and advances m_nRow, ending the data once every row has been
 * emitted.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Idea.Results.StatMonitoringCorrelationResult
{
    public class CorrelationGridSubReportBase : Idea.Results.IdeaCommonComponents.SubReportBase<StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl>
    {
    }
    public class CorrelationGridSubReport : CorrelationGridSubReportBase
    {
        private int m_ColumnCount;
        protected DataGridViewColumnCollection m_Columns;
        /// <summary>
        /// Index of the next row FetchData copies; it starts at zero.
        /// </summary>
        private int m_nRow;
        private COMMONIDEACONTROLSLib.ObjectCollection m_hObjectCollection;
        /// <summary>
        /// One text box per column, built in ReportStart and refilled for every fetched row.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox[] fields;
        private DataGridViewRowCollection m_Rows;
        private DataDynamics.ActiveReports.Detail Detail;
        private System.ComponentModel.Container components = null;
        #region Constructor
        public CorrelationGridSubReport()
		{
            
			InitializeComponent();
		}
        #endregion Constructor
        #region Property Methods

        /// <summary>
        /// Must be set before the report runs, since ReportStart reads the first row and FetchData
        /// walks every row.
        /// </summary>
        public DataGridViewRowCollection Rows 
        {
            set { m_Rows = value; }
        }

        public DataGridViewColumnCollection Columns
        {
            get
            {
                return m_Columns;
            }
            set
            {
                m_Columns = value;
            }
        }
        #endregion Property Methods


        #region Event Methods
        #region Active Reports Methods


        /// <summary>
        /// When data initialization begins, loads the correlation field names from the result
        /// object into the collection.
        /// </summary>
        private void CorrelationGridSubReport_DataInitialize(object sender, System.EventArgs e)
        {
            m_hObjectCollection = (COMMONIDEACONTROLSLib.ObjectCollection)m_IResults.GetCorrelationFieldNames();            
        }
        
        
        private void CorrelationGridSubReport_ReportStart(object sender, System.EventArgs e)
        {
            // Columns are walked by index, since Mono leaves GetColumnCount, GetFirstColumn and
            // GetNextColumn unimplemented; the report layout of the grid hides no column.
            m_ColumnCount = m_Columns.Count;
            this.fields = new DataDynamics.ActiveReports.TextBox[m_ColumnCount];
            float x = 0;
            float width = 0;
            // Each column gets an equal share of the print width, then scaled by its FillWeight as
            // a percentage; with a width of 7.5 and three columns, w is 2.5, so a FillWeight of
            // 100 gives 2.5 and one of 50 gives 1.25.
            float w = this.PrintWidth / m_ColumnCount;               
            DataGridViewColumn column = m_Columns[0];

            for (int i = 0; i < m_ColumnCount; i++)
            {
                DataDynamics.ActiveReports.TextBox tb = new DataDynamics.ActiveReports.TextBox();
                // The first column keeps the default alignment; every later column is centered.
                if (i > 0)
                {
                    tb.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
                }
                tb.DistinctField = null;
                tb.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                tb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                tb.Name = "TextBox" + i.ToString();
                tb.Text = this.m_Rows[0].Cells[i].Value.ToString();                
                tb.Left = x;
                width = w * column.FillWeight/100f;
                tb.Width = width;
                tb.Visible = true;
                // Boxes sit edge to edge, so each left edge is the sum of the earlier widths.
                x += width;
                this.Detail.Controls.Add(tb);
                this.fields[i] = tb;
                // Looks ahead so the next pass sizes its box from its own column; after the last
                // column this becomes null and is not read.
                column = i + 1 < m_ColumnCount ? m_Columns[i + 1] : null;
            }            
        }
        
        private void CorrelationGridSubReport_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            // Once m_nRow passes the last row, setting EOF ends the detail loop.
            if (m_nRow >= m_Rows.Count) 
            {
                eArgs.EOF = true;
                return;
            }
            eArgs.EOF = false;

            for (int i = 0; i < this.m_ColumnCount; i++) 
            {
                DataGridViewCell cell = this.m_Rows[this.m_nRow].Cells[i];
                // The text box is reused for every row, so a null cell clears it.
                if (cell.Value != null)
                {
                    this.fields[i].Value = cell.Value.ToString();
                }
                else
                {
                    this.fields[i].Value = "";
                }
            }
            m_nRow++;
        }
        

        #endregion Active Reports Methods
        #endregion Event Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the detail section on a print width of 7.5 and hooks up the three report events.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DataDynamics.ActiveReports.Detail();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0.3020833F;
            this.Detail.Name = "Detail";
            // 
            // CorrelationGridSubReport
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 7.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.Detail);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.CorrelationGridSubReport_FetchData);
            this.DataInitialize += new System.EventHandler(this.CorrelationGridSubReport_DataInitialize);
            this.ReportStart += new System.EventHandler(this.CorrelationGridSubReport_ReportStart);
        }
    }
}
