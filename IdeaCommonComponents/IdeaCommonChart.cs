namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// The chart control the result views share.
    /// </summary>
    public class IdeaCommonChart : ChartFX.WinForms.Chart
    {
    }
}
