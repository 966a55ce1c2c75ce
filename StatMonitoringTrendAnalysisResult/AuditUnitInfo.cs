namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
    /// <summary>
    /// Per-unit results: MAPE, sample and reference values, trend and forecast line coefficients.
    /// </summary>
    public struct AuditUnitInfo
    {
        public double m_dbMAPE;
        public double[] m_adbRealData;
        public double[] m_adbRefData;
        public double[] m_adbTrendLineCoeff;
        public int m_RecordStartIndex;
    }

}
