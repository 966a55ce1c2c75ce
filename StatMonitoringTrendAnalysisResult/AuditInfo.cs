/*
 * Holds the settings that describe one trend-analysis audit as plain get/set properties with no
 * checks. These cover the field names, Y-axis decimals, the reference-field and forecast switches,
 * the time-scale choice, and the selected unit's data. TrendAnalysisChart reads these values in
 * SetupChartCoordinates to title its axes, size its series and points, build its X labels and fill
 * in the values.
 */
using ChartFX.WinForms;
using StatMonitoringTrendAnalysisLib;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
    public sealed class AuditInfo
    {
        // Fields
        private string m_oszFieldName;
        private string m_oszAuditFieldName;
        private string m_oszRefFieldName;
        /// <summary>
        /// The chart uses this as the number of decimals on its Y-axis labels.
        /// </summary>
        private int m_nDecimalLength;
        /// <summary>
        /// When true, the chart adds a fourth series at index 3 and reads the unit's reference data
        /// for it.
        /// </summary>
        private bool m_bHasRefField;
        private bool m_bAuditSelField;
        private bool m_bAuditAllUnits;
        private bool m_bIsGenerateForecast;
        /// <summary>
        /// This is the zero-based point index where the forecast series begins. The forecast covers
        /// ForecastNum points from here, and the chart's point count grows to reach the forecast's
        /// end.
        /// </summary>
        private int m_nForecastStartPos;
        private int m_nForecastNum;
        private string[] m_aszAuditUnitNames;
        private string m_oszSelAuditUnitName;
        /// <summary>
        /// Both time-scale values default to 1, so the labels start at 1 and step by 1 unless set
        /// otherwise. For the calendar-day scale the start value is used as a day of the month, so
        /// it must be from 1 to 31.
        /// </summary>
        private int m_nTimeScaleStartValue = 1;
        private int m_nTimeScaleIncrement = 1;
        private enTIMESCALE m_enTimeScale;
        private enCALENDAR m_enCalendar;
        private enCLOCK m_enClock;
        /// <summary>
        /// Supplies the real data, the optional reference data, the trend and forecast
        /// coefficients, and the record start index that the chart plots and extracts from.
        /// </summary>
        private AuditUnitInfo m_oAuditUnitInfo;

        // Properties
        public string FieldName
        {
            get { return this.m_oszFieldName; }
            set { this.m_oszFieldName = value; }
        }

        public string AuditFieldName
        {
            get { return this.m_oszAuditFieldName; }
            set { this.m_oszAuditFieldName = value; }
        }

        public string RefFieldName
        {
            get { return this.m_oszRefFieldName; }
            set { this.m_oszRefFieldName = value; }
        }

        public int DecimalLength
        {
            get { return this.m_nDecimalLength; }
            set { this.m_nDecimalLength = value; }
        }

        public bool HasRefField
        {
            get { return this.m_bHasRefField; }
            set { this.m_bHasRefField = value; }
        }

        public bool IsAuditSelField
        {
            get { return this.m_bAuditSelField; }
            set { this.m_bAuditSelField = value; }
        }

        public bool IsAuditAllUnits
        {
            get { return this.m_bAuditAllUnits; }
            set { this.m_bAuditAllUnits = value; }
        }

        public bool IsGenerateForecast
        {
            get { return this.m_bIsGenerateForecast; }
            set { this.m_bIsGenerateForecast = value; }
        }

        public int ForecastStartPos
        {
            get { return this.m_nForecastStartPos; }
            set { this.m_nForecastStartPos = value; }
        }

        public int ForecastNum
        {
            get { return this.m_nForecastNum; }
            set { this.m_nForecastNum = value; }
        }

        public string SelAuditUnitName
        {
            get { return this.m_oszSelAuditUnitName; }
            set { this.m_oszSelAuditUnitName = value; }
        }

         public int TimeScaleStartValue
        {
            get { return this.m_nTimeScaleStartValue; }
            set { this.m_nTimeScaleStartValue = value; }
        }

        public int TimeScaleIncrement
        {
            get { return this.m_nTimeScaleIncrement; }
            set { this.m_nTimeScaleIncrement = value; }
        }

        public string[] AuditUnitNames
        {
            get { return this.m_aszAuditUnitNames; }
            set { this.m_aszAuditUnitNames = value; }
        }

        public enTIMESCALE TimeScale
        {
            get { return this.m_enTimeScale; }
            set { this.m_enTimeScale = value; }
        }

        public enCALENDAR TimeScaleCalendar
        {
            get { return this.m_enCalendar; }
            set { this.m_enCalendar = value; }
        }

        public enCLOCK TimeScaleClock
        {
            get { return this.m_enClock; }
            set { this.m_enClock = value; }
        }

        public AuditUnitInfo AuditUnit_Info
        {
            get { return this.m_oAuditUnitInfo; }
            set { this.m_oAuditUnitInfo = value; }
        }
    }
}
