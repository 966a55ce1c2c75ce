// Stand-in for the engine's StatMonitoringCorrelationLib: the correlation result interface and a
// plain result class that serves the values of a results file (see ResultsFile).
namespace StatMonitoringCorrelationLib
{
    public interface IStatMonitoringCorrResultCtrl
    {
        string DatabaseName { get; }
        bool SelectAuditField { get; }
        object GetCorrelationFieldNames();
        object GetCorrelationValues();
        object GetAddAuditUnits();
    }

    public class StatMonitoringCorrResultCtrl : StatMonitoringStubs.ResultsFile, IStatMonitoringCorrResultCtrl
    {
        public StatMonitoringCorrResultCtrl(string szPath) : base(szPath) { }

        public bool SelectAuditField { get { return Flag("SelectAuditField"); } }
        public object GetCorrelationFieldNames() { return Collection("GetCorrelationFieldNames"); }
        public object GetCorrelationValues() { return Collection("GetCorrelationValues"); }
        public object GetAddAuditUnits() { return Collection("GetAddAuditUnits"); }
    }
}
