using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using Idea.Results.IdeaCommonComponents;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StatMonitoringResults.Tests
{
    /// <summary>
    /// Does the host's part as the example does: a result object read from a results file, the
    /// frame docked in a shown form, the result and a client site handed in through FrameBase.
    /// </summary>
    internal sealed class Host : IResultClientSite, IDisposable
    {
        private readonly Form m_oForm = new Form();

        public Host(FrameBase oFrame, Func<string, object> fnResult, params string[] aszLines)
        {
            string szPath = Path.GetTempFileName();
            File.WriteAllLines(szPath, aszLines);
            Frame = oFrame;
            m_oForm.ClientSize = oFrame.Size;
            oFrame.Dock = DockStyle.Fill;
            m_oForm.Controls.Add(oFrame);
            m_oForm.Show();
            oFrame.SetResultsTaskObject(fnResult(szPath), this);
            Application.DoEvents();
        }

        public FrameBase Frame { get; private set; }
        public string NewDatabase { get; private set; }

        public void NewDatabaseCreated(string szDatabaseName)
        {
            NewDatabase = szDatabaseName;
        }

        public T Find<T>(string szName) where T : Control
        {
            return (T)Frame.Controls.Find(szName, true).First();
        }

        public string Text(string szName)
        {
            return Find<Control>(szName).Text;
        }

        public ToolStripItem Button(int nIndex)
        {
            return ((ToolStrip)Frame.Controls.Find("toolStrip1", true).First()).Items[nIndex];
        }

        /// <summary>The document of the report the Print button shows in its preview.</summary>
        public Document Print()
        {
            Button(1).PerformClick();
            ReportPreview oPreview = Application.OpenForms.OfType<ReportPreview>().Last();
            oPreview.Close();
            return oPreview.Document;
        }

        /// <summary>The texts of a document, a line per row of the pages.</summary>
        public static string[] Lines(Document oDocument)
        {
            return oDocument.Pages
                .SelectMany((p, n) => p.Items.Where(i => i.Text != null).Select(i => new { n, i }))
                .GroupBy(x => new { x.n, Y = Math.Round(x.i.Bounds.Y, 2) })
                .OrderBy(g => g.Key.n).ThenBy(g => g.Key.Y)
                .Select(g => string.Join(" ", g.OrderBy(x => x.i.Bounds.X).Select(x => x.i.Text).Where(t => t.Length > 0)))
                .ToArray();
        }

        /// <summary>
        /// Clicks the chart at the first client point whose hit test gives the series, and returns
        /// the point hit; with -1 clicks where no series is.
        /// </summary>
        public static int Click(ChartFX.WinForms.Chart oChart, int nSeries)
        {
            for (int y = 0; y < oChart.Height; y++)
                for (int x = 0; x < oChart.Width; x++)
                {
                    ChartFX.WinForms.HitTestEventArgs oHit = oChart.HitTest(x, y, true);
                    if (oHit.Series != nSeries) continue;
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(oChart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                    return oHit.Point;
                }
            throw new InvalidOperationException("no such point");
        }

        /// <summary>Chooses the record menu's item and answers the database preview with OK.</summary>
        public static void DisplayRecord(ContextMenuStrip oMenu)
        {
            Timer oTimer = new Timer { Interval = 50 };
            oTimer.Tick += (s, e) =>
            {
                PreviewDatabase oPreview = Application.OpenForms.OfType<PreviewDatabase>().FirstOrDefault();
                if (oPreview == null) return;
                oTimer.Stop();
                oPreview.DialogResult = DialogResult.OK;
            };
            oTimer.Start();
            // As a mouse click on the item does (Mono's PerformClick raises only the item's Click).
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(oMenu, new object[] { new ToolStripItemClickedEventArgs(oMenu.Items[0]) });
            oTimer.Dispose();
        }

        public static object Field(object oOwner, string szName)
        {
            return oOwner.GetType().GetField(szName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oOwner);
        }

        public void Dispose()
        {
            m_oForm.Close();
            m_oForm.Dispose();
        }
    }
}
