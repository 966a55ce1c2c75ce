// The host's part, and no more: builds the stand-in result object of a results file, creates the
// matching result frame, hands it the result and a client site, and shows it in a window.
using System;
using System.IO;
using System.Windows.Forms;
using Idea.Results.IdeaCommonComponents;

namespace Example
{
    /// <summary>
    /// Program is also the client site handed to the frame, and NewDatabaseCreated only writes each
    /// created database name to standard output.
    /// </summary>
    internal class Program : IResultClientSite
    {
        private const string m_oszUsage = "usage: Example.exe <correlation|timeseries|trend> <results file>";

        /// <summary>
        /// WinForms controls and dialogs need the single-threaded apartment.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            FrameBase oFrame;
            object oResult;
            try
            {
                if (args.Length != 2) throw new ArgumentException("expected two arguments");
                // The first argument picks both the result object, built from the results file
                // named by the second argument, and the frame to show it in.
                switch (args[0])
                {
                    case "correlation":
                        oResult = new StatMonitoringCorrelationLib.StatMonitoringCorrResultCtrl(args[1]);
                        oFrame = new Idea.Results.StatMonitoringCorrelationResult.CorrelationsFrame();
                        break;
                    case "timeseries":
                        oResult = new StatMonitoringTimeSeriesLib.StatMonitoringTimeSeriesResultCtrl(args[1]);
                        oFrame = new Idea.Results.StatMonitoringTimeSeriesResult.TimeSeriesFrame();
                        break;
                    case "trend":
                        oResult = new StatMonitoringTrendAnalysisLib.StatMonitoringTrendAnalysisResultCtrl(args[1]);
                        oFrame = new Idea.Results.StatMonitoringTrendAnalysisResult.TrendAnalysisFrame();
                        break;
                    default:
                        throw new ArgumentException("unknown kind " + args[0]);
                }
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is UnauthorizedAccessException || e is FormatException)
            {
                // Bad arguments and the four caught exception kinds from building the result
                // object print the usage with the message and exit with code 1; any other
                // exception is not caught here.
                Console.Error.WriteLine(m_oszUsage + " (" + e.Message + ")");
                return 1;
            }

            Application.EnableVisualStyles();
            Form oForm = new Form();
            oForm.Text = args[0] + " - " + Path.GetFileName(args[1]);
            // The window takes the frame's size before the frame is docked to fill it.
            oForm.ClientSize = oFrame.Size;
            oFrame.Dock = DockStyle.Fill;
            oForm.Controls.Add(oFrame);
            // Handing over the result runs the frame's SetupToolStrip and LoadResult, so the frame
            // is filled in before the message loop starts and shows the window.
            oFrame.SetResultsTaskObject(oResult, new Program());
            Application.Run(oForm);
            return 0;
        }

        public void NewDatabaseCreated(string szDatabaseName)
        {
            Console.WriteLine("New database: " + szDatabaseName);
        }
    }
}
