/*
 * Exercises the correlation result frame through Host: each test writes key=value lines to a
 * temporary results file, builds the result control from that path, docks the frame in a shown
 * form, then inspects the grid, chart, tool strip and printed report. Tool strip button 0 toggles
 * between the grid and the chart, and button 1 prints, which Host.Print drives. The cases cover a
 * field matrix, results split by audit unit, the rank chart, printing, and the landscape page for
 * wide grids.
 */
using System.Windows.Forms;
using ChartFX.WinForms;
using DataDynamics.ActiveReports.Document;
using Idea.Results.StatMonitoringCorrelationResult;
using StatMonitoringCorrelationLib;
using Xunit;

namespace StatMonitoringResults.Tests
{
    public class CorrelationTests
    {
        /// <summary>
        /// Every test opens its host here; the lambda receives the path of the file Host writes and
        /// turns it into the result control handed to the frame.
        /// </summary>
        private static Host Open(params string[] aszLines)
        {
            return new Host(new CorrelationsFrame(), p => new StatMonitoringCorrResultCtrl(p), aszLines);
        }

        /// <summary>
        /// Field names split on '|', value groups on '|' and then ';'. The first group feeds column
        /// A, and the -2 lands in the C row under column B, where it shows as NOT APPLYED instead
        /// of a number.
        /// </summary>
        private static readonly string[] m_aszThreeFields =
        {
            "DatabaseName=Sales.IMD", "SelectAuditField=False",
            "GetCorrelationFieldNames=A|B|C", "GetCorrelationValues=0.8123;0.4567|0.99;-2"
        };

        [Fact]
        public void MatrixResultShowsFieldsLowerHalfAndNotApplied()
        {
            using (Host oHost = Open(m_aszThreeFields))
            {
                // The label joins the field names with a comma and a space.
                Assert.Equal("A, B, C", oHost.Text("correlationLabel"));
                CorrelationGrid oGrid = oHost.Find<CorrelationGrid>("correlationGrid1");
                // Columns are headed A and B and the third header stays empty; rows start at B, so
                // the grid shows only the half below the diagonal.
                Assert.Equal(new[] { "A", "B", "" }, new[] { oGrid.Columns[0].HeaderText, oGrid.Columns[1].HeaderText, oGrid.Columns[2].HeaderText });
                Assert.Equal(2, oGrid.Rows.Count);
                Assert.Equal("B", oGrid.Rows[0].HeaderCell.Value);
                Assert.Equal("C", oGrid.Rows[1].HeaderCell.Value);
                // 0.8123 and 0.4567 show rounded to three places, 0.812 and 0.457.
                Assert.Equal("0.812", oGrid.Rows[0].Cells[0].FormattedValue);
                // A cell above the diagonal holds an empty string, not null.
                Assert.Equal("", oGrid.Rows[0].Cells[1].Value);
                Assert.Equal("0.457", oGrid.Rows[1].Cells[0].FormattedValue);
                Assert.Equal("NOT APPLYED", oGrid.Rows[1].Cells[1].Value);
                // With three fields the switch button is disabled, so this matrix has no chart
                // view; the two-field case further down does chart.
                Assert.False(oHost.Button(0).Enabled);
            }
        }

        [Fact]
        public void AuditUnitResultShowsARowPerUnit()
        {
            // With SelectAuditField=True the grid gets one row per audit unit, headed field/unit,
            // with one value per unit.
            using (Host oHost = Open("SelectAuditField=True", "GetCorrelationFieldNames=A|B",
                                     "GetCorrelationValues=0.5;-2", "GetAddAuditUnits=North;South"))
            {
                CorrelationGrid oGrid = oHost.Find<CorrelationGrid>("correlationGrid1");
                Assert.Equal(2, oGrid.Rows.Count);
                Assert.Equal("B/North", oGrid.Rows[0].HeaderCell.Value);
                Assert.Equal("B/South", oGrid.Rows[1].HeaderCell.Value);
                // Here the cell value itself is the text 0.500, and -2 again shows as NOT APPLYED.
                Assert.Equal("0.500", oGrid.Rows[0].Cells[0].Value);
                Assert.Equal("NOT APPLYED", oGrid.Rows[1].Cells[0].Value);
                Assert.True(oHost.Button(0).Enabled);
            }
        }

