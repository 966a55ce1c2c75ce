namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// Base of the result reports: holds the engine's result object the report reads.
    /// </summary>
    public class SubReportBase<T> : DataDynamics.ActiveReports.ActiveReport3
    {
        protected T m_IResults;

        public T resultTaskObject
        {
            get { return m_IResults; }
            set { m_IResults = value; }
        }
    }
}
