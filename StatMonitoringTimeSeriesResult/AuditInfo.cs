/*
 * Holds one audit run's settings and data as plain read-write properties, with no checks: each
 * setter stores its value as given and each getter returns it. TimeSeriesChart reads the
 * time-scale choice, field name, decimal count, season length, forecast count and the
 * AuditUnitInfo arrays from it to build its chart. So the object must be filled before the chart
 * loads. Three int fields start at 1 rather than 0 because the chart uses them as a modulo
 * divisor, a date day and a label step.
 */
using StatMonitoringTimeSeriesLib;

namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    public sealed class AuditInfo
    {
        string m_oszFieldName;
        string m_oszAuditFieldName;
        /// <summary>
        /// Number of decimals the chart shows on its Y-axis labels.
        /// </summary>
        int m_nDecimalLength;
        bool m_bAuditSelField;
        bool m_bAuditAllUnits;
        /// <summary>
        /// Starts at 1 because the chart takes point indexes modulo this value and uses it as the
        /// X-axis grid step. A zero throws DivideByZeroException there, and a value above the
        /// length of the seasonal factor array indexes past it.
        /// </summary>
        int m_nSeasonLength = 1;
        bool m_bIsGenerateForecast;
        /// <summary>
        /// Number of forecast points the chart adds after the actual data; it is summed directly
        /// with the actual length to give the point count.
        /// </summary>
        int m_nForcastNum;
        /// <summary>
        /// Label of the first X position, then the step between positions. For a calendar-day scale
        /// the start becomes a January day number, so it must lie between 1 and 31.
        /// </summary>
        int m_nTimeScaleStartValue = 1;
        int m_nTimeScaleIncrement = 1;

        string[] m_aszAuditUnitNames;
        string m_oszSelAuditUnitName;

        /// <summary>
        /// These pick the X-axis title and label rule; the calendar and clock values are read only
        /// when TimeScale selects that kind of scale.
        /// </summary>
        enTIMESCALE m_enTimeScale;
        enCALENDAR m_enCalendar;
        enCLOCK m_enClock;

        /// <summary>
        /// Supplies the actual values, the two trend-line coefficients, the seasonal factors, and
        /// the record start index that maps a clicked point to a record number.
        /// </summary>
        AuditUnitInfo m_oAuditUnitInfo;

        public AuditInfo()
        {

        }

        public string FieldName
        {
            get
            {
                return m_oszFieldName;
            }
            set
            {
                m_oszFieldName = value;
            }
        }

        public string AuditFieldName
        {
            get
            {
                return m_oszAuditFieldName;
            }
            set
            {
                m_oszAuditFieldName = value;
            }
        }

        public int DecimalLength
        {
            get
            {
                return m_nDecimalLength;
            }
            set
            {
                m_nDecimalLength = value;
            }
        }

        public bool IsAuditSelField
        {
            get
            {
                return m_bAuditSelField;
            }
            set
            {
                m_bAuditSelField = value;
            }
        }

        public bool IsAuditAllUnits
        {
            get
            {
                return m_bAuditAllUnits;
            }
            set
            {
                m_bAuditAllUnits = value;
            }
        }

        public int SeasonalLength
        {
            get
            {
                return m_nSeasonLength;
            }
            set
            {
                m_nSeasonLength = value;
            }
        }

        public bool IsGenerateForecast
        {
            get
            {
                return m_bIsGenerateForecast;
            }
            set
            {
                m_bIsGenerateForecast = value;
            }
        }

        public int ForecastNum
        {
            get
            {
                return m_nForcastNum;
            }
            set
            {
                m_nForcastNum = value;
            }
        }

        public string SelAuditUnitName
        {
            get
            {
                return m_oszSelAuditUnitName;
            }
            set
            {
                m_oszSelAuditUnitName = value;
            }
        }

        public int TimeScaleStartValue
        {
            get
            {
                return m_nTimeScaleStartValue;
            }
            set
            {
                m_nTimeScaleStartValue = value;
            }
        }

        public int TimeScaleIncrement
        {
            get
            {
                return m_nTimeScaleIncrement;
            }
            set
            {
                m_nTimeScaleIncrement = value;
            }
        }

        public string[] AuditUnitNames
        {
            get
            {
                return m_aszAuditUnitNames;
            }
            set
            {
                m_aszAuditUnitNames = value;
            }
        }

        public enTIMESCALE TimeScale
        {
            get
            {
                return m_enTimeScale;
            }
            set
            {
                m_enTimeScale = value;
            }
        }

        public enCALENDAR TimeScaleCalendar
        {
            get
            {
                return m_enCalendar;
            }
            set
            {
                m_enCalendar = value;
            }
        }

        public enCLOCK TimeScaleClock
        {
            get
            {
                return m_enClock;
            }
            set
            {
                m_enClock = value;
            }
        }

        public AuditUnitInfo AuditUnit_Info
        {
            get
            {
                return m_oAuditUnitInfo;
            }
            set
            {
                m_oAuditUnitInfo = value;
            }
        }
    }
}
