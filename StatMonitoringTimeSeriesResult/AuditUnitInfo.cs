/*
 * Plain value struct bundling one double, three double arrays and a start index.
 */
namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    public struct AuditUnitInfo
    {
        public double m_dbMAPE;
        public double[] m_adbSeasonals;
        public double[] m_adbRealData;
        public double[] m_adbDSTrendLineCoeff;
        public int m_RecordStartIndex;
    }

}
