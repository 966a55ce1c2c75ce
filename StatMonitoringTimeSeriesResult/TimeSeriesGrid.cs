/*
 * Shows a three-column read-only grid of forecast values that extend a time series past its
 * recorded data, labelling each row with a period in the series' time scale. A caller assigns
 * Audit_Info (and ResultTaskObject for reports), then calls SetupColumnHeaders and then
 * LoadResult. SetupColumnHeaders builds the columns and number format and fills the month and
 * quarter name tables. LoadResult reads those tables while it computes the rows. LoadReport hands
 * the same audit and result-control objects to a new report object instead of reading the grid.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using Idea.Results.IdeaCommonComponents;
using StatMonitoringTimeSeriesLib;
using Idea.Results.StatMonitoringTimeSeriesResult.Properties;

#endregion

namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    #region TimeSeriesGrid  
  
    public class TimeSeriesGrid : System.Windows.Forms.UserControl
    {
        #region Objects and Variables

        /// <summary>
        /// Set to true by LoadResult; callers may also reset it through IsResultLoaded.
        /// </summary>
        private bool m_bIsResultLoaded;
        private string[] m_szaMonths;
        private string[] m_szaQuaters;
        private AuditInfo m_oAuditInfo;
        private DateTime m_oDateTime;
        private TimeSpan m_oTimeSpan;
        private IStatMonitoringTimeSeriesResultCtrl m_ospTimeSeriesResultCtrl;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;

        /// <summary>
        /// Sizes the header, fill-weight and row-value arrays, so all three must agree with it.
        /// </summary>
        private int m_nColumnNum = 3;
        #endregion

        public TimeSeriesGrid()
        {
            InitializeComponent();
            // The control starts hidden; nothing in this class shows it.
            this.Visible = false;
        }

        #region Properties

        public DataGridViewRowCollection Rows
        {
            get { return dataGridView1.Rows; }
        }

        public DataGridViewColumnCollection Columns
        {
            get { return dataGridView1.Columns; }
        }

        public IStatMonitoringTimeSeriesResultCtrl ResultTaskObject
        {
            set { m_ospTimeSeriesResultCtrl = value; }
        }

        public bool IsResultLoaded
        {
            get { return m_bIsResultLoaded; }
            set { m_bIsResultLoaded = value; }
        }

        public AuditInfo Audit_Info
        {
            set { m_oAuditInfo = value; }
        }


        #endregion

        #region Methods

        #region Public Methods

        public void SetupColumnHeaders()
        {
            DataGridViewColumn oDataGridViewColumn = null;

            // The third header is blank, and it also becomes that column's Name.
            string[] szaColumnHeader = new string[m_nColumnNum];
            szaColumnHeader[0] = Resources.Period;
            szaColumnHeader[1] = Resources.Forecasts;
            szaColumnHeader[2] = "";

            // With Fill sizing, widths split in these proportions, so the period column gets a
            // fifth of the width and the forecast column half.
            float[] anColumnFillWeight = new float[m_nColumnNum];
            anColumnFillWeight[0] = 0.2f;
            anColumnFillWeight[1] = 0.5f;
            anColumnFillWeight[2] = 0.3f;

            // Starts empty so the period column gets no numeric format; later columns reuse the
            // last computed format.
            String szDisplayZeros = "";

            for (int iColumnIndex = 0;
                iColumnIndex < m_nColumnNum;
                iColumnIndex++)
            {
                oDataGridViewColumn = new DataGridViewTextBoxColumn();
                oDataGridViewColumn.HeaderCell.Style.Alignment
                    = DataGridViewContentAlignment.MiddleCenter;
                if (iColumnIndex == 0)
                {
                    oDataGridViewColumn.CellTemplate.Style.Alignment
                        = DataGridViewContentAlignment.MiddleLeft;
                }
                else
                {
                    oDataGridViewColumn.CellTemplate.Style.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                }
                oDataGridViewColumn.HeaderText = szaColumnHeader[iColumnIndex];
                oDataGridViewColumn.Name = szaColumnHeader[iColumnIndex];
                oDataGridViewColumn.ReadOnly = true;
                oDataGridViewColumn.FillWeight = anColumnFillWeight[iColumnIndex];
                oDataGridViewColumn.Resizable = DataGridViewTriState.True;
                oDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                oDataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (iColumnIndex > 0)
                {
                    // The format depends on Audit_Info, so it must be assigned before this method
                    // runs.
                    if (m_oAuditInfo.DecimalLength > 0)
                    {
                        // Builds a string of DecimalLength zeros: for 2, 10^2 = 100, "100" minus
                        // its first character gives "00", so the format is "###,###,###,##0.00".
                        int num = (int)Math.Pow(10, m_oAuditInfo.DecimalLength);
                        string szZeros = num.ToString();
                        szZeros = szZeros.Substring(1);

                        szDisplayZeros = "###,###,###,##0.";
                        szDisplayZeros += szZeros;
                    }
                    else
                    {
                        szDisplayZeros = "###,###,###,##0";
                    }
                }

                oDataGridViewColumn.DefaultCellStyle.Format = szDisplayZeros;
                dataGridView1.Columns.Add(oDataGridViewColumn);
            }

            // The name tables are filled only here, so LoadResult needs this method to run first
            // when the scale is months or quarters.
            m_szaMonths = new string[12];
            m_szaMonths[0] = Resources.MONTH_JAN;
            m_szaMonths[1] = Resources.MONTH_FEB;
            m_szaMonths[2] = Resources.MONTH_MAR;
            m_szaMonths[3] = Resources.MONTH_APR;
            m_szaMonths[4] = Resources.MONTH_MAY;
            m_szaMonths[5] = Resources.MONTH_JUN;
            m_szaMonths[6] = Resources.MONTH_JUL;
            m_szaMonths[7] = Resources.MONTH_AUG;
            m_szaMonths[8] = Resources.MONTH_SEP;
            m_szaMonths[9] = Resources.MONTH_OCT;
            m_szaMonths[10] = Resources.MONTH_NOV;
            m_szaMonths[11] = Resources.MONTH_DEC;

            m_szaQuaters = new string[4];
            m_szaQuaters[0] = Resources.QUARTER_1;
            m_szaQuaters[1] = Resources.QUARTER_2;
            m_szaQuaters[2] = Resources.QUARTER_3;
            m_szaQuaters[3] = Resources.QUARTER_4;
        }

        #endregion

        #region Private Methods

        private void SetupForecastValuesInGrids()
        {
            // Clearing first lets LoadResult be called again without stacking duplicate rows.
            dataGridView1.Rows.Clear();
            object[] aValue = new object[m_nColumnNum];

            int time_scale_increment = m_oAuditInfo.TimeScaleIncrement;
            int time_scale_start     = m_oAuditInfo.TimeScaleStartValue;
            // Forecasts continue right after the recorded data: with 10 real points the first
            // forecast is sequence 11.
            int time_seq             = m_oAuditInfo.AuditUnit_Info.m_adbRealData.Length + 1;
            int forecast_num         = m_oAuditInfo.ForecastNum;

            // Period label of the first forecast: start 1, increment 1 and sequence 11 give 11.
            int time_scale           = time_scale_start + (time_seq - 1) * time_scale_increment;
            double forecast_value    = 0;

            enTIMESCALE nTimeScale       = m_oAuditInfo.TimeScale;
            enCALENDAR  nTimeScaleCalendar = m_oAuditInfo.TimeScaleCalendar;
            enCLOCK     nTimeScaleClock    = m_oAuditInfo.TimeScaleClock;



            if(nTimeScale == enTIMESCALE.TIMESCALE_CALENDAR &&
                nTimeScaleCalendar == enCALENDAR.CALENDAR_DAYS)
            {
                // The start value is used as a day in January, so it must be between 1 and 31 or
                // the DateTime constructor throws.
                m_oDateTime = new DateTime(2005, 1, time_scale_start);
                m_oTimeSpan = new TimeSpan(time_scale_increment, 0, 0, 0);

                // Moves the date past the history so it lines up with time_scale for the first
                // forecast; the loop adds one increment before each later row.
                TimeSpan oTimeSpanFoHistory = new TimeSpan((time_seq-1) * time_scale_increment, 0, 0, 0);
                m_oDateTime += oTimeSpanFoHistory;
            }

            for (int nForecastSeq = 0; nForecastSeq < forecast_num; nForecastSeq ++)
            {
                // An unmatched scale or calendar/clock value leaves aValue[0] holding the previous
                // row's label, or null on the first row.
                if (nTimeScale == enTIMESCALE.TIMESCALE_NONE)
                {
                    aValue[0] = time_scale.ToString();
                }
                else if (nTimeScale == enTIMESCALE.TIMESCALE_CALENDAR)
                {
                    switch (nTimeScaleCalendar)
                    {
                        case enCALENDAR.CALENDAR_DAYS:
                            if (nForecastSeq != 0)
                            {
                                m_oDateTime = m_oDateTime + m_oTimeSpan;
                            }

                            // Only the day of the month is shown, so stepping from the 31st by one
                            // day shows 1.
                            aValue[0] = m_oDateTime.Day.ToString();
                            break;

                        case enCALENDAR.CALENDAR_MONTHS:
                            // Wraps into 1 to 12: 14 gives 2 (the second month), and 12 gives 0,
                            // then 12.
                            time_scale %= 12;
                            time_scale = (time_scale == 0) ? 12 : time_scale;
                            aValue[0] = m_szaMonths[time_scale - 1];
                            break;

                        case enCALENDAR.CALENDAR_4WEEKMONTHS:
                            // Same wrap over 13 four-week periods, shown as a number.
                            time_scale %= 13;
                            time_scale = (time_scale == 0) ? 13 : time_scale;
                            aValue[0] = time_scale.ToString();
                            break;

                        case enCALENDAR.CALENDAR_QUARTERS:
                            // Wraps into 1 to 4 and picks the quarter name: 5 gives quarter 1.
                            time_scale %= 4;
                            time_scale = (time_scale == 0) ? 4 : time_scale;
                            aValue[0] = m_szaQuaters[time_scale - 1];
                            break;

                        case enCALENDAR.CALENDAR_YEARS:
                            // Years are shown as the raw counter without wrapping.
                            aValue[0] = time_scale.ToString();
                            break;
                    }
                }
                else if (nTimeScale == enTIMESCALE.TIMESCALE_CLOCK)
                {
                    switch (nTimeScaleClock)
                    {
                        case enCLOCK.CLOCK_HOURS:
                            // Hours wrap into 1 to 24 rather than 0 to 23.
                            time_scale %= 24;
                            time_scale = (time_scale == 0) ? 24 : time_scale;
                            aValue[0] = time_scale.ToString();
                            break;

                        case enCLOCK.CLOCK_MINUTES:
                        case enCLOCK.CLOCK_SECONDS:
                            // Minutes and seconds share the 1 to 60 wrap.
                            time_scale %= 60;
                            time_scale = (time_scale == 0) ? 60 : time_scale;
                            aValue[0] = time_scale.ToString();
                            break;
                    }
                }

                // Trend line evaluated at the absolute sequence index, then scaled by the seasonal
                // factor of that position, as the chart does. With 10 real data points and
                // SeasonalLength 4, the first forecast (sequence 11) uses index 2. SeasonalLength
                // of zero throws here.
                forecast_value =
                    (m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[0] +
                     m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[1] * time_seq) *
                     m_oAuditInfo.AuditUnit_Info.m_adbSeasonals[(time_seq - 1) % m_oAuditInfo.SeasonalLength];

                // The third column is never set, so its cells stay blank.
                aValue[1] = forecast_value;

                dataGridView1.Rows.Add(aValue);

                // Both counters advance once per row, keeping the label and the trend-line
                // sequence in step; the wrapped time_scale is reused, which gives the same label
                // as wrapping the full value.
                time_scale += time_scale_increment;
                time_seq ++;
            }
        }
        #endregion

        #region JumpTo Methods

        public void LoadResult()
        {
            // Rows are built before the flag is set, so IsResultLoaded stays false if the build
            // throws.
            SetupForecastValuesInGrids();
            m_bIsResultLoaded = true;
        }

        public TimeSeriesReport LoadReport()
        {
            TimeSeriesReport report = new TimeSeriesReport();
            // The report gets the same control and audit objects, not the grid's rows, so it can
            // be built before LoadResult.
            report.resultTaskObject = this.m_ospTimeSeriesResultCtrl;
            report.Audit_Info = this.m_oAuditInfo;

            return report;
        }
        #endregion

        #endregion
        #region Designer
        /// <summary>
        /// Releases designer-held components, then lets the base control dispose the grid and
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures a read-only grid with no row headers and no user-added or deleted rows; the
        /// layout comes from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSeriesGrid));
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
            // TimeSeriesGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "TimeSeriesGrid";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    #endregion
    
    #region Report Template
    
    /// <summary>
    /// Closes the generic sub-report base over the result-control interface without adding members.
    /// </summary>
    public class TimeSeriesReportBase : SubReportBase<IStatMonitoringTimeSeriesResultCtrl>
    {
    }

    #endregion
}
