// Stand-in for the engine's StatMonitoringTrendAnalysisLib: the trend-analysis result interface,
// its enums, and a plain result class that serves the values of a results file (see ResultsFile).
namespace StatMonitoringTrendAnalysisLib
{
    public enum enTIMESCALE { TIMESCALE_INDEX, TIMESCALE_CALENDAR, TIMESCALE_CLOCK }

    public enum enCALENDAR { CALENDAR_DAY, CALENDAR_MONTH, CALENDAR_MONTH4WEEKS, CALENDAR_QUARTER, CALENDAR_YEAR }

    public enum enCLOCK { CLOCK_HOUR, CLOCK_MINUTE, CLOCK_SECOND }

    public interface IStatMonitoringTrendAnalysisResultCtrl
    {
        string DatabaseName { get; }
        string fieldName { get; }
        string RefFieldName { get; }
        int DecimalLength { get; }
        bool IsGenerateForecasts { get; }
        enTIMESCALE TimeScale { get; }
        enCALENDAR CalendarInfo { get; }
        enCLOCK ClockInfo { get; }
        bool IsAuditingSelField { get; }
        string AuditFieldName { get; }
        bool IsAuditingAllUnits { get; }
        object GetForecastInfo();
        object TimeStartIncrementInfo();
        object AuditUnitNamesColl();
        object TrendLineInfo();
        object ForecastsLineInfo();
        object RealDataColl();
        object RefFieldsRealDataColl();
        object GetAuditUnitObjectColl(string szAuditUnitName);
        void ExtractRecord(string szEquation, string szDatabaseName, int nRecords);
    }

    public class StatMonitoringTrendAnalysisResultCtrl : StatMonitoringStubs.ResultsFile, IStatMonitoringTrendAnalysisResultCtrl
    {
        public StatMonitoringTrendAnalysisResultCtrl(string szPath) : base(szPath) { }

        public string fieldName { get { return Text("fieldName"); } }
        public string RefFieldName { get { return Text("RefFieldName"); } }
        public int DecimalLength { get { return Number("DecimalLength"); } }
        public bool IsGenerateForecasts { get { return Flag("IsGenerateForecasts"); } }
        public enTIMESCALE TimeScale { get { return Choice<enTIMESCALE>("TimeScale"); } }
        public enCALENDAR CalendarInfo { get { return Choice<enCALENDAR>("CalendarInfo"); } }
        public enCLOCK ClockInfo { get { return Choice<enCLOCK>("ClockInfo"); } }
        public bool IsAuditingSelField { get { return Flag("IsAuditingSelField"); } }
        public string AuditFieldName { get { return Text("AuditFieldName"); } }
        public bool IsAuditingAllUnits { get { return Flag("IsAuditingAllUnits"); } }
        public object GetForecastInfo() { return Collection("GetForecastInfo"); }
        public object TimeStartIncrementInfo() { return Collection("TimeStartIncrementInfo"); }
        public object AuditUnitNamesColl() { return Collection("AuditUnitNamesColl"); }
        public object TrendLineInfo() { return Collection("TrendLineInfo"); }
        public object ForecastsLineInfo() { return Collection("ForecastsLineInfo"); }
        public object RealDataColl() { return Collection("RealDataColl"); }
        public object RefFieldsRealDataColl() { return Collection("RefFieldsRealDataColl"); }
        public object GetAuditUnitObjectColl(string szAuditUnitName) { return Collection("GetAuditUnitObjectColl." + szAuditUnitName); }
    }
}
