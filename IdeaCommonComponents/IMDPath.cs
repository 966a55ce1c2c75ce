using System;
using System.IO;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// Paths of the databases the result views create.
    /// </summary>
    public static class IMDPath
    {
        /// <summary>
        /// A new, unused database path (.IMD) in the temp folder.
        /// </summary>
        public static string GetTempName()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".IMD");
        }
    }
}
