/*
 * Specializes SubReportBase for IStatMonitoringTrendAnalysisResultCtrl, adding only a public
 * parameterless constructor.
 */
using Idea.Results.IdeaCommonComponents;
using StatMonitoringTrendAnalysisLib;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
    public class TrendAnalysisReportBase : SubReportBase<IStatMonitoringTrendAnalysisResultCtrl>
    {
        public TrendAnalysisReportBase()
        {
        }
    }
}
