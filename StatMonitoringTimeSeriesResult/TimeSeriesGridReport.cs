/*
 * Prints the rows of a DataGridView as a grid report with ActiveReports. The caller must set Rows
 * and Columns before the report runs, and the Columns setter fixes how many columns print, leaving
 * out the last one. When the report starts, DataInitialize lays out header labels and detail text
 * boxes across the print width. The engine then calls FetchData once per record, copying the next
 * row's cells into those text boxes until the rows run out.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using TextBox = DataDynamics.ActiveReports.TextBox;
using Label = DataDynamics.ActiveReports.Label;


namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    public class TimeSeriesGridReport : ActiveReport3
    {
        /// <summary>
        /// Number of printed columns: one less than the grid's column count, set by the Columns
        /// setter.
        /// </summary>
        private  int m_ColumnCount;
        private  int m_nRow;

        private DataGridViewRowCollection      m_Rows;
        private DataGridViewColumnCollection   m_Columns;

        private TextBox[]                   fields;
        private Label[]                     headers;
        private Detail detail;

        private System.ComponentModel.Container components;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;

        private TextBox Field1;
        private Label label1;
        private Label Index1;
        private Label Index2;
        private TextBox Field2;

        /// <summary>
        /// Standard .NET numeric format for every column after the first; "n" gives group
        /// separators and two decimals, so 1234.5 prints as 1,234.50 under an en-US culture.
        /// </summary>
        string m_DecimalFormater = "n";

        public TimeSeriesGridReport()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

        }

        
        public DataGridViewRowCollection Rows
        {
            set
            {
                m_Rows = value;
            }
        }

        public DataGridViewColumnCollection Columns
        {
            set
            {
                m_Columns = value;
                m_ColumnCount = value.Count - 1;
            }
        }

        public string DecimalFormater
        {
            get
            {
                return m_DecimalFormater;
            }
            set
            {
                m_DecimalFormater = value;
            }
        }


        private void TimeSeriesGridReport_DataInitialize(object sender, EventArgs e)
        {
            fields      = new TextBox[m_ColumnCount];
            headers     = new Label[m_ColumnCount];
            // Each run prints from the first row.
            m_nRow      = 0;

            // Only the two designer-made labels and text boxes go into the arrays, so the layout
            // and fetch loops need m_ColumnCount to be exactly 2.
            headers[0]  = Index1;
            headers[1]  = Index2;

            fields[0]   = Field1;
            fields[1]   = Field2;

            float fStartPos     = 0;
            float fWidthPerCol  = PrintWidth / m_ColumnCount;

            // Walks the columns by index, as FetchData reads the cells (Mono leaves GetFirstColumn
            // and GetNextColumn unimplemented).
            DataGridViewColumn column = m_Columns[0];
            for (int i = 0; i < m_ColumnCount; ++i)
            {
                headers[i].Visible      = true;
                headers[i].Text         = column.HeaderText;
                // Width is scaled by FillWeight; with PrintWidth 7.5, two columns and weights of
                // 1, each gets 3.75 and the second starts at Left 3.75.
                headers[i].Width        = fWidthPerCol * column.FillWeight;
                headers[i].Left         = fStartPos;

                fields[i].Visible       = true;
                fields[i].Width         = headers[i].Width;
                fields[i].Left          = fStartPos;

                fStartPos += headers[i].Width;

                // On the last pass this reads index m_ColumnCount, the unprinted final grid
                // column, which exists because the setter counted Count - 1.
                column = m_Columns[i + 1];
            }
        }

        private void TimeSeriesGridReport_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (m_nRow >= m_Rows.Count)
            {
                // Setting EOF tells ActiveReports that no further records follow.
                eArgs.EOF = true;
                return;
            }

            eArgs.EOF = false;

            for (int i = 0; i < m_ColumnCount; ++i)
            {
                // The first column prints as text; the others must convert to double and take the
                // chosen format.
                if(i==0)
                    fields[i].Value = m_Rows[m_nRow].Cells[i].Value.ToString();
                else
                    fields[i].Value = System.Convert.ToDouble(m_Rows[m_nRow].Cells[i].Value).ToString(m_DecimalFormater);
            }

            ++m_nRow;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Idea.Results.StatMonitoringTimeSeriesResult.TimeSeriesGridReport));
            this.Field1 = new DataDynamics.ActiveReports.TextBox();
            this.Index1 = new DataDynamics.ActiveReports.Label();
            this.Index2 = new DataDynamics.ActiveReports.Label();
            this.Field2 = new DataDynamics.ActiveReports.TextBox();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Field1
            // 
            this.Field1.Border.BottomColor = System.Drawing.Color.Black;
            this.Field1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field1.Border.LeftColor = System.Drawing.Color.Black;
            this.Field1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field1.Border.RightColor = System.Drawing.Color.Black;
            this.Field1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field1.Border.TopColor = System.Drawing.Color.Black;
            this.Field1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field1.CanGrow = false;
            this.Field1.DataField = "Field1";
            this.Field1.Height = 0.19F;
            this.Field1.Left = 0F;
            this.Field1.Name = "Field1";
            resources.ApplyResources(this.Field1, "Field1");
            this.Field1.Top = 0F;
            this.Field1.Width = 1.75F;
            // 
            // Index1
            // 
            this.Index1.Border.BottomColor = System.Drawing.Color.Black;
            this.Index1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index1.Border.LeftColor = System.Drawing.Color.Black;
            this.Index1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index1.Border.RightColor = System.Drawing.Color.Black;
            this.Index1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index1.Border.TopColor = System.Drawing.Color.Black;
            this.Index1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index1.Height = 0.19F;
            this.Index1.HyperLink = null;
            this.Index1.Left = 0F;
            this.Index1.MultiLine = false;
            this.Index1.Name = "Index1";
            resources.ApplyResources(this.Index1, "Index1");
            this.Index1.Top = 0F;
            this.Index1.Width = 1.75F;
            // 
            // Index2
            // 
            this.Index2.Border.BottomColor = System.Drawing.Color.Black;
            this.Index2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index2.Border.LeftColor = System.Drawing.Color.Black;
            this.Index2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index2.Border.RightColor = System.Drawing.Color.Black;
            this.Index2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index2.Border.TopColor = System.Drawing.Color.Black;
            this.Index2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Index2.Height = 0.19F;
            this.Index2.HyperLink = null;
            this.Index2.Left = 2.0625F;
            this.Index2.MultiLine = false;
            this.Index2.Name = "Index2";
            resources.ApplyResources(this.Index2, "Index2");
            this.Index2.Top = 0F;
            this.Index2.Width = 1.75F;
            // 
            // Field2
            // 
            this.Field2.Border.BottomColor = System.Drawing.Color.Black;
            this.Field2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field2.Border.LeftColor = System.Drawing.Color.Black;
            this.Field2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field2.Border.RightColor = System.Drawing.Color.Black;
            this.Field2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field2.Border.TopColor = System.Drawing.Color.Black;
            this.Field2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Field2.CanGrow = false;
            this.Field2.DataField = "Field2";
            this.Field2.Height = 0.1875F;
            this.Field2.Left = 2.0625F;
            this.Field2.Name = "Field2";
            resources.ApplyResources(this.Field2, "Field2");
            this.Field2.Top = 0F;
            this.Field2.Width = 1.75F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Field1,
            this.Field2});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.Index1,
            this.Index2});
            this.groupHeader1.Height = 0.25F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.2083333F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Text = null;
            this.label1.Top = 0F;
            this.label1.Width = 7.5F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TimeSeriesGridReport
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.TimeSeriesGridReport_FetchData);
            this.DataInitialize += new System.EventHandler(this.TimeSeriesGridReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }

}
