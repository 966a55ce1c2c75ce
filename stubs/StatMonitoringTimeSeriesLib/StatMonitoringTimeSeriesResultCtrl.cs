// Stand-in for the engine's StatMonitoringTimeSeriesLib: the time-series result interface, its
// enums, and a plain result class that serves the values of a results file (see ResultsFile).
namespace StatMonitoringTimeSeriesLib
{
    public enum enTIMESCALE { TIMESCALE_NONE, TIMESCALE_CALENDAR, TIMESCALE_CLOCK }

    public enum enCALENDAR { CALENDAR_DAYS, CALENDAR_MONTHS, CALENDAR_4WEEKMONTHS, CALENDAR_QUARTERS, CALENDAR_YEARS }

    public enum enCLOCK { CLOCK_HOURS, CLOCK_MINUTES, CLOCK_SECONDS }

    public enum enOBJECTSCOLL
    {
        enOBJECTSCOLL_AUDITUNITNAMES,
        enOBJECTSCOLL_SEASONALS,
        enOBJECTSCOLL_REALDATA,
        enOBJECTSCOLL_DSTRENDLINEEEF
    }

    public interface IStatMonitoringTimeSeriesResultCtrl
    {
        string DatabaseName { get; }
        string fieldName { get; }
        int DecimalLength { get; }
        int SeasonalLength { get; }
        bool IsGenerateForecasts { get; }
        int ForecastNum { get; }
        enTIMESCALE TimeScale { get; }
        enCALENDAR CalendarInfo { get; }
        enCLOCK ClockInfo { get; }
        int TimeStartValue { get; }
        int TimeIncrementValue { get; }
        bool IsAuditingSelField { get; }
        string AuditUnitField { get; }
        bool IsAuditingAllUnits { get; }
        double MAPE { get; }
        object GetObjectColl(enOBJECTSCOLL eCollection);
        object GetAuditUnitObjectColl(string szAuditUnitName);
        void ExtractRecord(string szEquation, string szDatabaseName, int nRecords);
    }

    public class StatMonitoringTimeSeriesResultCtrl : StatMonitoringStubs.ResultsFile, IStatMonitoringTimeSeriesResultCtrl
    {
        public StatMonitoringTimeSeriesResultCtrl(string szPath) : base(szPath) { }

        public string fieldName { get { return Text("fieldName"); } }
        public int DecimalLength { get { return Number("DecimalLength"); } }
        public int SeasonalLength { get { return Number("SeasonalLength"); } }
        public bool IsGenerateForecasts { get { return Flag("IsGenerateForecasts"); } }
        public int ForecastNum { get { return Number("ForecastNum"); } }
        public enTIMESCALE TimeScale { get { return Choice<enTIMESCALE>("TimeScale"); } }
        public enCALENDAR CalendarInfo { get { return Choice<enCALENDAR>("CalendarInfo"); } }
        public enCLOCK ClockInfo { get { return Choice<enCLOCK>("ClockInfo"); } }
        public int TimeStartValue { get { return Number("TimeStartValue"); } }
        public int TimeIncrementValue { get { return Number("TimeIncrementValue"); } }
        public bool IsAuditingSelField { get { return Flag("IsAuditingSelField"); } }
        public string AuditUnitField { get { return Text("AuditUnitField"); } }
        public bool IsAuditingAllUnits { get { return Flag("IsAuditingAllUnits"); } }
        public double MAPE { get { return Real("MAPE"); } }
        public object GetObjectColl(enOBJECTSCOLL eCollection) { return Collection("GetObjectColl." + eCollection); }
        public object GetAuditUnitObjectColl(string szAuditUnitName) { return Collection("GetAuditUnitObjectColl." + szAuditUnitName); }
    }
}
