/*
 * Plots one audit unit's actual data, fitted trend line, forecast and optional reference values as
 * chart series, with X labels built from the chosen time scale. Callers set Audit_Info and
 * ResultTaskObject, then call Load_Chart, which clears the chart and rebuilds everything in
 * SetupChartCoordinates. Point slots without a value for a series are filled with 1.0e108.
 * Clicking an actual-data or reference point stores a one-based record number and shows a context
 * menu. Choosing the menu item extracts that record through the result control into a temporary
 * database and offers a preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ChartFX.WinForms;
using Idea.Results.IdeaCommonComponents;
using StatMonitoringTrendAnalysisLib;


namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
    public partial class TrendAnalysisChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The base series are actual data (0), trend fit (1) and forecast (2); a reference field
        /// adds series 3.
        /// </summary>
        private const int m_nNumSeries = 3;

        private bool m_bIsChartLoaded;
        private AuditInfo m_oAuditInfo;

        // for chart time clock calculations
        private DateTime m_oDateTime;
        /// <summary>
        /// These two fields are used only for calendar-day labels, where the date advances by the
        /// increment in days at each point.
        /// </summary>
        private TimeSpan m_oTimeSpan;

        /// <summary>
        /// Both stay -1 until a click on a qualifying point. After that, m_XIndexSelected holds a
        /// one-based record number, not a chart point index.
        /// </summary>
        private int m_SeriesSelected = -1;
        private int m_XIndexSelected = -1;

        /// <summary>
        /// The result control whose ExtractRecord call produces the temporary database for the
        /// clicked record.
        /// </summary>
        private IStatMonitoringTrendAnalysisResultCtrl m_oITrendAnaResultCtrl;
        
        public TrendAnalysisChart()
        {
            InitializeComponent();
        }

        public ChartFX.WinForms.Chart Chart
        {
            get { return this.chart1; }
        }

        public IStatMonitoringTrendAnalysisResultCtrl ResultTaskObject
        {
            set { this.m_oITrendAnaResultCtrl = value; }
        }

        /// <summary>
        /// Must be set before Load_Chart, since SetupChartCoordinates reads it at once and a null
        /// value gives a NullReferenceException.
        /// </summary>
        public AuditInfo Audit_Info
        {
            set { this.m_oAuditInfo = value; }
        }

        public bool IsChartLoaded
        {
            get { return this.m_bIsChartLoaded; }
            set { this.m_bIsChartLoaded = value; }
        }
        /// <summary>
        /// On success this returns true. On any exception it clears the loaded flag and rethrows,
        /// so it never returns false.
        /// </summary>
        public bool Load_Chart()
        {
            try
            {
                // setup data coordinates
                SetupChartCoordinates();

                m_bIsChartLoaded = true;
            }
            catch (Exception)
            {
                m_bIsChartLoaded = false;
                throw;
            }

            return m_bIsChartLoaded;
        }

        /// <summary>
        /// Rebuilds the chart from m_oAuditInfo in order: clear, axis titles, point and series
        /// counts, then one pass per point that sets the X label and all series values.
        /// </summary>
        private void SetupChartCoordinates()
        {
            int i;

            // remove all series
            this.chart1.Series.Clear();
            // Clearing the series and X axes first keeps nothing from an earlier load.
            this.chart1.AxesX.Clear();

            // scale axis y
            this.chart1.AxisY.ResetScale();

            // show toolbar
            this.chart1.ToolBar.Visible = true;

            // show legend box but docked at the bottom.
            this.chart1.LegendBox.Dock = DockArea.Bottom;

            // set axes X and Y appearance
            this.chart1.AxisX.LabelAngle = 0;

            // make chart x axis title
            enTIMESCALE enTimescale = m_oAuditInfo.TimeScale;
            enCALENDAR enCalendar = m_oAuditInfo.TimeScaleCalendar;
            enCLOCK enClock = m_oAuditInfo.TimeScaleClock;
            // A calendar or clock value with no case below leaves the X title as it was before
            // this call.
            if (enTimescale == enTIMESCALE.TIMESCALE_INDEX)
            {
                this.chart1.AxisX.Title.Text = Properties.Resources.Index;
            }
            else if (enTimescale == enTIMESCALE.TIMESCALE_CALENDAR)
            {
                switch (enCalendar)
                {
                    case enCALENDAR.CALENDAR_DAY:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Day;
                        break;
                    case enCALENDAR.CALENDAR_MONTH:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Month;
                        break;
                    case enCALENDAR.CALENDAR_MONTH4WEEKS:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Month4Weeks;
                        break;
                    case enCALENDAR.CALENDAR_QUARTER:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Quarter;
                        break;
                    case enCALENDAR.CALENDAR_YEAR:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Year;
                        break;
                }
            }
            else if (enTimescale == enTIMESCALE.TIMESCALE_CLOCK)
            {
                switch (enClock)
                {
                    case enCLOCK.CLOCK_HOUR:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Hour;
                        break;
                    case enCLOCK.CLOCK_MINUTE:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Minute;
                        break;
                    case enCLOCK.CLOCK_SECOND:
                        this.chart1.AxisX.Title.Text = Properties.Resources.X_Second;
                        break;
                }
            }

            // make chart y axis title
            this.chart1.AxisY.Title.Text = this.m_oAuditInfo.FieldName;
            this.chart1.AxisY.LabelsFormat.Format = AxisFormat.Number;
            this.chart1.AxisY.LabelsFormat.Decimals = this.m_oAuditInfo.DecimalLength;



            // get number of points
            int nDataLen = this.m_oAuditInfo.AuditUnit_Info.m_adbRealData.Length;      // data length 
            // Forecast end is exclusive. With 20 data points, start 18 and 5 forecasts, the end is
            // 23 and the chart gets 23 points. With start 10 and 5 forecasts the end is 15, so the
            // 20 data points set the count.
            int nForecastStart = this.m_oAuditInfo.ForecastStartPos;  // forecast start position
            int nForecastEnd = nForecastStart + this.m_oAuditInfo.ForecastNum; // forecast end position
            // for points
            int nPoints = nForecastEnd;
            if (nPoints < nDataLen)
            {
                nPoints = nDataLen;
            }
            this.chart1.Data.Points = nPoints;

            int nTimeScaleStartValue = this.m_oAuditInfo.TimeScaleStartValue;
            int nTimeScaleIncrement = this.m_oAuditInfo.TimeScaleIncrement;

            bool bHasRef = this.m_oAuditInfo.HasRefField;
            // The series count must be set before series 3 is named or filled below.
            int nNumSeries = m_nNumSeries;
            if (bHasRef)
            {
                nNumSeries++;
            }
            this.chart1.Data.Series = nNumSeries;

            // text series
            this.chart1.Series[0].Text = Properties.Resources.ActualData;
            this.chart1.Series[1].Text = Properties.Resources.TrendFits;
            this.chart1.Series[2].Text = Properties.Resources.Forecasts;
            if (bHasRef)
            {
                this.chart1.Series[3].Text = Properties.Resources.Reference_Field;
            }
            // setup x-axis labels
            double dblTimeScaleXValue = 0;
            i = 0;
            if (enTimescale == enTIMESCALE.TIMESCALE_CALENDAR && enCalendar == enCALENDAR.CALENDAR_DAY)
            {
                // The day is taken from a fixed January date, so a start value outside 1 to 31
                // throws ArgumentOutOfRangeException. The span is the increment in whole days.
                m_oDateTime = new DateTime(2005, 1, nTimeScaleStartValue);
                m_oTimeSpan = new TimeSpan(nTimeScaleIncrement, 0, 0, 0);
            }

            while (i < nPoints)
            {
                // This is the raw label value. For example, start 1, increment 2 and i 3 give 7;
                // the modular cases below then wrap it.
                dblTimeScaleXValue = nTimeScaleStartValue + i * nTimeScaleIncrement;
                if (enTimescale == enTIMESCALE.TIMESCALE_INDEX)
                {
                    this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                }
                else if (enTimescale == enTIMESCALE.TIMESCALE_CALENDAR)
                {
                    switch (enCalendar)
                    {
                        case enCALENDAR.CALENDAR_DAY:
                            // The first point keeps the start date and later ones add the span, so
                            // the days roll over month ends. Start 30 with increment 1 gives 30,
                            // 31, 1.
                            if (i != 0)
                            {
                                m_oDateTime += m_oTimeSpan;
                            }
                            this.chart1.AxisX.Labels[i] = m_oDateTime.Day.ToString();
                            break;
                        case enCALENDAR.CALENDAR_MONTH:
                            // This wraps to 1 through 12 with 12 in place of 0. Start 11 with
                            // increment 1 gives 11, 12, 1.
                            dblTimeScaleXValue = dblTimeScaleXValue % 12;
                            dblTimeScaleXValue = (dblTimeScaleXValue == 0) ? 12 : dblTimeScaleXValue;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                        case enCALENDAR.CALENDAR_MONTH4WEEKS:
                            // This wraps to 1 through 13 with 13 in place of 0.
                            dblTimeScaleXValue = dblTimeScaleXValue % 13;
                            dblTimeScaleXValue = (dblTimeScaleXValue == 0) ? 13 : dblTimeScaleXValue;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                        case enCALENDAR.CALENDAR_QUARTER:
                            // This wraps to 1 through 4. Start 3 gives 3, 4, 1, 2.
                            dblTimeScaleXValue = dblTimeScaleXValue % 4;
                            dblTimeScaleXValue = (dblTimeScaleXValue == 0) ? 4 : dblTimeScaleXValue;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                        case enCALENDAR.CALENDAR_YEAR:
                            // Years are shown unwrapped, as start plus i times the increment.
                            dblTimeScaleXValue = nTimeScaleStartValue + i * nTimeScaleIncrement;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                    }
                }
                else if (enTimescale == enTIMESCALE.TIMESCALE_CLOCK)
                {
                    switch (enClock)
                    {
                        case enCLOCK.CLOCK_HOUR:
                            // This wraps to 1 through 24, so a value of 24 shows as 24 rather than
                            // 0.
                            dblTimeScaleXValue = dblTimeScaleXValue % 24;
                            dblTimeScaleXValue = (dblTimeScaleXValue == 0) ? 24 : dblTimeScaleXValue;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                        case enCLOCK.CLOCK_MINUTE:
                        // Minutes and seconds share one wrap of 1 through 60.
                        case enCLOCK.CLOCK_SECOND:
                            dblTimeScaleXValue = dblTimeScaleXValue % 60;
                            dblTimeScaleXValue = (dblTimeScaleXValue == 0) ? 60 : dblTimeScaleXValue;
                            this.chart1.AxisX.Labels[i] = dblTimeScaleXValue.ToString();
                            break;
                    }
                }

                // trend line
                if (i < nDataLen)
                {
                    // The trend is coefficient 0 plus coefficient 1 times the one-based position.
                    // For example, coefficients 2 and 0.5 at i 3 give 2 + 0.5 × 4 = 4. Points past
                    // the data length get 1.0e108.
                    this.chart1.Data[1, i] = m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[0] +
                        m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[1] * (i + 1);
                }
                else
                {
                    this.chart1.Data[1, i] = 1.0e108;
                }

                // forecast
                if (i >= nForecastStart && i < nForecastEnd)
                {
                    // The forecast uses coefficients 2 and 3 with the same one-based position,
                    // only for i in [nForecastStart, nForecastEnd).
                    this.chart1.Data[2, i] = m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[2] +
                        m_oAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[3] * (i + 1);
                }
                else
                {
                    this.chart1.Data[2, i] = 1.0e108;
                }

                // actual data
                if (nPoints > nDataLen && i >= nDataLen)
                {
                    this.chart1.Data[0, i] = 1.0e108;
                    if (bHasRef)
                    {
                        this.chart1.Data[3, i] = 1.0e108;
                    }
                }
                else
                {
                    this.chart1.Data[0, i] = m_oAuditInfo.AuditUnit_Info.m_adbRealData[i];
                    if (bHasRef)
                    {
                        this.chart1.Data[3, i] = m_oAuditInfo.AuditUnit_Info.m_adbRefData[i];
                    }
                }
                // increment i
                i++;
            }

            // reset chart data, otherwise, forecast will not show.
            this.chart1.Update();
        }

        /// <summary>
        /// Runs after a qualifying click has stored the selection. It builds a record-number
        /// filter, has the result control extract that record into a new temporary database, and
        /// previews it. If the preview's Show returns true, the parent is told of the new database.
        /// The parent must be a FrameBase, or the cast throws InvalidCastException.
        /// </summary>
        private void RecordInfoContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string szEquation;
            string szDbName;

            szEquation = SetupEquation(m_SeriesSelected, m_XIndexSelected);
            szDbName = IMDPath.GetTempName();
            this.m_oITrendAnaResultCtrl.ExtractRecord(szEquation, szDbName, 1);

            PreviewDatabase dlg = new PreviewDatabase();
            dlg.DbName = szDbName;
            dlg.Caption = Properties.Resources.PREVIEW_RECORD;
            if (dlg.Show())
            {
                FrameBase frm = (FrameBase)this.Parent;
                frm.NotifyClientSiteOfNewDatabase(dlg.DbName);
            }
        }

        private string SetupEquation(int SeriesIndex, int XIndex)
        {
            // Builds the filter from XIndex alone. For example, XIndex 42 gives "@recno()=42".
            string strEquation = "@recno()=";
            strEquation += XIndex.ToString();
            return strEquation;
        }

        private void chart1_MouseClick(object sender, ChartFX.WinForms.HitTestEventArgs e)
        {
            // The hit test is repeated from the absolute location. A Point or Series of -1 means
            // the click missed a data point.
            e = chart1.HitTest(e.AbsoluteLocation.X, e.AbsoluteLocation.Y, true);
            int nPointIndex = e.Point;
            int nSeriesIndex = e.Series;

            if (nPointIndex != -1 && nSeriesIndex != -1)
            {
                
                // Only actual data and reference points open the menu. Clicks on trend or forecast
                // points do nothing.
                if (nSeriesIndex == 0 || (m_oAuditInfo.HasRefField && nSeriesIndex == 3))
                {
                    this.RecordInfoContextMenuStrip.Show(Cursor.Position);
                    m_SeriesSelected = nSeriesIndex;
                    // This converts the zero-based point index to a one-based record number offset
                    // by the unit's record start index. For example, point 4 with start index 100
                    // gives record 105.
                    m_XIndexSelected = nPointIndex + m_oAuditInfo.AuditUnit_Info.m_RecordStartIndex + 1;
                }
            }
        }
    }
}
