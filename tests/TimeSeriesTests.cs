/*
 * Drives the time series result frame through Host, using results files built from a quarterly
 * template plus extra lines. The tests check the settings labels and the actual, fitted and
 * forecast chart series. They also cover the forecast grid behind tool strip button 0, reloading
 * by audit unit, time scale labels, record extraction by clicking chart points, and printing
 * through button 1. In the audit cases, choosing an entry in the unit combo box refreshes MAPE,
 * chart and grid together.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChartFX.WinForms;
using Idea.Results.StatMonitoringTimeSeriesResult;
using StatMonitoringTimeSeriesLib;
using Xunit;

namespace StatMonitoringResults.Tests
{
    public class TimeSeriesTests
    {
        /// <summary>
        /// Lines are copied to an array because Host takes them as params.
        /// </summary>
        private static Host Open(IEnumerable<string> aszLines)
        {
            return new Host(new TimeSeriesFrame(), p => new StatMonitoringTimeSeriesResultCtrl(p), aszLines.ToArray());
        }

        /// <summary>
        /// Seasonal length 2 (0.5, 1.5), trend 10 + 2t: the actual values equal the fitted ones,
        /// 6, 21, 8, 27, and the two forecasts are 10 and 33.
        /// </summary>
        private static List<string> Quarterly(params string[] aszOverrides)
        {
            List<string> aszLines = new List<string>
            {
                "DatabaseName=Sales.IMD", "fieldName=SALES", "DecimalLength=3", "SeasonalLength=2",
                "IsGenerateForecasts=True", "ForecastNum=2", "TimeScale=TIMESCALE_CALENDAR",
                "CalendarInfo=CALENDAR_QUARTERS", "TimeStartValue=3", "TimeIncrementValue=1", "MAPE=1.23456",
                "GetObjectColl.enOBJECTSCOLL_SEASONALS=0.5;1.5", "GetObjectColl.enOBJECTSCOLL_REALDATA=6;21;8;27",
                "GetObjectColl.enOBJECTSCOLL_DSTRENDLINEEEF=10;2"
            };
            // Overrides go after the defaults, so a repeated key appears twice in the file. The
            // tests expect the later line to take effect, as with DecimalLength=0 or a shorter
            // REALDATA list.
            aszLines.AddRange(aszOverrides);
            return aszLines;
        }

        /// <summary>
        /// Two audit units, each with its own record. The tests expect North to give MAPE 1.500
        /// with a first actual point of 6. South should give MAPE 2.250, actual points 5, 6 and 7,
        /// and forecasts 24 and 25.
        /// </summary>
        private static readonly string[] m_aszAudit =
        {
            "IsAuditingSelField=True", "AuditUnitField=REGION",
            "GetObjectColl.enOBJECTSCOLL_AUDITUNITNAMES=North;South",
            "GetAuditUnitObjectColl.North=0;10;2;0;0;1.5;0.5;1.5;4;6;21;8;27",
            "GetAuditUnitObjectColl.South=4;20;1;0;0;2.25;1;1;3;5;6;7"
        };

        private static Chart ChartOf(Host oHost)
        {
            return oHost.Find<TimeSeriesChart>("timeSeriesChart1").Chart;
        }

        private static string[] Labels(Chart oChart)
        {
            // Reads the X axis label of every chart point, actual and forecast alike.
            return Enumerable.Range(0, oChart.Data.Points).Select(i => oChart.AxisX.Labels[i]).ToArray();
        }

        private static string[] Periods(TimeSeriesGrid oGrid)
        {
            // Period texts come from the first grid column, one per forecast row.
            return oGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void ResultShowsSettingsMapeAndActualFittedForecastSeries()
        {
            using (Host oHost = Open(Quarterly()))
            {
                // MAPE 1.23456 shows as 1.235 under DecimalLength=3, and the audit unit label
                // stays hidden without audit settings.
                Assert.Equal(new[] { "SALES", "2", "1", "2", "1.235" },
                             new[] { "FieldName", "SeasonalLength", "TimeINCR", "NumberOfFRC", "MAPE" }.Select(oHost.Text));
                Assert.False(oHost.Find<Label>("AuditUnitsLab").Visible);
                Chart oChart = ChartOf(oHost);
                Assert.True(oHost.Find<TimeSeriesChart>("timeSeriesChart1").Visible);
                Assert.Equal(new[] { "Actual Data", "Fitted Data", "Forecasts" }, oChart.Series.Select(s => s.Text));
                // Each series spans six points, four actual and two forecast. 1e108 sits in the
                // points outside a series' own range: the last two for actual and fitted, the
                // first four for forecasts.
                Assert.Equal(new[] { 6, 21, 8, 27, 1e108, 1e108 }, Enumerable.Range(0, 6).Select(i => oChart.Data[0, i]));
                Assert.Equal(new[] { 6, 21, 8, 27, 1e108, 1e108 }, Enumerable.Range(0, 6).Select(i => oChart.Data[1, i]));
                Assert.Equal(new[] { 1e108, 1e108, 1e108, 1e108, 10, 33 }, Enumerable.Range(0, 6).Select(i => oChart.Data[2, i]));
                // Quarter labels start at TimeStartValue 3 and wrap after 4.
                Assert.Equal(new[] { "3", "4", "1", "2", "3", "4" }, Labels(oChart));
                Assert.Equal("Quarter", oChart.AxisX.Title.Text);
                Assert.Equal("SALES", oChart.AxisY.Title.Text);
            }
            // Three actual points in seasons of two: the forecasts at points 4 and 5 take factors
            // 1.5 and 0.5, (10 + 8) * 1.5 and (10 + 10) * 0.5.
            using (Host oHost = Open(Quarterly("GetObjectColl.enOBJECTSCOLL_REALDATA=6;21;8")))
            {
                Assert.Equal(new[] { 27.0, 10.0 }, new[] { ChartOf(oHost).Data[2, 3], ChartOf(oHost).Data[2, 4] });
            }
        }

        [Fact]
        public void SwitchShowsTheForecastGridAndBack()
        {
            using (Host oHost = Open(Quarterly()))
            {
                TimeSeriesGrid oGrid = oHost.Find<TimeSeriesGrid>("timeSeriesGrid1");
                oHost.Button(0).PerformClick();
                Assert.True(oGrid.Visible);
                // The grid has a period column, a forecast column and a third column with an empty
                // header. Q3 and Q4 follow the quarter labels 3 and 4 of the two forecast points.
                Assert.Equal(new[] { "Period", "Forecasts", "" }, oGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { "Q3", "Q4" }, Periods(oGrid));
                // Forecasts are formatted to DecimalLength places, giving 10.000 and 33.000.
                Assert.Equal(new object[] { "10.000", "33.000" }, oGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].FormattedValue));
                oHost.Button(0).PerformClick();
                Assert.False(oGrid.Visible);
                Assert.True(oHost.Find<TimeSeriesChart>("timeSeriesChart1").Visible);
            }
            using (Host oHost = Open(Quarterly("GetObjectColl.enOBJECTSCOLL_REALDATA=6;21;8")))
            {
                oHost.Button(0).PerformClick();
                // The cell values are raw doubles; only FormattedValue carries the three decimals.
                Assert.Equal(new[] { 27.0, 10.0 }, oHost.Find<TimeSeriesGrid>("timeSeriesGrid1").Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells[1].Value));
            }
        }

        [Fact]
        public void ChoosingAnAuditUnitReloadsMapeGridAndChart()
        {
            using (Host oHost = Open(Quarterly(m_aszAudit)))
            {
                ComboBox oUnits = oHost.Find<ComboBox>("AuditUnitsComboBox");
                // Unit names fill the combo box in file order, and the first unit is already
                // loaded when the frame opens.
                Assert.Equal(new[] { "North", "South" }, oUnits.Items.Cast<string>());
                Assert.Equal("REGION", oHost.Text("AuditUnitFld"));
                Assert.Equal("1.500", oHost.Text("MAPE"));
                Assert.Equal(6, ChartOf(oHost).Data[0, 0]);

                // Setting SelectedIndex alone reloads MAPE, chart and grid. South's chart has five
                // points: three actual and two forecast.
                oUnits.SelectedIndex = 1;
                Assert.Equal("2.250", oHost.Text("MAPE"));
                Chart oChart = ChartOf(oHost);
                Assert.Equal(5, oChart.Data.Points);
                Assert.Equal(new double[] { 5, 6, 7 }, Enumerable.Range(0, 3).Select(i => oChart.Data[0, i]));
                Assert.Equal(new[] { 21.0, 22.0 }, new[] { oChart.Data[1, 0], oChart.Data[1, 1] });
                Assert.Equal(new[] { 24.0, 25.0 }, new[] { oChart.Data[2, 3], oChart.Data[2, 4] });
                TimeSeriesGrid oGrid = oHost.Find<TimeSeriesGrid>("timeSeriesGrid1");
                // The grid lists the same two forecasts the chart's forecast series holds.
                Assert.Equal(new[] { 24.0, 25.0 }, oGrid.Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells[1].Value));
            }
        }

        /// <summary>Chart labels run over the actual and forecast points, grid periods over the forecasts.</summary>
        [Theory]
        [InlineData("TIMESCALE_NONE", "", 7, 2, new[] { "7", "9", "11", "13", "15", "17" }, new[] { "15", "17" })]
        [InlineData("TIMESCALE_CALENDAR", "CalendarInfo=CALENDAR_MONTHS", 10, 1, new[] { "10", "11", "12", "1", "2", "3" }, new[] { "February", "March" })]
        [InlineData("TIMESCALE_CALENDAR", "CalendarInfo=CALENDAR_4WEEKMONTHS", 12, 1, new[] { "12", "13", "1", "2", "3", "4" }, new[] { "3", "4" })]
        [InlineData("TIMESCALE_CALENDAR", "CalendarInfo=CALENDAR_DAYS", 30, 1, new[] { "30", "31", "1", "2", "3", "4" }, new[] { "3", "4" })]
        [InlineData("TIMESCALE_CALENDAR", "CalendarInfo=CALENDAR_YEARS", 2020, 1, new[] { "2020", "2021", "2022", "2023", "2024", "2025" }, new[] { "2024", "2025" })]
        [InlineData("TIMESCALE_CLOCK", "ClockInfo=CLOCK_HOURS", 22, 1, new[] { "22", "23", "24", "1", "2", "3" }, new[] { "2", "3" })]
        [InlineData("TIMESCALE_CLOCK", "ClockInfo=CLOCK_SECONDS", 58, 1, new[] { "58", "59", "60", "1", "2", "3" }, new[] { "2", "3" })]
        public void TimeScaleLabelsWrap(string szScale, string szUnit, int nStart, int nIncrement, string[] aszChart, string[] aszGrid)
        {
            // szUnit is appended as its own line, and the start and increment override the
            // quarterly defaults. Labels wrap at each unit's bound: months after 12, four-week
            // months after 13, days after 31, hours after 24, seconds after 60. Years and
            // TIMESCALE_NONE keep counting up.
            using (Host oHost = Open(Quarterly("TimeScale=" + szScale, szUnit, "TimeStartValue=" + nStart, "TimeIncrementValue=" + nIncrement)))
            {
                Assert.Equal(aszChart, Labels(ChartOf(oHost)));
                oHost.Button(0).PerformClick();
                // Grid periods are the last two chart labels, written as month names for months
                // and kept as numbers for the other units in this theory.
                Assert.Equal(aszGrid, Periods(oHost.Find<TimeSeriesGrid>("timeSeriesGrid1")));
            }
        }

        [Fact]
        public void NoDecimalsKeepTwoForMapeAndNoForecastsShowNotApplied()
        {
            using (Host oHost = Open(Quarterly("DecimalLength=0", "IsGenerateForecasts=False")))
            {
                // With DecimalLength=0, MAPE still keeps two places (1.23). Without forecasts,
                // NumberOfFRC reads N/A and the switch button is disabled.
                Assert.Equal("1.23", oHost.Text("MAPE"));
                Assert.Equal("N/A", oHost.Text("NumberOfFRC"));
                Assert.False(oHost.Button(0).Enabled);
                // The forecast column then uses digit grouping and no decimals.
                Assert.Equal("###,###,###,##0", oHost.Find<TimeSeriesGrid>("timeSeriesGrid1").Columns[1].DefaultCellStyle.Format);
            }
        }
    
        [Fact]
        public void ClickingAnActualPointExtractsItsRecordIntoANewDatabase()
        {
            using (Host oHost = Open(Quarterly(m_aszAudit)))
            {
                // South is selected first, so the clicked point comes from that unit's data.
                oHost.Find<ComboBox>("AuditUnitsComboBox").SelectedIndex = 1;
                TimeSeriesChart oChart = oHost.Find<TimeSeriesChart>("timeSeriesChart1");
                // The context menu is a private field read by reflection. Host.Click clicks the
                // first pixel whose hit test reports series 0, the actual data, and returns that
                // point's index.
                ContextMenuStrip oMenu = (ContextMenuStrip)Host.Field(oChart, "RecordInfocontextMenuStrip");
                int nPoint = Host.Click(oChart.Chart, 0);
                Assert.True(oMenu.Visible);
                // DisplayRecord picks the menu's first item and answers the preview dialog with
                // OK. The frame then reports the new database through the client site, and Host
                // stores it.
                Host.DisplayRecord(oMenu);
                Assert.NotNull(oHost.NewDatabase);
                Assert.EndsWith(".IMD", oHost.NewDatabase);
                // The new database file holds a record number criterion: for point 0 it reads
                // @recno()=5.
                Assert.Equal("@recno()=" + (nPoint + 4 + 1), System.IO.File.ReadAllText(oHost.NewDatabase).Trim());
            }
        }

        [Fact]
        public void ClickingAFittedPointOrBesidePointsOpensNoMenu()
        {
            using (Host oHost = Open(Quarterly()))
            {
                TimeSeriesChart oChart = oHost.Find<TimeSeriesChart>("timeSeriesChart1");
                oChart.Chart.Data[0, 0] = 1e108;
                // Neither a click on a fitted point nor one away from every series opens the
                // record menu.
                Host.Click(oChart.Chart, 1);
                Host.Click(oChart.Chart, -1);
                Assert.False(((ContextMenuStrip)Host.Field(oChart, "RecordInfocontextMenuStrip")).Visible);
            }
        }

        [Fact]
        public void PrintShowsSettingsAndTheForecastGridOrTheChart()
        {
            using (Host oHost = Open(Quarterly(m_aszAudit)))
            {
                // Printing with the grid shown lays the settings out in pairs, adds the audit unit
                // chosen in the combo box, then the forecast rows.
                oHost.Button(0).PerformClick();
                string[] aszLines = Host.Lines(oHost.Print());
                Assert.Equal(new[] { "Time Series Analysis", "Input File: Sales.IMD", "Field: SALES", "Seasonal Length: 2 Time Increment: 1",
                                     "Forecasts: 2 Audit Unit Field: REGION", "MAPE: 1.500 Audit Unit: North", "Period Forecasts", "Q3 10.000", "Q4 33.000" },
                             aszLines);
                // Back on the chart, the printout carries an image in place of the forecast rows.
                oHost.Button(0).PerformClick();
                DataDynamics.ActiveReports.Document.Document oDocument = oHost.Print();
                Assert.Contains(oDocument.Pages[0].Items, i => i.Image != null);
                Assert.DoesNotContain("Q3 10.000", Host.Lines(oDocument));
            }
        }
    }
}
