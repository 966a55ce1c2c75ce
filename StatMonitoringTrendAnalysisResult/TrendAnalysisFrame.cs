/*
 * Shows one trend analysis result in a WinForms frame, reading its data from a COM result control.
 * LoadResult casts the task object and GetAuditInfo copies field names, forecast and time-scale
 * settings, and per-unit trend data into one AuditInfo. The grid, the chart and the labels all
 * read from that shared AuditInfo. Choosing another audit unit in the combo box replaces the unit
 * data through RetrieveAuditUnitObjColl and refreshes every view. The toolbar button switches
 * between grid and chart, and LoadReport builds the report from whichever view is visible.
 */
using Idea.Results.IdeaCommonComponents;
using System;
using System.Windows.Forms;
using StatMonitoringTrendAnalysisLib;
using COMMONIDEACONTROLSLib;
using Idea.Results.StatMonitoringTrendAnalysisResult.Properties;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
    /// <summary>
    /// Displays the Trend Analysis result.
    /// </summary>
    public class TrendAnalysisFrame : FrameBase
    {
        /// <summary>
        /// The result control cast from the base class task object in LoadResult; every data read
        /// in this frame goes through it, so it must be set before GetAuditInfo runs.
        /// </summary>
        private StatMonitoringTrendAnalysisLib.IStatMonitoringTrendAnalysisResultCtrl m_oITrendAnaResultCtrl;
        /// <summary>
        /// Shared with trendAnalysisGrid1 and trendAnalysisChart1 through their Audit_Info
        /// properties, so changes made here are seen by both views.
        /// </summary>
        private AuditInfo m_objAuditInfo;
        /// <summary>
        /// One instance per GetAuditInfo call; selecting another unit replaces its arrays in place
        /// rather than creating a new object.
        /// </summary>
        private AuditUnitInfo m_objAuditUnitInfo;
        private System.ComponentModel.IContainer components;
        private Label FieldNameLabel;
        private Label FieldName;
        private Label FRCStartPosLabel;
        private Label FRCStartPos;
        private Label NumOfFRCLabel;
        private Label NumOfFRC;
        private Label TimeSTRValueLabel;
        private Label TimeSTRValue;
        private Label TimeICRLabel;
        private Label TimeICR;
        private TrendAnalysisGrid trendAnalysisGrid1;
        private Label TrendModelLebael;
        private Label TrendModel;
        private TrendAnalysisChart trendAnalysisChart1;
        private Label RefFieldNameLabel;
        private Label RefFieldName;
        private Label auditUintLab;
        private ComboBox comboBox1;
        private Label AuditUnitFldLab;
        private Label AuditUnitFld;
        private Label MAPELab;
        private Label MAPE;
        /// <summary>
        /// Decimal places for the MAPE label and the report; it stays 2 unless the result supplies
        /// a positive DecimalLength.
        /// </summary>
        private int m_nDecimalLen = 2;

        /// <summary>
        /// Trend anlaysis serialization order
        /// </summary>
        private enum enSERIALIATIONORDER
        {
            TrendLineCoeffEnd = 5, //ended index of array that stores the coeff of trend line, intercept & slope
            /// <summary>
            /// In the per-unit collection, index 6 holds the count of real data values that follow
            /// it.
            /// </summary>
            MAPEPos = 6
        };

        private enum enSERIALTRENDLINEINFO	//字段LineCoeffs的值尺寸控制
        {
            TrendLineInfoSize = 2,				//顺序为:截距、斜率
            TrendAndForecastLineInfoSize = 4		//顺序为:截距、斜率、历史数据的MAPE，外推数据的MAPE
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public TrendAnalysisFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds m_objAuditInfo from the control's collections, each of which wraps its values in
        /// the first element of an ObjectCollection.
        /// </summary>
        private void GetAuditInfo()
        {
            m_objAuditInfo = new AuditInfo();
            m_objAuditUnitInfo = new AuditUnitInfo();

            //get field name
            m_objAuditInfo.FieldName = m_oITrendAnaResultCtrl.fieldName;
            //Get reference field name
            m_objAuditInfo.RefFieldName = m_oITrendAnaResultCtrl.RefFieldName;
            //retrieve number of decimal Place in results
            m_objAuditInfo.DecimalLength = m_oITrendAnaResultCtrl.DecimalLength;


            ObjectCollection objColl;
            IVBCollection vbColl;
            object obj;
            int nVBCollSize = 0;

            //get forecast information
            m_objAuditInfo.IsGenerateForecast = Convert.ToBoolean(m_oITrendAnaResultCtrl.IsGenerateForecasts);
            // ForecastStartPos and ForecastNum are filled only when forecasts were generated;
            // SetupLabelInfo checks the same flag before showing them.
            if (m_objAuditInfo.IsGenerateForecast)
            {
                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.GetForecastInfo();
                vbColl = (IVBCollection)objColl.GetAt(0);
                m_objAuditInfo.ForecastStartPos = Convert.ToInt32(vbColl.GetAt(0));
                m_objAuditInfo.ForecastNum = Convert.ToInt32(vbColl.GetAt(1));
            }


            //get time scale information
            m_objAuditInfo.TimeScale = m_oITrendAnaResultCtrl.TimeScale;
            m_objAuditInfo.TimeScaleCalendar = m_oITrendAnaResultCtrl.CalendarInfo;
            m_objAuditInfo.TimeScaleClock = m_oITrendAnaResultCtrl.ClockInfo;

            // The time start and increment are the first two items of the collection.
            objColl = (ObjectCollection)m_oITrendAnaResultCtrl.TimeStartIncrementInfo();
            vbColl = (IVBCollection)objColl.GetAt(0);
            m_objAuditInfo.TimeScaleStartValue = Convert.ToInt32(vbColl.GetAt(0));
            m_objAuditInfo.TimeScaleIncrement = Convert.ToInt32(vbColl.GetAt(1));

            //get the audit units of the field
            m_objAuditInfo.IsAuditSelField = Convert.ToBoolean(m_oITrendAnaResultCtrl.IsAuditingSelField);
            // With an audit field, only the unit names are read here; the unit data itself is
            // loaded when the combo box selects a unit.
            if (m_objAuditInfo.IsAuditSelField)
            {
                m_objAuditInfo.AuditFieldName = m_oITrendAnaResultCtrl.AuditFieldName;
                m_objAuditInfo.IsAuditAllUnits = Convert.ToBoolean(m_oITrendAnaResultCtrl.IsAuditingAllUnits);

                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.AuditUnitNamesColl();
                vbColl = (IVBCollection)objColl.GetAt(0);
                nVBCollSize = vbColl.Count;

                string[] oszUnitNames = new string[nVBCollSize];
                for (int i = 0; i < nVBCollSize; i++)
                {
                    oszUnitNames[i] = vbColl.GetAt(i).ToString();
                }
                m_objAuditInfo.AuditUnitNames = oszUnitNames;
            }
            else
            {
                // Without audit units, the single trend line is read straight from TrendLineInfo,
                // ForecastsLineInfo, RealDataColl and RefFieldsRealDataColl.
                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.TrendLineInfo();
                vbColl = (IVBCollection)objColl.GetAt(0);
                nVBCollSize = vbColl.Count;

                // Four slots are allocated; the first two come from TrendLineInfo and the last two
                // from ForecastsLineInfo.
                m_objAuditUnitInfo.m_adbTrendLineCoeff = new double[(int)enSERIALTRENDLINEINFO.TrendAndForecastLineInfoSize];
                for (int i = 0; i < nVBCollSize; i++)
                {
                    obj = vbColl.GetAt(i);
                    // Item 2 of TrendLineInfo is taken as MAPE, so for a collection of intercept,
                    // slope and MAPE, slots 0 and 1 get the coefficients.
                    if (i == (int)enSERIALTRENDLINEINFO.TrendLineInfoSize)
                        m_objAuditUnitInfo.m_dbMAPE = Convert.ToDouble(obj);
                    else
                        m_objAuditUnitInfo.m_adbTrendLineCoeff[i] = Convert.ToDouble(obj);
                }

                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.ForecastsLineInfo();
                vbColl = (IVBCollection)objColl.GetAt(0);
                nVBCollSize = vbColl.Count;
                // The size is doubled so that the loop below, which starts at 2, still covers
                // every item: with 2 items the loop runs i = 2 and 3, reading items 0 and 1.
                nVBCollSize += nVBCollSize;
                for (int i = (int)enSERIALTRENDLINEINFO.TrendLineInfoSize; i < nVBCollSize; i++)
                {
                    m_objAuditUnitInfo.m_adbTrendLineCoeff[i] = Convert.ToDouble(vbColl.GetAt(i - (int)enSERIALTRENDLINEINFO.TrendLineInfoSize));
                }

                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.RealDataColl();
                vbColl = (IVBCollection)objColl.GetAt(0);
                nVBCollSize = vbColl.Count;
                m_objAuditUnitInfo.m_adbRealData = new double[nVBCollSize];

                for (int i = 0; i < nVBCollSize; i++)
                {
                    m_objAuditUnitInfo.m_adbRealData[i] = Convert.ToDouble(vbColl.GetAt(i));
                }

                //get referece column info, if have one
                objColl = (ObjectCollection)m_oITrendAnaResultCtrl.RefFieldsRealDataColl();
                // Reference data is stored only when the collection has more than one value; with
                // 0 or 1 values m_adbRefData is left unset and HasRefField is not set here.
                vbColl = (IVBCollection)objColl.GetAt(0);
                nVBCollSize = vbColl.Count;
                if (nVBCollSize > 1)
                {
                    m_objAuditUnitInfo.m_adbRefData = new double[nVBCollSize];
                    for (int i = 0; i < nVBCollSize; i++)
                    {
                        m_objAuditUnitInfo.m_adbRefData[i] = Convert.ToDouble(vbColl.GetAt(i));
                    }
                    m_objAuditInfo.HasRefField = true;
                }

                // In this branch the frame fills AuditUnit_Info here; in the audit-field branch
                // the combo selection fills it instead.
                m_objAuditInfo.AuditUnit_Info = m_objAuditUnitInfo;
            }

            //share this object information with child windows
            trendAnalysisGrid1.Audit_Info = m_objAuditInfo;
            // Assigned after all fields are filled, so the grid and chart never see a half-built
            // object.
            trendAnalysisChart1.Audit_Info = m_objAuditInfo;
        }

        /// <summary>
        /// Update the Label infomation wiht retrieved data
        /// </summary>
        private void SetupLabelInfo()
        {
            // Requires GetAuditInfo to have run, since every label is read from m_objAuditInfo.
            FieldName.Text = m_objAuditInfo.FieldName;

            // A null reference field name hides both the reference label and its caption.
            if (m_objAuditInfo.RefFieldName != null)
                RefFieldName.Text = m_objAuditInfo.RefFieldName;
            else
            {
                RefFieldNameLabel.Visible = false;
                RefFieldName.Visible = false;
            }
            // Without an audit field, the unit caption, unit name and combo box are all hidden.
            if (m_objAuditInfo.IsAuditSelField)
            {
                AuditUnitFld.Text = m_objAuditInfo.AuditFieldName;
     
                //Fill Combo Box
                FillComboBox();
            }
            else
            {
                AuditUnitFldLab.Visible = false;
                AuditUnitFld.Visible = false;
                auditUintLab.Visible = false;
                comboBox1.Visible = false;
            }

            // By this point AuditUnit_Info has been set, either directly by GetAuditInfo or by the
            // combo selection that FillComboBox triggers.
            UpdateModelInfo();

            // When forecasts are off, the resource text replaces the start position and count,
            // whose values were never read.
            if (Convert.ToBoolean(m_oITrendAnaResultCtrl.IsGenerateForecasts))
            {
                FRCStartPos.Text = m_objAuditInfo.ForecastStartPos.ToString();
                NumOfFRC.Text = m_objAuditInfo.ForecastNum.ToString();
            }
            else
            {
                FRCStartPos.Text = Resources.NOTAPPLYED;
                NumOfFRC.Text = Resources.NOTAPPLYED;
            }

            UpdateMAPEValue();

            TimeSTRValue.Text = m_objAuditInfo.TimeScaleStartValue.ToString();
            TimeICR.Text = m_objAuditInfo.TimeScaleIncrement.ToString();
        }


        /// <summary>
        /// Writes the model as intercept, sign, absolute slope and " * t", e.g. DecimalLength 3,
        /// intercept 12.5, slope -0.25 gives "12.500 - 0.250 * t".
        /// </summary>
        private void UpdateModelInfo()
        {
            string oszFormat = "n";
            oszFormat += m_objAuditInfo.DecimalLength.ToString();

            // The intercept uses the result's decimal length, and the slope too when it is above
            // two; otherwise the slope is shown with two decimals.
            TrendModel.Text = m_objAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[0].ToString(oszFormat);

            // A negative slope is turned positive after writing " - ", so the minus sign is not
            // printed twice.
            double dbSlope = m_objAuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[1];
            if (dbSlope >= 0)
                TrendModel.Text += " + ";
            else
            {
                TrendModel.Text += " - ";
                dbSlope = Math.Abs(dbSlope);
            }

            // With DecimalLength 1 and slope 0.25 the slope is formatted "n2", giving "+ 0.25 * t"
            // while the intercept uses "n1".
            TrendModel.Text += dbSlope.ToString(m_objAuditInfo.DecimalLength > 2 ? oszFormat : "n2") + " * t";
        }

        /// <summary>
        /// Unlike UpdateModelInfo, a DecimalLength of 0 or less keeps the previous m_nDecimalLen, 2
        /// at first, so MAPE 3.14159 shows as "3.14".
        /// </summary>
        private void UpdateMAPEValue()
        {
            string oszFormat = "n"; //default to 2 decimal Place

            if (m_objAuditInfo.DecimalLength > 0)
                m_nDecimalLen = m_objAuditInfo.DecimalLength;

            oszFormat += m_nDecimalLen.ToString();

            MAPE.Text = m_objAuditInfo.AuditUnit_Info.m_dbMAPE.ToString(oszFormat);
        }

        /// <summary>
        /// Parses one unit's flat collection: item 0 is the record start index, items 1 to 4 the
        /// coefficients, item 5 MAPE, item 6 the real data count N, then N values, then a reference
        /// count M and M values.
        /// </summary>
        private void RetrieveAuditUnitObjColl(string _oszAUditUnitName)
        {
            ObjectCollection objColl = (ObjectCollection)m_oITrendAnaResultCtrl.GetAuditUnitObjectColl(_oszAUditUnitName);
            IVBCollection vbColl = (IVBCollection)objColl.GetAt(0);
            int nVBCollSize = vbColl.Count;

            //assuming that the collection follow the correct order
            m_objAuditUnitInfo.m_adbTrendLineCoeff = new double[(int)enSERIALTRENDLINEINFO.TrendAndForecastLineInfoSize];

            // This starting value is replaced when item 6 is read, before any branch that compares
            // against nPos can be reached.
            int nPos = (int)enSERIALIATIONORDER.MAPEPos + 1;
            int nRefDataSize = 0;
            int nIndex = 0;
            int nRefDataIndex = 0;
            object obj;
            for (int i = 0; i < nVBCollSize; i++)
            {
                obj = vbColl.GetAt(i);
                if (i == 0)
                    m_objAuditUnitInfo.m_RecordStartIndex = Convert.ToInt32(obj);

                else if (i < (int)enSERIALIATIONORDER.TrendLineCoeffEnd)
                {
                    m_objAuditUnitInfo.m_adbTrendLineCoeff[i - 1] = Convert.ToDouble(obj);
                }
                else if (i == (int)enSERIALIATIONORDER.TrendLineCoeffEnd)
                {
                    m_objAuditUnitInfo.m_dbMAPE = Convert.ToDouble(obj);
                }
                else if (i == (int)enSERIALIATIONORDER.MAPEPos)
                {
                    // nPos becomes N + 7, the index of the reference count; e.g. N = 3 puts real
                    // data at 7, 8 and 9 and the count at 10.
                    nPos = Convert.ToInt32(obj);
                    m_objAuditUnitInfo.m_adbRealData = new double[nPos];
                    nPos += (int)enSERIALIATIONORDER.MAPEPos;
                    nPos++;
                }
                else if (i > (int)enSERIALIATIONORDER.MAPEPos && i < nPos)
                {
                    // nIndex runs from 0 to N - 1 as i runs over the real data items.
                    m_objAuditUnitInfo.m_adbRealData[nIndex] = Convert.ToDouble(obj);
                    nIndex++;
                }
                else if (i == nPos)
                {
                    // HasRefField is set only when M is positive; it is not cleared when a later
                    // unit has M = 0.
                    nRefDataSize = Convert.ToInt32(obj);
                    if (nRefDataSize > 0)
                    {
                        m_objAuditUnitInfo.m_adbRefData = new double[nRefDataSize];
                        m_objAuditInfo.HasRefField = true;
                    }
                }
                else if (i > nPos)
                {
                    // Reference values follow the count; with N = 3 and M = 2 they are items 11
                    // and 12.
                    m_objAuditUnitInfo.m_adbRefData[nRefDataIndex] = Convert.ToDouble(obj);
                    nRefDataIndex++;
                }
            }

            // Republishes the object to the grid and chart, which the selection handler then
            // reloads.
            m_objAuditInfo.AuditUnit_Info = m_objAuditUnitInfo;

            //share this object information with other child windows
            trendAnalysisGrid1.Audit_Info = m_objAuditInfo;
            trendAnalysisChart1.Audit_Info = m_objAuditInfo;
        }

        /// <summary>
        /// Auto fill the combobox with all audti units name (List all Audit Ids)
        /// </summary>
        private void FillComboBox()
        {
            // Assumes AuditUnitNames was filled by GetAuditInfo's audit-field branch.
            int nSize = m_objAuditInfo.AuditUnitNames.Length;
            for (int i = 0; i < nSize; i++)
            {
                comboBox1.Items.Add(m_objAuditInfo.AuditUnitNames[i]);
            }
            // Setting the index raises SelectedIndexChanged, which loads the first unit's data
            // before SetupLabelInfo goes on to UpdateModelInfo.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Initial loading the Result of Trend Analysis
        /// </summary>
        protected override void LoadResult()
        {
            //get the trend analysis result control interface
            m_oITrendAnaResultCtrl = (StatMonitoringTrendAnalysisLib.IStatMonitoringTrendAnalysisResultCtrl)m_IResultsTaskObject;

            // The grid and chart get the control before GetAuditInfo hands them the shared
            // AuditInfo.
            trendAnalysisGrid1.ResultTaskObject = m_oITrendAnaResultCtrl;
            trendAnalysisChart1.ResultTaskObject = m_oITrendAnaResultCtrl;

            // Must come before SetupColumnHeaders, SetupLabelInfo and Load_Chart, which all use
            // the data it collects.
            GetAuditInfo();

            // In the audit-field case SetupLabelInfo runs after this and, through the combo
            // selection, reloads the grid and chart.
            trendAnalysisGrid1.SetupColumnHeaders();

            SetupLabelInfo();

            trendAnalysisChart1.Load_Chart();

            // The first toolbar item from the base frame is disabled when no forecasts were
            // generated.
            if (!Convert.ToBoolean(m_oITrendAnaResultCtrl.IsGenerateForecasts))
                toolStrip1.Items[0].Enabled = false;
        }

        protected override void chartDataToolStripButton_Click(object sender, EventArgs e)
        {
            SwitchGridAndChart();
        }

        /// <summary>
        /// The grid and chart are each loaded lazily, on their first display, using their loaded
        /// flags.
        /// </summary>
        private void SwitchGridAndChart()
        {
            if (trendAnalysisGrid1.Visible == true)
            {
                //Load chart
                if (!trendAnalysisChart1.IsChartLoaded)
                    trendAnalysisChart1.Load_Chart();

                //Adjust Gird and chart postion
                trendAnalysisGrid1.Visible = false;
                trendAnalysisChart1.Visible = true;
                // The chart takes the grid's place and size and is anchored on all four sides, so
                // it resizes with the frame like the grid.
                trendAnalysisChart1.Location = trendAnalysisGrid1.Location;
                trendAnalysisChart1.Size = trendAnalysisGrid1.Size;
                trendAnalysisChart1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            }
            else
            {
                // The grid is only reloaded on first display; unit changes reload it directly in
                // the selection handler.
                if (!trendAnalysisGrid1.IsResultLoaded)
                    trendAnalysisGrid1.LoadResult();

                trendAnalysisGrid1.Visible = true;
                trendAnalysisChart1.Visible = false;
            }
        }

        /// <summary>
        /// Load the report for trend analysis result
        /// </summary>
        /// <returns>The report</returns>
        protected override ReportBase LoadReport()
        {
            // The report has a summary sub-report from the grid, which in turn holds either a grid
            // sub-report or a chart sub-report.
            ReportBase result = new ReportBase();

            TrendAnalysisReport subReport = trendAnalysisGrid1.LoadReport();
            // The decimal length is overwritten with m_nDecimalLen before SetupDecimalFormater, so
            // the report follows the MAPE label's rule rather than the model label's.
            subReport.Audit_Info.DecimalLength = m_nDecimalLen;
            subReport.SetupDecimalFormater();

            result.SubReport = subReport;

            // The visible view decides the report content, so printing matches what is on screen.
            if (trendAnalysisGrid1.Visible)
            {
                TrendAnalysisGridReport gridSubReport = new TrendAnalysisGridReport();

                gridSubReport.Rows = trendAnalysisGrid1.Rows;
                gridSubReport.Columns = trendAnalysisGrid1.Columns;
                gridSubReport.PrintWidth = subReport.PrintWidth;
                gridSubReport.DecimalFormater = subReport.DecimalFormater;

                subReport.SubReport = gridSubReport;
            }
            else
            {
                // The chart may never have been shown, so it is loaded before its image is handed
                // to the report.
                if (!trendAnalysisChart1.IsChartLoaded)
                    trendAnalysisChart1.Load_Chart();

                ChartSubReport chartReport = new ChartSubReport();
                chartReport.Chart = trendAnalysisChart1.Chart;

                subReport.SubReport = chartReport;
            }

            result.Title = Resources.ReportTitle;
            // The report's input file name is the result control's database name.
            result.InputFileName = m_oITrendAnaResultCtrl.DatabaseName;

            return result;
        }
        #region events
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //use the selected Audit Unit retriece result
            object selectedItem = comboBox1.SelectedItem;
            // Reselecting the current unit does nothing; only a different name reloads the unit
            // data and refreshes the labels, grid and chart.
            if (m_objAuditInfo.SelAuditUnitName != selectedItem.ToString())
            {
                m_objAuditInfo.SelAuditUnitName = selectedItem.ToString();

                RetrieveAuditUnitObjColl(selectedItem.ToString());
                UpdateModelInfo();
                UpdateMAPEValue();

                // Both views reload after RetrieveAuditUnitObjColl has replaced the shared unit
                // data.
                trendAnalysisGrid1.LoadResult();
                trendAnalysisChart1.Load_Chart();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose; components is disposed only when disposing from managed
            // code.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: each control's settings come from the resources, and every
        /// SetChildIndex call to 0 moves that control to the front, so MAPE ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendAnalysisFrame));
            FieldNameLabel = new Label();
            FieldName = new Label();
            FRCStartPosLabel = new Label();
            FRCStartPos = new Label();
            NumOfFRCLabel = new Label();
            NumOfFRC = new Label();
            TimeSTRValueLabel = new Label();
            TimeSTRValue = new Label();
            TimeICRLabel = new Label();
            TimeICR = new Label();
            TrendModelLebael = new Label();
            TrendModel = new Label();
            RefFieldNameLabel = new Label();
            RefFieldName = new Label();
            auditUintLab = new Label();
            comboBox1 = new ComboBox();
            AuditUnitFldLab = new Label();
            AuditUnitFld = new Label();
            MAPELab = new Label();
            MAPE = new Label();
            trendAnalysisChart1 = new TrendAnalysisChart();
            trendAnalysisGrid1 = new TrendAnalysisGrid();
            SuspendLayout();
            // 
            // FieldNameLabel
            // 
            resources.ApplyResources(FieldNameLabel, "FieldNameLabel");
            FieldNameLabel.Name = "FieldNameLabel";
            helpProvider1.SetShowHelp(FieldNameLabel, (bool)resources.GetObject("FieldNameLabel.ShowHelp"));
            // 
            // FieldName
            // 
            resources.ApplyResources(FieldName, "FieldName");
            FieldName.Name = "FieldName";
            helpProvider1.SetShowHelp(FieldName, (bool)resources.GetObject("FieldName.ShowHelp"));
            // 
            // FRCStartPosLabel
            // 
            resources.ApplyResources(FRCStartPosLabel, "FRCStartPosLabel");
            FRCStartPosLabel.Name = "FRCStartPosLabel";
            helpProvider1.SetShowHelp(FRCStartPosLabel, (bool)resources.GetObject("FRCStartPosLabel.ShowHelp"));
            // 
            // FRCStartPos
            // 
            resources.ApplyResources(FRCStartPos, "FRCStartPos");
            FRCStartPos.Name = "FRCStartPos";
            helpProvider1.SetShowHelp(FRCStartPos, (bool)resources.GetObject("FRCStartPos.ShowHelp"));
            // 
            // NumOfFRCLabel
            // 
            resources.ApplyResources(NumOfFRCLabel, "NumOfFRCLabel");
            NumOfFRCLabel.Name = "NumOfFRCLabel";
            helpProvider1.SetShowHelp(NumOfFRCLabel, (bool)resources.GetObject("NumOfFRCLabel.ShowHelp"));
            // 
            // NumOfFRC
            // 
            resources.ApplyResources(NumOfFRC, "NumOfFRC");
            NumOfFRC.Name = "NumOfFRC";
            helpProvider1.SetShowHelp(NumOfFRC, (bool)resources.GetObject("NumOfFRC.ShowHelp"));
            // 
            // TimeSTRValueLabel
            // 
            resources.ApplyResources(TimeSTRValueLabel, "TimeSTRValueLabel");
            TimeSTRValueLabel.Name = "TimeSTRValueLabel";
            helpProvider1.SetShowHelp(TimeSTRValueLabel, (bool)resources.GetObject("TimeSTRValueLabel.ShowHelp"));
            // 
            // TimeSTRValue
            // 
            resources.ApplyResources(TimeSTRValue, "TimeSTRValue");
            TimeSTRValue.Name = "TimeSTRValue";
            helpProvider1.SetShowHelp(TimeSTRValue, (bool)resources.GetObject("TimeSTRValue.ShowHelp"));
            // 
            // TimeICRLabel
            // 
            resources.ApplyResources(TimeICRLabel, "TimeICRLabel");
            TimeICRLabel.Name = "TimeICRLabel";
            helpProvider1.SetShowHelp(TimeICRLabel, (bool)resources.GetObject("TimeICRLabel.ShowHelp"));
            // 
            // TimeICR
            // 
            resources.ApplyResources(TimeICR, "TimeICR");
            TimeICR.Name = "TimeICR";
            helpProvider1.SetShowHelp(TimeICR, (bool)resources.GetObject("TimeICR.ShowHelp"));
            // 
            // TrendModelLebael
            // 
            resources.ApplyResources(TrendModelLebael, "TrendModelLebael");
            TrendModelLebael.Name = "TrendModelLebael";
            helpProvider1.SetShowHelp(TrendModelLebael, (bool)resources.GetObject("TrendModelLebael.ShowHelp"));
            // 
            // TrendModel
            // 
            resources.ApplyResources(TrendModel, "TrendModel");
            TrendModel.Name = "TrendModel";
            helpProvider1.SetShowHelp(TrendModel, (bool)resources.GetObject("TrendModel.ShowHelp"));
            // 
            // RefFieldNameLabel
            // 
            resources.ApplyResources(RefFieldNameLabel, "RefFieldNameLabel");
            RefFieldNameLabel.Name = "RefFieldNameLabel";
            helpProvider1.SetShowHelp(RefFieldNameLabel, (bool)resources.GetObject("RefFieldNameLabel.ShowHelp"));
            // 
            // RefFieldName
            // 
            resources.ApplyResources(RefFieldName, "RefFieldName");
            RefFieldName.Name = "RefFieldName";
            helpProvider1.SetShowHelp(RefFieldName, (bool)resources.GetObject("RefFieldName.ShowHelp"));
            // 
            // auditUintLab
            // 
            resources.ApplyResources(auditUintLab, "auditUintLab");
            auditUintLab.Name = "auditUintLab";
            helpProvider1.SetShowHelp(auditUintLab, (bool)resources.GetObject("auditUintLab.ShowHelp"));
            // 
            // comboBox1
            // 
            resources.ApplyResources(comboBox1, "comboBox1");
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Name = "comboBox1";
            helpProvider1.SetShowHelp(comboBox1, (bool)resources.GetObject("comboBox1.ShowHelp"));
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            // 
            // AuditUnitFldLab
            // 
            resources.ApplyResources(AuditUnitFldLab, "AuditUnitFldLab");
            AuditUnitFldLab.Name = "AuditUnitFldLab";
            helpProvider1.SetShowHelp(AuditUnitFldLab, (bool)resources.GetObject("AuditUnitFldLab.ShowHelp"));
            // 
            // AuditUnitFld
            // 
            resources.ApplyResources(AuditUnitFld, "AuditUnitFld");
            AuditUnitFld.Name = "AuditUnitFld";
            helpProvider1.SetShowHelp(AuditUnitFld, (bool)resources.GetObject("AuditUnitFld.ShowHelp"));
            // 
            // MAPELab
            // 
            resources.ApplyResources(MAPELab, "MAPELab");
            MAPELab.Name = "MAPELab";
            helpProvider1.SetShowHelp(MAPELab, (bool)resources.GetObject("MAPELab.ShowHelp"));
            // 
            // MAPE
            // 
            resources.ApplyResources(MAPE, "MAPE");
            MAPE.Name = "MAPE";
            helpProvider1.SetShowHelp(MAPE, (bool)resources.GetObject("MAPE.ShowHelp"));
            // 
            // trendAnalysisChart1
            // 
            resources.ApplyResources(trendAnalysisChart1, "trendAnalysisChart1");
            trendAnalysisChart1.IsChartLoaded = false;
            trendAnalysisChart1.Name = "trendAnalysisChart1";
            helpProvider1.SetShowHelp(trendAnalysisChart1, (bool)resources.GetObject("trendAnalysisChart1.ShowHelp"));
            // 
            // trendAnalysisGrid1
            // 
            resources.ApplyResources(trendAnalysisGrid1, "trendAnalysisGrid1");
            trendAnalysisGrid1.IsResultLoaded = false;
            trendAnalysisGrid1.Name = "trendAnalysisGrid1";
            helpProvider1.SetShowHelp(trendAnalysisGrid1, (bool)resources.GetObject("trendAnalysisGrid1.ShowHelp"));
            // 
            // TrendAnalysisFrame
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(MAPE);
            Controls.Add(MAPELab);
            Controls.Add(AuditUnitFld);
            Controls.Add(AuditUnitFldLab);
            Controls.Add(comboBox1);
            Controls.Add(auditUintLab);
            Controls.Add(trendAnalysisChart1);
            Controls.Add(RefFieldName);
            Controls.Add(RefFieldNameLabel);
            Controls.Add(TrendModel);
            Controls.Add(TrendModelLebael);
            Controls.Add(trendAnalysisGrid1);
            Controls.Add(TimeICR);
            Controls.Add(TimeICRLabel);
            Controls.Add(TimeSTRValue);
            Controls.Add(TimeSTRValueLabel);
            Controls.Add(NumOfFRC);
            Controls.Add(NumOfFRCLabel);
            Controls.Add(FRCStartPos);
            Controls.Add(FRCStartPosLabel);
            Controls.Add(FieldNameLabel);
            Controls.Add(FieldName);
            Name = "TrendAnalysisFrame";
            helpProvider1.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            Controls.SetChildIndex(FieldName, 0);
            Controls.SetChildIndex(FieldNameLabel, 0);
            Controls.SetChildIndex(FRCStartPosLabel, 0);
            Controls.SetChildIndex(FRCStartPos, 0);
            Controls.SetChildIndex(NumOfFRCLabel, 0);
            Controls.SetChildIndex(NumOfFRC, 0);
            Controls.SetChildIndex(TimeSTRValueLabel, 0);
            Controls.SetChildIndex(TimeSTRValue, 0);
            Controls.SetChildIndex(TimeICRLabel, 0);
            Controls.SetChildIndex(TimeICR, 0);
            Controls.SetChildIndex(trendAnalysisGrid1, 0);
            Controls.SetChildIndex(TrendModelLebael, 0);
            Controls.SetChildIndex(TrendModel, 0);
            Controls.SetChildIndex(RefFieldNameLabel, 0);
            Controls.SetChildIndex(RefFieldName, 0);
            Controls.SetChildIndex(trendAnalysisChart1, 0);
            Controls.SetChildIndex(auditUintLab, 0);
            Controls.SetChildIndex(comboBox1, 0);
            Controls.SetChildIndex(AuditUnitFldLab, 0);
            Controls.SetChildIndex(AuditUnitFld, 0);
            Controls.SetChildIndex(MAPELab, 0);
            Controls.SetChildIndex(MAPE, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