        [Fact]
        public void SwitchShowsCorrelationsByRankAndBack()
        {
            using (Host oHost = Open("SelectAuditField=True", "GetCorrelationFieldNames=A|B",
                                     "GetCorrelationValues=0.5;-2;-0.25", "GetAddAuditUnits=N;S;E"))
            {
                CorrelationGrid oGrid = oHost.Find<CorrelationGrid>("correlationGrid1");
                CorrelationChart oChart = oHost.Find<CorrelationChart>("correlationChart1");
                // The first click hides the grid and shows the chart, with one point per audit
                // unit; the second click reverses this.
                oHost.Button(0).PerformClick();
                Assert.True(oChart.Visible);
                Assert.False(oGrid.Visible);
                Chart oFx = oChart.Chart;
                Assert.Equal(3, oFx.Data.Points);
                Assert.Equal(0.5, oFx.Data[0, 0]);
                // Unit S's -2 is charted as 1e108, not -2, while the Y axis stays fixed from -1 to
                // 1 with a single custom grid line at 0.
                Assert.Equal(1e108, oFx.Data[0, 1]);
                Assert.Equal(-0.25, oFx.Data[0, 2]);
                Assert.Equal(-1, oFx.AxisY.Min);
                Assert.Equal(1, oFx.AxisY.Max);
                Assert.Equal(0, Assert.Single(oFx.AxisY.CustomGridLines).Value);
                Assert.Equal("RANK", oFx.AxisX.Title.Text);
                oHost.Button(0).PerformClick();
                Assert.True(oGrid.Visible);
                Assert.False(oChart.Visible);
            }
        }

        [Fact]
        public void PrintShowsFieldsAndTheGridOrTheChartOnScreen()
        {
            using (Host oHost = Open(m_aszThreeFields))
            {
                // Host.Lines groups printed texts by row and drops empty texts, so the empty third
                // header and the empty upper cell do not appear in the expected lines.
                Assert.Equal(new[] { "Analytic Result", "Input File: Sales.IMD", "Correlation of: A, B, C", "A B", "B 0.812", "C 0.457 NOT APPLYED" },
                             Host.Lines(oHost.Print()));
            }
            using (Host oHost = Open("SelectAuditField=True", "GetCorrelationFieldNames=A|B",
                                     "GetCorrelationValues=0.5;-0.25", "GetAddAuditUnits=N;S"))
            {
                // Printing while the chart is shown puts an image on the first page and leaves out
                // grid rows such as B/N.
                oHost.Button(0).PerformClick();
                Document oDocument = oHost.Print();
                Assert.Contains(oDocument.Pages[0].Items, i => i.Image != null);
                Assert.DoesNotContain("B/N", Host.Lines(oDocument));
            }
            // An empty cell prints empty, not the text of the row above it.
            string szPath = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(szPath, "GetCorrelationFieldNames=A|B");
            DataGridView oCells = new DataGridView { ColumnCount = 2, AllowUserToAddRows = false };
            oCells.Rows.Add("", "B");
            oCells.Rows.Add("C", null);
            // The subreport reads a DataGridView's rows and columns directly. If the B above
            // carried into row two's null cell, the last line would read C B. The result control
            // needs only the field names here.
            CorrelationGridSubReport oSubReport = new CorrelationGridSubReport { Rows = oCells.Rows, Columns = oCells.Columns };
            oSubReport.resultTaskObject = new StatMonitoringCorrResultCtrl(szPath);
            oSubReport.Run();
            Assert.Equal(new[] { "B", "C" }, Host.Lines(oSubReport.Document));
        }

        [Theory]
        [InlineData(4, false)]
        [InlineData(5, true)]
        public void PrintTurnsLandscapePastFourColumns(int nFields, bool bLandscape)
        {
            // nFields names get nFields - 1 groups of nFields - 1 values, the same square shape
            // the other tests use. With five fields the grid has five columns, and the first
            // printed page must then be wider than it is tall.
            string[] aszNames = new string[nFields];
            string[] aszBuckets = new string[nFields - 1];
            for (int i = 0; i < nFields; i++) aszNames[i] = "F" + i;
            for (int i = 0; i < nFields - 1; i++) aszBuckets[i] = string.Join(";", System.Linq.Enumerable.Repeat("0.1", nFields - 1));
            using (Host oHost = Open("GetCorrelationFieldNames=" + string.Join("|", aszNames), "GetCorrelationValues=" + string.Join("|", aszBuckets)))
            {
                Page oPage = oHost.Print().Pages[0];
                Assert.Equal(bLandscape, oPage.Width > oPage.Height);
            }
        }

        [Fact]
        public void TwoFieldMatrixChartsItsOneCorrelation()
        {
            using (Host oHost = Open("GetCorrelationFieldNames=A|B", "GetCorrelationValues=-0.75"))
            {
                Assert.Equal("A, B", oHost.Text("correlationLabel"));
                oHost.Button(0).PerformClick();
                Chart oFx = oHost.Find<CorrelationChart>("correlationChart1").Chart;
                Assert.Equal(1, oFx.Data.Points);
                Assert.Equal(-0.75, oFx.Data[0, 0]);
            }
        }

        [Fact]
        public void OneFieldLoadsNothing()
        {
            // A single field with an empty value list creates no grid columns, and the switch
            // button stays enabled.
            using (Host oHost = Open("GetCorrelationFieldNames=A", "GetCorrelationValues="))
            {
                Assert.Empty(oHost.Find<CorrelationGrid>("correlationGrid1").Columns);
                Assert.True(oHost.Button(0).Enabled);
            }
        }
    }
}
