/*
 * Draws one audit unit's time series in a ChartFX chart as three series: actual values, a fitted
 * seasonal trend, and forecasts past the data. It also lets the user pull the record behind an
 * actual point into a new database. Callers set Audit_Info, and ResultTaskObject for record
 * extraction, then call Load_Chart, which runs SetupChartCoordinates to clear and rebuild axes,
 * labels and all point values. A click on an actual-data point stores its record number and opens
 * a context menu. Choosing the item builds an @recno() equation, extracts the record through the
 * result control into a temporary database and previews it; if the preview is accepted, the
 * database is reported to the parent frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChartFX.WinForms;
using StatMonitoringTimeSeriesLib;
using Idea.Results.StatMonitoringTimeSeriesResult.Properties;

namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    public partial class TimeSeriesChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One series each for actual data, fitted values and forecasts, in that index order.
        /// </summary>
        private const int m_nNumSeries = 3;
        bool m_bIsChartLoaded = false;
        AuditInfo m_oAuditInfo;
        /// <summary>
        /// Date and step used only for calendar-day labels; each load resets them before the label
        /// loop, and the loop then advances the date in place.
        /// </summary>
        DateTime m_oDateTime;
        TimeSpan m_oTimeSpan;

        IStatMonitoringTimeSeriesResultCtrl ospTimeSeriesResultCtrl;

        /// <summary>
        /// Set by a click on an actual-data point and read when the menu item is chosen; both stay
        /// -1 until the first such click.
        /// </summary>
        int m_SeriesSelected = -1;
        int m_XIndexSelected = -1;


        public TimeSeriesChart()
        {
            InitializeComponent();
        }

        public Chart Chart
        {
            get
            {
                return this.chart1;
            }
        }

        /// <summary>
        /// Must be set before the context menu is used, since the menu handler calls ExtractRecord
        /// on it.
        /// </summary>
        public IStatMonitoringTimeSeriesResultCtrl ResultTaskObject
        {
            set
            {
                ospTimeSeriesResultCtrl = value;
            }
        }

        public bool IsChartLoaded
        {
            get
            {
                return m_bIsChartLoaded;
            }
            set
            {
                m_bIsChartLoaded = value;
            }
        }

        /// <summary>
        /// Must be set, with AuditUnit_Info filled, before Load_Chart runs; SetupChartCoordinates
        /// reads it without null checks.
        /// </summary>
        public AuditInfo Audit_Info
        {
            set
            {
                m_oAuditInfo = value;
            }
        }

        /// <summary>
        /// Rebuilds the chart from m_oAuditInfo. It first clears series and X axes and resets the Y
        /// scale so nothing from an earlier load remains. Then it sets titles, one X axis spanning
        /// actual plus forecast points, per-point labels and the three series values.
        /// </summary>
        void SetupChartCoordinates()
        {
            this.chart1.Series.Clear();
            this.chart1.AxesX.Clear();
            this.chart1.AxisY.ResetScale();

            this.chart1.ToolBar.Visible = true;

            this.chart1.AxisX.LabelAngle = 0;

            enTIMESCALE eTimeScale = m_oAuditInfo.TimeScale;
            enCALENDAR eCalendar = m_oAuditInfo.TimeScaleCalendar;
            enCLOCK eClock = m_oAuditInfo.TimeScaleClock;

            this.chart1.LegendBox.Dock = DockArea.Bottom;

            if (eTimeScale == enTIMESCALE.TIMESCALE_NONE)
            {
                this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.Index;
            }
            else if (eTimeScale == enTIMESCALE.TIMESCALE_CALENDAR)
            {
                switch (eCalendar)
                {
                    case enCALENDAR.CALENDAR_DAYS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Day;
                        break;
                    case enCALENDAR.CALENDAR_MONTHS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Month;
                        break;
                    case enCALENDAR.CALENDAR_QUARTERS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Quarter;
                        break;
                    case enCALENDAR.CALENDAR_YEARS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Year;
                        break;
                    case enCALENDAR.CALENDAR_4WEEKMONTHS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Month4Weeks;
                        break;
                }
            }
            else if (eTimeScale == enTIMESCALE.TIMESCALE_CLOCK)
            {
                switch (eClock)
                {
                    case enCLOCK.CLOCK_HOURS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Hour;
                        break;
                    case enCLOCK.CLOCK_MINUTES:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Minute;
                        break;
                    case enCLOCK.CLOCK_SECONDS:
                        this.chart1.AxisX.Title.Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.X_Second;
                        break;
                }
            }

            this.chart1.AxisY.Title.Text = m_oAuditInfo.FieldName;
            this.chart1.AxisY.LabelsFormat.Format = AxisFormat.Number;
            this.chart1.AxisY.LabelsFormat.Decimals = m_oAuditInfo.DecimalLength;

            // Example: 20 actual values and ForecastNum 4 give 24 points; the added axis runs from
            // 0 to 24 with a grid line every SeasonalLength points.
            int nActualDataLength = m_oAuditInfo.AuditUnit_Info.m_adbRealData.Length;
            int nForecastNum = m_oAuditInfo.ForecastNum;
            int nDataNum = nActualDataLength + nForecastNum;

            ChartFX.WinForms.AxisX oAxisX = new ChartFX.WinForms.AxisX();
            oAxisX.Min = 0.0;
            oAxisX.Max = nDataNum;
            oAxisX.Step = m_oAuditInfo.SeasonalLength;
            oAxisX.Grids.Major.Visible = true;
            oAxisX.Grids.Major.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            oAxisX.Grids.Major.Color = Color.Green;
            oAxisX.Grids.Major.Width = 1;
            oAxisX.Position = AxisPosition.Near;
            this.chart1.AxesX.Add(oAxisX);

            int nStart = m_oAuditInfo.TimeScaleStartValue;
            int nIncrement = m_oAuditInfo.TimeScaleIncrement;

            this.chart1.Data.Points = nDataNum;
            this.chart1.Data.Series = m_nNumSeries;

            this.chart1.Series[0].Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.ActualData;
            this.chart1.Series[1].Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.Fitted_data;
            this.chart1.Series[2].Text = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.Forecasts;

            // The date is built as a day of January and only its day number is shown. A start
            // outside 1 to 31 makes the DateTime constructor throw, which Load_Chart rethrows.
            // With start 30 and increment 1 the labels read 30, 31, 1, 2.
            if (eTimeScale == enTIMESCALE.TIMESCALE_CALENDAR && eCalendar == enCALENDAR.CALENDAR_DAYS)
            {
                m_oDateTime = new DateTime(2005, 1, nStart);
                m_oTimeSpan = new TimeSpan(nIncrement, 0, 0, 0);
            }


            long nLabelValue = 0;

            // The forecast position carries on from the last actual point, so the seasonal
            // factors keep their phase.
            int j = nActualDataLength;

            for (int i = 0; i < nDataNum; i++)
            {
                // Raw label before wrapping. Each calendar and clock case below reduces it to its
                // own cycle and shows a zero remainder as the cycle length instead of 0.
                nLabelValue = nStart + i * nIncrement;

                if (eTimeScale == enTIMESCALE.TIMESCALE_NONE)
                {
                    this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                }
                else if (eTimeScale == enTIMESCALE.TIMESCALE_CALENDAR)
                {
                    switch (eCalendar)
                    {
                        case enCALENDAR.CALENDAR_DAYS:
                            // The first point shows the start day itself; each later point moves
                            // the date forward by the increment in days.
                            if (i != 0)
                                m_oDateTime += m_oTimeSpan;
                            this.chart1.AxisX.Labels[i] = m_oDateTime.Day.ToString();
                            break;

                        case enCALENDAR.CALENDAR_MONTHS:
                            // Example: start 11 with increment 1 gives 11, 12, 1, 2, because 12 %
                            // 12 = 0 becomes 12 and 13 % 12 = 1.
                            nLabelValue %= 12;
                            nLabelValue = nLabelValue == 0 ? 12 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;

                        case enCALENDAR.CALENDAR_4WEEKMONTHS:
                            // The cycle here has thirteen periods, so 13 stays 13 and 14 becomes
                            // 1.
                            nLabelValue %= 13;
                            nLabelValue = nLabelValue == 0 ? 13 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;

                        case enCALENDAR.CALENDAR_QUARTERS:
                            nLabelValue %= 4;
                            nLabelValue = nLabelValue == 0 ? 4 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;

                        case enCALENDAR.CALENDAR_YEARS:
                            // Years are not wrapped; the label is the raw value.
                            nLabelValue = nStart + i * nIncrement;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;
                    }
                }
                else if (eTimeScale == enTIMESCALE.TIMESCALE_CLOCK)
                {
                    switch (eClock)
                    {
                        case enCLOCK.CLOCK_HOURS:
                            // Hour 24 and its multiples print as 24, not 0; the minutes and
                            // seconds cases do the same with 60.
                            nLabelValue %= 24;
                            nLabelValue = nLabelValue == 0 ? 24 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;

                        case enCLOCK.CLOCK_MINUTES:
                            nLabelValue %= 60;
                            nLabelValue = nLabelValue == 0 ? 60 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;

                        case enCLOCK.CLOCK_SECONDS:
                            nLabelValue %= 60;
                            nLabelValue = nLabelValue == 0 ? 60 : nLabelValue;
                            this.chart1.AxisX.Labels[i] = nLabelValue.ToString();
                            break;
                    }
                }

                if (i < nActualDataLength)
                {
                    this.chart1.Data[0, i] = m_oAuditInfo.AuditUnit_Info.m_adbRealData[i];

                    // Fitted value is (coefficient[0] + coefficient[1] × (i + 1)) × seasonal[i %
                    // SeasonalLength]; for example, coefficients 10 and 2 with seasonal factor 1.1
                    // at i = 0 give 12 × 1.1 = 13.2.
                    this.chart1.Data[1, i] =
                     (m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[0] +
                      m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[1] *
                         (i + 1))
                     * m_oAuditInfo.AuditUnit_Info.m_adbSeasonals[
                      i % m_oAuditInfo.SeasonalLength];
                }
                else
                {
                    // Forecast positions get the fixed value 1e108 in the actual and fitted
                    // series, the same value the forecast series receives at actual positions
                    // below.
                    this.chart1.Data[0, i] = 1e108;
                    this.chart1.Data[1, i] = 1e108;
                }

                if (i >= nActualDataLength && i < nDataNum)
                {
                    // The trend runs on i+1 and the seasonal index on j, which equals i here. For
                    // example, with 10 actual points and season length 4, the first forecast uses
                    // factor [2].
                    this.chart1.Data[2, i] = (m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[0] + m_oAuditInfo.AuditUnit_Info.m_adbDSTrendLineCoeff[1] * (i + 1)) * m_oAuditInfo.AuditUnit_Info.m_adbSeasonals[j % m_oAuditInfo.SeasonalLength];
                    j++;
                }
                else
                {
                    this.chart1.Data[2, i] = 1e108;
                }
            }

            this.chart1.Update();
        }

        /// <summary>
        /// Returns true when setup completes. On any exception it marks the chart as not loaded and
        /// rethrows, so callers never get a false return, only the flag and the exception.
        /// </summary>
        public bool Load_Chart()
        {
            try
            {
                this.SetupChartCoordinates();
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
        /// Runs a fresh hit test at the click location, and only a point of series 0 opens the
        /// menu. Its zero-based point index becomes a record number by adding the unit's record
        /// start index plus one, so point 0 with start index 5 gives 6.
        /// </summary>
        private void chart1_MouseClick(object sender, ChartFX.WinForms.HitTestEventArgs e)
        {
            //Display a popup menu for the record info series
            e = chart1.HitTest(e.AbsoluteLocation.X, e.AbsoluteLocation.Y, true);

            // index of the data point over which the user hit the mouse
            int iIndex = e.Point;
            // index of the series over which the user hit the mouse
            int iSeries = e.Series;

            if ((iIndex != -1) && (iSeries != -1))
            {
                if (iSeries == 0)
                {
                    //it is the Actual Data data point.
                    RecordInfocontextMenuStrip.Show(Cursor.Position);
                    m_SeriesSelected = iSeries;
                    m_XIndexSelected = iIndex + m_oAuditInfo.AuditUnit_Info.m_RecordStartIndex+1;
                }
            }
        }

        /// <summary>
        /// Extracts the record chosen by the last click into a temporary database and previews it.
        /// If Show returns true, it passes the database name to the parent, which must be a
        /// FrameBase or the cast throws InvalidCastException.
        /// </summary>
        private void RecordInfoContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //This function creates a database from the Equation
            string oEquation = SetupEquation(m_SeriesSelected, m_XIndexSelected);
            string oszDBName = IdeaCommonComponents.IMDPath.GetTempName();
            //extract the record of Serires 0.
            ospTimeSeriesResultCtrl.ExtractRecord(oEquation, oszDBName, 1);
            
            IdeaCommonComponents.PreviewDatabase oPreviewDatabase = new IdeaCommonComponents.PreviewDatabase();

            oPreviewDatabase.DbName = oszDBName;

            oPreviewDatabase.Caption = Idea.Results.StatMonitoringTimeSeriesResult.Properties.Resources.PREVIEW_RECORD;


            if (oPreviewDatabase.Show())
            {
                IdeaCommonComponents.FrameBase ofbFrame = (IdeaCommonComponents.FrameBase)this.Parent;
                ofbFrame.NotifyClientSiteOfNewDatabase(oPreviewDatabase.DbName);
            }
        }

        private string SetupEquation(int SeriesIndex, int XIndex)
        {
            string oszEquation = "@recno()=";
            oszEquation += XIndex.ToString();
            return oszEquation;

        }
    }
}
