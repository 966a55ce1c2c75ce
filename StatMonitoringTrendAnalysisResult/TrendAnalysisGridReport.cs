/*
 * Prints the rows of a grid through ActiveReports. The caller sets Rows and Columns first.
 * DataInitialize then lays out the header labels and detail text boxes with widths in proportion
 * to each column's fill weight, and FetchData supplies one grid row per call until the rows run
 * out. The last grid column is never printed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Windows.Forms;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
	/// <summary>
	/// Summary description for TrendAnalysisGridReport.
	/// </summary>
	public class TrendAnalysisGridReport : ActiveReport3
	{
		private DataDynamics.ActiveReports.TextBox[]	fields;
		private DataDynamics.ActiveReports.Label[]		headers;
		/// <summary>
		/// Index of the next grid row to print.
		/// </summary>
		private int m_nRow = 0;
		private int	m_ColumnCount;


        /// <summary>
        /// The standard "n" format: grouped digits with the culture's default decimals.
        /// </summary>
        private string m_DecFormater = "n";

		private DataGridViewRowCollection m_Rows;
		private DataGridViewColumnCollection m_Columns;

		private Detail detail = null;

		private DataDynamics.ActiveReports.TextBox Field2 = null;
		private DataDynamics.ActiveReports.TextBox Field1 = null;
		private GroupHeader groupHeader1 = null;
		private GroupFooter groupFooter1 = null;
		private DataDynamics.ActiveReports.Label label1 = null;
		private DataDynamics.ActiveReports.Label Index2 = null;
		private DataDynamics.ActiveReports.Label Index1 = null;
		private System.ComponentModel.Container components = null;

		public TrendAnalysisGridReport()
		{
			InitializeComponent();
		}

        public string DecimalFormater
        {
            get
            {
                return m_DecFormater;
            }
            set
            {
                m_DecFormater = value;
            }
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
				// The last column is excluded, so a three-column grid prints two.
				m_ColumnCount = value.Count - 1;
			}
		}

		/// <summary>
		/// Maps array slots 0 and 1 to the two designer controls, so the code assumes m_ColumnCount
		/// is 2.
		/// </summary>
		private void TrendAnalysisGridReport_DataInitialize(object sender, System.EventArgs e)
		{
			fields = new DataDynamics.ActiveReports.TextBox[m_ColumnCount];
			headers = new DataDynamics.ActiveReports.Label[m_ColumnCount];
			m_nRow = 0;

            headers[0] = this.Index1;
            headers[1] = this.Index2;

            fields[0] = this.Field1;
            fields[1] = this.Field2;
	
			// With PrintWidth 7.5 and two columns each unit is 3.75, so a fill weight of 0.2 gives
			// a width of 0.75.
			float fWidthPerCol = this.PrintWidth / m_ColumnCount;
			float fStartPos = 0;    
			// Columns are walked by index (Mono leaves GetFirstColumn and GetNextColumn unimplemented).
			DataGridViewColumn	column = m_Columns[0];

			for (int i = 0; i < m_ColumnCount; i ++)
			{
				headers[i].Visible=true;
				headers[i].Text = column.HeaderText;
				headers[i].Width = fWidthPerCol * column.FillWeight;
				headers[i].Left = fStartPos; 
		
				fields[i].Visible = true;
				fields[i].Width = headers[i].Width;
				fields[i].Left = fStartPos;

				fStartPos = fStartPos + headers[i].Width;

				// Reads one column ahead; this stays in range because m_ColumnCount is
				// Columns.Count-1.
				column = m_Columns[i + 1];
			}

		}

		/// <summary>
		/// The first column prints as text; the others are converted to double and formatted with
		/// DecimalFormater.
		/// </summary>
		private void TrendAnalysisGridReport_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Setting EOF ends the report; DataInitialize sets m_nRow back to the first row.
			if (m_nRow >= m_Rows.Count)
			{
				eArgs.EOF = true;
				return;
			}
			eArgs.EOF = false;

			for (int i = 0; i < m_ColumnCount; i ++)
			{
                if (i == 0)
				{
					fields[i].Value = m_Rows[m_nRow].Cells[i].Value.ToString();
				}
				else
				{
					fields[i].Value = Convert.ToDouble(m_Rows[m_nRow].Cells[i].Value).ToString(m_DecFormater);
				}
			}

			m_nRow ++;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Header band holds a bordered full-width label and the two header labels, the detail band
        /// the two fields, on letter-size paper with a 7.5 print width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendAnalysisGridReport));
            this.Field2 = new DataDynamics.ActiveReports.TextBox();
            this.Field1 = new DataDynamics.ActiveReports.TextBox();
            this.Index2 = new DataDynamics.ActiveReports.Label();
            this.Index1 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.Field2.Left = 1.875F;
            this.Field2.Name = "Field2";
            resources.ApplyResources(this.Field2, "Field2");
            this.Field2.Text = null;
            this.Field2.Top = 0F;
            this.Field2.Width = 1.625F;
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
            this.Field1.Height = 0.1875F;
            this.Field1.Left = 0F;
            this.Field1.Name = "Field1";
            resources.ApplyResources(this.Field1, "Field1");
            this.Field1.Text = null;
            this.Field1.Top = 0F;
            this.Field1.Width = 1.75F;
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
            this.Index2.Height = 0.1875F;
            this.Index2.HyperLink = null;
            this.Index2.Left = 1.875F;
            this.Index2.MultiLine = false;
            this.Index2.Name = "Index2";
            resources.ApplyResources(this.Index2, "Index2");
            this.Index2.Top = 0.0225F;
            this.Index2.Width = 1.625F;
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
            this.Index1.Height = 0.1875F;
            this.Index1.HyperLink = null;
            this.Index1.Left = 0F;
            this.Index1.MultiLine = false;
            this.Index1.Name = "Index1";
            resources.ApplyResources(this.Index1, "Index1");
            this.Index1.Top = 0.0225F;
            this.Index1.Width = 1.75F;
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
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Text = null;
            this.label1.Top = 0.0225F;
            this.label1.Width = 7.5F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Field2,
            this.Field1});
            this.detail.Height = 0.1979167F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.Index2,
            this.Index1});
            this.groupHeader1.Height = 0.25F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TrendAnalysisGridReport
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.TrendAnalysisGridReport_FetchData);
            this.DataInitialize += new System.EventHandler(this.TrendAnalysisGridReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Index1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
	}
}
