/*
 * Drives the trend analysis result frame through Host, using results files built from a cost
 * template whose lines can be replaced or dropped. The tests check the trend model and forecast
 * labels, and the sample, trend, forecast and reference series. They also cover the forecast grid
 * behind tool strip button 0, reloading by audit unit, and time scale labels. Record extraction
 * from sample and reference points and the printed report complete the set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChartFX.WinForms;
using Idea.Results.StatMonitoringTrendAnalysisResult;
using StatMonitoringTrendAnalysisLib;
using Xunit;

namespace StatMonitoringResults.Tests
{
    public class TrendAnalysisTests
    {
        private static Host Open(IEnumerable<string> aszLines)
        {
            return new Host(new TrendAnalysisFrame(), p => new StatMonitoringTrendAnalysisResultCtrl(p), aszLines.ToArray());
        }

        /// <summary>
        /// Four samples with a reference field, trend 10 - 1.5t, forecasts 11 - t from point 3 for
        /// two points, so the chart holds five points.
        /// </summary>
        private static List<string> Costs(params string[] aszOverrides)
        {
            // Worked values: trend at t = 1 to 4 is 10 - 1.5t, giving 8.5, 7, 5.5 and 4. Forecasts
            // at t = 4 and 5 are 11 - t, giving 7 and 6. Index labels start at 5 and step by 2.
            List<string> aszLines = new List<string>
            {
                "DatabaseName=Costs.IMD", "fieldName=COST", "RefFieldName=BUDGET", "DecimalLength=2",
                "IsGenerateForecasts=True", "GetForecastInfo=3;2", "TimeScale=TIMESCALE_INDEX",
                "TimeStartIncrementInfo=5;2", "TrendLineInfo=10;-1.5;4.567", "ForecastsLineInfo=11;-1",
                "RealDataColl=9;7;6;4", "RefFieldsRealDataColl=8;8;7;7"
            };
            // An override replaces the line of its name; a bare name drops it.
            aszLines.RemoveAll(l => aszOverrides.Any(o => o.Split('=')[0] == l.Split('=')[0]));
            aszLines.AddRange(aszOverrides.Where(o => o.Contains("=")));
            return aszLines;
        }

        /// <summary>
        /// Two audit units. The tests expect M1 to give the template's model and samples. M2 should
        /// give model 20 + 2t, MAPE 0.50, samples 21, 25 and 26, references 1, 2 and 3, and
        /// forecasts 42 and 45.
        /// </summary>
        private static readonly string[] m_aszAudit =
        {
            "IsAuditingSelField=True", "AuditFieldName=MACHINE", "AuditUnitNamesColl=M1;M2",
            "GetAuditUnitObjectColl.M1=0;10;-1.5;11;-1;4.567;4;9;7;6;4;4;8;8;7;7",
            "GetAuditUnitObjectColl.M2=4;20;2;30;3;0.5;3;21;25;26;3;1;2;3"
        };

        private static Chart ChartOf(Host oHost)
        {
            return oHost.Find<TrendAnalysisChart>("trendAnalysisChart1").Chart;
        }

        private static double[] Series(Chart oChart, int nSeries)
        {
            // Reads every point of one series (five here), including the 1e108 entries.
            return Enumerable.Range(0, oChart.Data.Points).Select(i => oChart.Data[nSeries, i]).ToArray();
        }

        private static object[] Column(TrendAnalysisGrid oGrid, int nColumn)
        {
            // Returns the formatted texts of one grid column, as displayed.
            return oGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[nColumn].FormattedValue).ToArray();
        }

        [Fact]
        public void ResultShowsModelForecastSettingsAndFourSeries()
        {
            using (Host oHost = Open(Costs()))
            {
                // DecimalLength=2 shapes the model text and MAPE (4.567 becomes 4.57). The
                // forecast start, count and time settings show as plain integers.
                Assert.Equal(new[] { "COST", "BUDGET", "10.00 - 1.50 * t", "3", "2", "5", "2", "4.57" },
                             new[] { "FieldName", "RefFieldName", "TrendModel", "FRCStartPos", "NumOfFRC", "TimeSTRValue", "TimeICR", "MAPE" }.Select(oHost.Text));
                Assert.False(oHost.Find<Label>("auditUintLab").Visible);
                Chart oChart = ChartOf(oHost);
                Assert.Equal(new[] { "Sample", "Trends", "Forecast", "Reference Field" }, oChart.Series.Select(s => s.Text));
                // The fifth point lies past the samples, so sample, trend and reference hold 1e108
                // there; forecasts hold it before index 3.
                Assert.Equal(new[] { 9, 7, 6, 4, 1e108 }, Series(oChart, 0));
                Assert.Equal(new[] { 8.5, 7, 5.5, 4, 1e108 }, Series(oChart, 1));
                Assert.Equal(new[] { 1e108, 1e108, 1e108, 7, 6 }, Series(oChart, 2));
                Assert.Equal(new[] { 8, 8, 7, 7, 1e108 }, Series(oChart, 3));
                // Index labels run from 5 in steps of 2 across all five points.
                Assert.Equal(new[] { "5", "7", "9", "11", "13" }, Enumerable.Range(0, 5).Select(i => oChart.AxisX.Labels[i]));
                Assert.Equal("Index", oChart.AxisX.Title.Text);
            }
        }

        [Fact]
        public void SwitchShowsTheForecastGrid()
        {
            using (Host oHost = Open(Costs()))
            {
                TrendAnalysisGrid oGrid = oHost.Find<TrendAnalysisGrid>("trendAnalysisGrid1");
                oHost.Button(0).PerformClick();
                Assert.True(oGrid.Visible);
                Assert.False(oHost.Find<TrendAnalysisChart>("trendAnalysisChart1").Visible);
                // Periods 11 and 13 are the labels of the two forecast points, with values to two
                // places.
                Assert.Equal(new[] { "Period", "Sample + Forecast", "" }, oGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new object[] { "11", "13" }, Column(oGrid, 0));
                Assert.Equal(new object[] { "7.00", "6.00" }, Column(oGrid, 1));
            }
        }

        [Fact]
        public void ChoosingAnAuditUnitReloadsModelMapeGridAndChart()
        {
            using (Host oHost = Open(Costs(m_aszAudit)))
            {
                // In this frame the unit combo box is named comboBox1; M1 is loaded when the frame
                // opens.
                ComboBox oUnits = oHost.Find<ComboBox>("comboBox1");
                Assert.Equal(new[] { "M1", "M2" }, oUnits.Items.Cast<string>());
                Assert.Equal("MACHINE", oHost.Text("AuditUnitFld"));
                Assert.Equal("10.00 - 1.50 * t", oHost.Text("TrendModel"));
                Assert.Equal(new[] { 9, 7, 6, 4, 1e108 }, Series(ChartOf(oHost), 0));

                // With M2 the chart keeps five points: three samples, then the forecasts at
                // indexes 3 and 4.
                oUnits.SelectedIndex = 1;
                Assert.Equal("20.00 + 2.00 * t", oHost.Text("TrendModel"));
                Assert.Equal("0.50", oHost.Text("MAPE"));
                Chart oChart = ChartOf(oHost);
                Assert.Equal(new[] { 21, 25, 26, 1e108, 1e108 }, Series(oChart, 0));
                Assert.Equal(new[] { 1, 2, 3, 1e108, 1e108 }, Series(oChart, 3));
                Assert.Equal(new[] { 1e108, 1e108, 1e108, 42, 45 }, Series(oChart, 2));
                Assert.Equal(new object[] { "42.00", "45.00" }, Column(oHost.Find<TrendAnalysisGrid>("trendAnalysisGrid1"), 1));
            }
        }

        /// <summary>Chart labels run over all points, grid periods over the forecasts.</summary>
        [Theory]
        [InlineData("CalendarInfo=CALENDAR_MONTH", 11, new[] { "11", "12", "1", "2", "3" }, new[] { "February", "March" })]
        [InlineData("CalendarInfo=CALENDAR_QUARTER", 3, new[] { "3", "4", "1", "2", "3" }, new[] { "Q2", "Q3" })]
        [InlineData("CalendarInfo=CALENDAR_MONTH4WEEKS", 12, new[] { "12", "13", "1", "2", "3" }, new[] { "2", "3" })]
        [InlineData("CalendarInfo=CALENDAR_DAY", 30, new[] { "30", "31", "1", "2", "3" }, new[] { "2", "3" })]
        [InlineData("CalendarInfo=CALENDAR_YEAR", 2020, new[] { "2020", "2021", "2022", "2023", "2024" }, new[] { "2023", "2024" })]
        [InlineData("ClockInfo=CLOCK_MINUTE", 58, new[] { "58", "59", "60", "1", "2" }, new[] { "1", "2" })]
        [InlineData("ClockInfo=CLOCK_HOUR", 23, new[] { "23", "24", "1", "2", "3" }, new[] { "2", "3" })]
        public void TimeScaleLabelsWrap(string szUnit, int nStart, string[] aszChart, string[] aszGrid)
        {
            // Names starting with Clock select the clock scale; every case uses an increment of 1.
            string szScale = szUnit.StartsWith("Clock") ? "TIMESCALE_CLOCK" : "TIMESCALE_CALENDAR";
            using (Host oHost = Open(Costs("TimeScale=" + szScale, szUnit, "TimeStartIncrementInfo=" + nStart + ";1")))
            {
                Chart oChart = ChartOf(oHost);
                // Labels wrap after 12 months, 4 quarters, 13 four-week months, 31 days, 60
                // minutes or 24 hours; years keep counting up.
                Assert.Equal(aszChart, Enumerable.Range(0, 5).Select(i => oChart.AxisX.Labels[i]));
                oHost.Button(0).PerformClick();
                // Grid periods are the labels at indexes 3 and 4, written as month names for
                // months and with a Q prefix for quarters.
                Assert.Equal(aszGrid, Column(oHost.Find<TrendAnalysisGrid>("trendAnalysisGrid1"), 0));
            }
        }

        [Fact]
        public void WithoutReferenceOrForecastsTheirLabelsGoAndAPositiveSlopeAdds()
        {
            // The bare RefFieldName drops that line, and the reference data shrink to one value.
            // With no reference and no forecasts, the reference label is hidden, the chart has
            // three series, both forecast labels read N/A and the switch is disabled.
            using (Host oHost = Open(Costs("RefFieldName", "RefFieldsRealDataColl=8", "IsGenerateForecasts=False",
                                           "TrendLineInfo=10;1.5;4.567", "DecimalLength=0")))
            {
                Assert.False(oHost.Find<Label>("RefFieldNameLabel").Visible);
                Assert.Equal(3, ChartOf(oHost).Series.Count);
                Assert.Equal(new[] { "N/A", "N/A" }, new[] { oHost.Text("FRCStartPos"), oHost.Text("NumOfFRC") });
                // A positive slope is joined with a plus. With DecimalLength=0 the intercept loses
                // its decimals, but the slope and MAPE keep two.
                Assert.Equal("10 + 1.50 * t", oHost.Text("TrendModel"));
                Assert.Equal("4.57", oHost.Text("MAPE"));
                Assert.False(oHost.Button(0).Enabled);
            }
        }
    
        [Theory]
        [InlineData(0)]
        [InlineData(3)]
        public void ClickingASampleOrReferencePointExtractsItsRecord(int nSeries)
        {
            using (Host oHost = Open(Costs(m_aszAudit)))
            {
                // Both sample (series 0) and reference (series 3) points open the record menu.
                // With M2 selected, the criterion is the point index plus 5, so point 0 gives
                // @recno()=5.
                oHost.Find<ComboBox>("comboBox1").SelectedIndex = 1;
                TrendAnalysisChart oChart = oHost.Find<TrendAnalysisChart>("trendAnalysisChart1");
                ContextMenuStrip oMenu = (ContextMenuStrip)Host.Field(oChart, "RecordInfoContextMenuStrip");
                int nPoint = Host.Click(oChart.Chart, nSeries);
                Assert.True(oMenu.Visible);
                Host.DisplayRecord(oMenu);
                Assert.Equal("@recno()=" + (nPoint + 4 + 1), System.IO.File.ReadAllText(oHost.NewDatabase).Trim());
            }
        }

        [Fact]
        public void ClickingATrendPointOpensNoMenu()
        {
            using (Host oHost = Open(Costs()))
            {
                TrendAnalysisChart oChart = oHost.Find<TrendAnalysisChart>("trendAnalysisChart1");
                // A point on the trend series, series 1, opens no record menu.
                Host.Click(oChart.Chart, 1);
                Assert.False(((ContextMenuStrip)Host.Field(oChart, "RecordInfoContextMenuStrip")).Visible);
            }
        }

        [Fact]
        public void PrintShowsModelSettingsAndTheForecastGrid()
        {
            // DecimalLength=3 gives three places in print, and the printed model has no spaces
            // around the star.
            using (Host oHost = Open(Costs("DecimalLength=3")))
            {
                oHost.Button(0).PerformClick();
                // Settings print in rows of one or two items, followed by the grid header and the
                // forecast rows, because button 0 showed the grid before printing.
                Assert.Equal(new[] { "Variation Away from Trend Analysis", "Input File: Costs.IMD", "Field: COST", "Trend Model: 10.000 - 1.500*t",
                                     "Forecast Start: 3", "Forecasts: 2 MAPE: 4.567", "Time Start Value: 5", "Time Increment: 2",
                                     "Period Sample + Forecast", "11 7.000", "13 6.000" },
                             Host.Lines(oHost.Print()));
            }
        }
    }
}
