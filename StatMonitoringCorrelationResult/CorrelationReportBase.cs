/*
 * Declares an empty report base typed to the correlation result control, adding nothing to
 * SubReportBase.
 */
using System.Windows.Forms;
using StatMonitoringCorrelationLib;

namespace Idea.Results.StatMonitoringCorrelationResult
{
    public class CorrelationReportBase : Idea.Results.IdeaCommonComponents.SubReportBase<StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl>
    {

    }
}
