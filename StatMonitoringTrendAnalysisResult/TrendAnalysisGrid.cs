/*
 * A hidden user control that lists trend forecasts in a read-only three-column grid: period label,
 * forecast value, and an unnamed third column. Callers must set Audit_Info before
 * SetupColumnHeaders, because that method reads DecimalLength to build the numeric format.
 * SetupColumnHeaders must also run before LoadResult, since the rows need its columns and the
 * month and quarter name tables. LoadResult then derives each row's label from the time scale and
 * its value from the linear trend coefficients. The grid's Rows and Columns are exposed directly,
 * and LoadReport hands the audit data and result control to a new report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Idea.Results.IdeaCommonComponents;
using StatMonitoringTrendAnalysisLib;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
	/// <summary>
	/// Summary description for TrendAnalysisGrid.
	/// </summary>
	public class TrendAnalysisGrid : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set by LoadResult; callers may also reset it through IsResultLoaded.
		/// </summary>
		private bool m_bIsResultLoaded = false;

		/// <summary>
		/// The third column never receives a value, so its cells stay empty.
		/// </summary>
		private int m_nColumnNum = 3;
		/// <summary>
		/// Both name tables are filled by SetupColumnHeaders and indexed 1-based minus one in
		/// SetupForecastValuesInGrids.
		/// </summary>
		private String[] m_szaMonths;
		private String[] m_szaQuaters;
		private AuditInfo m_oAuditInfo;
		/// <summary>
		/// Day cursor and per-row step, used only for the calendar-day scale.
		/// </summary>
		private DateTime m_oDateTime;
		private TimeSpan m_oTimeSpan;

        private IStatMonitoringTrendAnalysisResultCtrl m_oITrendAnaResultCtrl;

		private DataGridView dataGridView1;
		private System.ComponentModel.IContainer components = null;

		public TrendAnalysisGrid()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Visible = false;
		}

		public DataGridViewRowCollection Rows
		{
			get
			{
				return	dataGridView1.Rows;
			}
		}

		public DataGridViewColumnCollection Columns
		{
			get
			{
				return	dataGridView1.Columns;
			}
		}

        public IStatMonitoringTrendAnalysisResultCtrl ResultTaskObject
        {
            set
            {
                m_oITrendAnaResultCtrl = value;
            }
        }
		
		public AuditInfo Audit_Info
		{
			set
			{
				m_oAuditInfo = value;
			}
		}

		public bool IsResultLoaded
		{
			get
			{
				return	m_bIsResultLoaded;
			}
			set
			{
				m_bIsResultLoaded = value;
			}
		}
		
		/// <summary>
		/// Clears and refills the rows each call, so repeated loads do not accumulate.
		/// </summary>
		public void LoadResult()
		{
			SetupForecastValuesInGrids();
			m_bIsResultLoaded = true;
		}

		/// <summary>
		/// Each call appends three more columns; nothing removes earlier ones.
		/// </summary>
		public void SetupColumnHeaders()
		{
			DataGridViewColumn column;
			String[]	szaFieldNames = new String[m_nColumnNum];
			szaFieldNames[0] = Properties.Resources.Period;
			szaFieldNames[1] = Properties.Resources.Forecast;
			szaFieldNames[2] = "";

			// Fill weights give the columns 20%, 50% and 30% of the width in Fill mode.
			float[] 	fFillWidths = new float[m_nColumnNum];
			fFillWidths[0] = 0.2f;
			fFillWidths[1] = 0.5f;
			fFillWidths[2] = 0.3f;
			// Column 0 keeps the empty format; columns 1 and 2 both get the numeric format built
			// below.
			String formatString = "";
            for (int i = 0; i < m_nColumnNum; i++)
			{
				column = new DataGridViewTextBoxColumn();
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				if (i == 0)
					column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				else
					column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

				column.HeaderText = szaFieldNames[i];
				column.Name = szaFieldNames[i];
				column.ReadOnly = true;
                column.FillWeight = fFillWidths[i];
                column.Resizable = DataGridViewTriState.True;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (i > 0)//skip column 0
				{
					if (m_oAuditInfo.DecimalLength > 0)	// Decimal
					{
                        // Builds the decimal part from a power of ten, e.g. DecimalLength 2 gives
                        // 100, "00" after dropping the leading 1, and "###,###,###,##0.00".
                        int multiple = (int)(Math.Pow(10, m_oAuditInfo.DecimalLength));
                        String zeros;
                        zeros = multiple.ToString();
                        zeros = zeros.Substring(1);
                        formatString = "###,###,###,##0.";
                        formatString += zeros;
					}
					else
						formatString = "###,###,###,##0";
				}

                column.DefaultCellStyle.Format = formatString;
				dataGridView1.Columns.Add(column);
			}

			m_szaMonths = new String[12];
			m_szaMonths[0] = Properties.Resources.MONTH_JAN;
			m_szaMonths[1] = Properties.Resources.MONTH_FEB;
			m_szaMonths[2] = Properties.Resources.MONTH_MAR;
			m_szaMonths[3] = Properties.Resources.MONTH_APR;
			m_szaMonths[4] = Properties.Resources.MONTH_MAY;
			m_szaMonths[5] = Properties.Resources.MONTH_JUN;
			m_szaMonths[6] = Properties.Resources.MONTH_JUL;
			m_szaMonths[7] = Properties.Resources.MONTH_AUG;
			m_szaMonths[8] = Properties.Resources.MONTH_SEP;
			m_szaMonths[9] = Properties.Resources.MONTH_OCT;
			m_szaMonths[10] = Properties.Resources.MONTH_NOV;
			m_szaMonths[11] = Properties.Resources.MONTH_DEC;

			m_szaQuaters = new String[4];
			m_szaQuaters[0] = Properties.Resources.QUARTER_1;
			m_szaQuaters[1] = Properties.Resources.QUARTER_2;
			m_szaQuaters[2] = Properties.Resources.QUARTER_3;
			m_szaQuaters[3] = Properties.Resources.QUARTER_4;
		}

		/// <summary>
		/// Builds ForecastNum rows, one per forecast step.
		/// </summary>
		private void SetupForecastValuesInGrids()
		{
			dataGridView1.Rows.Clear();

			object[] values = new object[m_nColumnNum];
			int	startValue = m_oAuditInfo.TimeScaleStartValue;
			int increment = m_oAuditInfo.TimeScaleIncrement;
			// startPos is the period label of the first forecast, e.g. start 1, increment 1,
			// ForecastStartPos 10 gives 11; forecastStartPos is the 1-based position fed to the
			// trend line.
			int	startPos = startValue + m_oAuditInfo.ForecastStartPos * increment;
			int	forecastStartPos = m_oAuditInfo.ForecastStartPos + 1;
			int	forecastNum = m_oAuditInfo.ForecastNum;
			double	dForecast;

			enTIMESCALE	timeScale = m_oAuditInfo.TimeScale;
			enCALENDAR	calendar = m_oAuditInfo.TimeScaleCalendar;
			enCLOCK	clock = m_oAuditInfo.TimeScaleClock;

			// The day scale anchors on January 2005 with day startValue, which must be a valid
			// January day or DateTime throws. It then advances ForecastStartPos*increment days, so
			// only the day of month is shown.
			if (timeScale == enTIMESCALE.TIMESCALE_CALENDAR && calendar == enCALENDAR.CALENDAR_DAY)
			{
				m_oDateTime = new DateTime (2005, 1, startValue);
				m_oTimeSpan = new TimeSpan(increment, 0, 0, 0);
				TimeSpan	oTimeSpan = new TimeSpan((forecastStartPos-1) * increment, 0, 0, 0);
				m_oDateTime = m_oDateTime + oTimeSpan;
			}

			for (int i = 0; i < forecastNum; i ++)
			{
				if (timeScale == enTIMESCALE.TIMESCALE_INDEX)
					values[0] = startPos.ToString();
				else if (timeScale == enTIMESCALE.TIMESCALE_CALENDAR)
				{
					switch (calendar)
					{
						case enCALENDAR.CALENDAR_DAY:
							// The first row shows the anchor date; later rows step increment days
							// each.
							if (i != 0)
								m_oDateTime = m_oDateTime + m_oTimeSpan;
							values[0] = m_oDateTime.Day.ToString();
							break;
	
						case enCALENDAR.CALENDAR_MONTH:
							// Wraps to 1..12, e.g. 14 becomes 2 (second month) and 12 becomes 0
							// and then 12. The wrapped value is kept, so later increments continue
							// from it.
							startPos %= 12;			// month
							startPos = (startPos == 0) ? 12 : startPos;
							values[0] = m_szaMonths[startPos-1];
							break;

						case enCALENDAR.CALENDAR_MONTH4WEEKS:
							// Thirteen four-week periods per year, labelled 1..13.
							startPos %= 13;			// week
							startPos = (startPos == 0) ? 13 : startPos;
							values[0] = startPos.ToString();
							break;	

						case enCALENDAR.CALENDAR_QUARTER:
							startPos %= 4;			// Quarter
							startPos = (startPos == 0) ? 4 : startPos;
							values[0] = m_szaQuaters[startPos-1];
							break;

						case enCALENDAR.CALENDAR_YEAR:
							values[0] = startPos.ToString();
							break;
					}
				}
				else if (timeScale == enTIMESCALE.TIMESCALE_CLOCK)
				{
					switch (clock)
					{
						case enCLOCK.CLOCK_HOUR:
							// Hours wrap to 1..24, with 0 shown as 24.
							startPos %= 24;			// 24 hour
							startPos = (startPos == 0) ? 24 : startPos;
							values[0] = startPos.ToString();
							break;	

						case enCLOCK.CLOCK_MINUTE:
						// Minutes and seconds share the 1..60 wrap, with 0 shown as 60.
						case enCLOCK.CLOCK_SECOND:
							startPos %= 60;
							startPos = (startPos == 0) ? 60 : startPos;
							values[0] = startPos.ToString();
							break;	
					}
				}

                // Linear trend, coefficient 2 plus coefficient 3 times the position, e.g. 5 + 2*11
                // = 27.
                dForecast = m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[2] + m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[3] * (forecastStartPos);

				values[1] = dForecast;
				dataGridView1.Rows.Add(values);
				// Both counters advance together so the label and the trend position stay aligned.
				startPos += increment;
				forecastStartPos ++;
			}
		}

		/// <summary>
		/// The report receives only the result control and audit info, not the grid rows.
		/// </summary>
		public TrendAnalysisReport LoadReport()
		{
			TrendAnalysisReport oTrendAnalysisReport = new TrendAnalysisReport();

            oTrendAnalysisReport.resultTaskObject = m_oITrendAnaResultCtrl;
			oTrendAnalysisReport.Audit_Info = m_oAuditInfo;
			return	oTrendAnalysisReport;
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

        /// <summary>
        /// Designer layout: a read-only grid without row headers or user add/delete, with columns
        /// filling the width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendAnalysisGrid));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // TrendAnalysisGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "TrendAnalysisGrid";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
