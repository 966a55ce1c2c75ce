/*
 * Shows a statistical time-series monitoring result as labels plus a grid or chart that share one
 * screen area. LoadResult takes the base task object as the result control, copies its settings
 * and value collections into an AuditInfo, and hands that to the grid and chart before filling the
 * labels. When a unit field is audited, only unit names are read up front; choosing one in the
 * combo box unpacks that unit's flat value list and reloads grid and chart. The tool strip toggle
 * and LoadReport both load a missing view on demand, and the report follows whichever view is
 * visible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using StatMonitoringTimeSeriesLib;
using COMMONIDEACONTROLSLib;
using Idea.Results.StatMonitoringTimeSeriesResult.Properties;

namespace Idea.Results.StatMonitoringTimeSeriesResult
{
    public class TimeSeriesFrame : Idea.Results.IdeaCommonComponents.FrameBase
    {

        /// <summary>
        /// Null until LoadResult casts the base task object to it; every other method reads through
        /// it, so none can run before LoadResult.
        /// </summary>
        private IStatMonitoringTimeSeriesResultCtrl m_ospTimeSeriesResultCtrl = null;
        private AuditInfo m_objAuditInfo = null;
        private AuditUnitInfo m_objAuditUnitInfo;

        /// <summary>
        /// Positions in the flat per-unit value list read by RetrieveAuditUnitObjColl: coefficients
        /// end before index 5, MAPE sits at 5, and seasonals start at 6.
        /// </summary>
        private enum enSERIALIATIONORDER
        {
            TrendLineCoeffEnd = 5,
            MAPEEnd = 6,
            DataVecLengthPos = 7
        }

        /// <summary>
        /// Number format digits for the MAPE label and the report; stays 2 unless AuditInfo
        /// supplies a positive DecimalLength.
        /// </summary>
        private int m_nDecimalLen = 2;
        private IContainer components;

        public TimeSeriesFrame()
        {
            InitializeComponent();
        }

        private void GetAuditInfo()
        {
            m_objAuditInfo = new AuditInfo();
            // Created in both branches, so RetrieveAuditUnitObjColl can refill it later even when
            // only unit names are loaded here.
            m_objAuditUnitInfo = new AuditUnitInfo();

            m_objAuditInfo.FieldName = m_ospTimeSeriesResultCtrl.fieldName;
            m_objAuditInfo.DecimalLength = m_ospTimeSeriesResultCtrl.DecimalLength;
            m_objAuditInfo.SeasonalLength = m_ospTimeSeriesResultCtrl.SeasonalLength;
            m_objAuditInfo.IsGenerateForecast = Convert.ToBoolean(m_ospTimeSeriesResultCtrl.IsGenerateForecasts);
            m_objAuditInfo.ForecastNum = (int)m_ospTimeSeriesResultCtrl.ForecastNum;
            m_objAuditInfo.TimeScale = m_ospTimeSeriesResultCtrl.TimeScale;
            m_objAuditInfo.TimeScaleCalendar = m_ospTimeSeriesResultCtrl.CalendarInfo;
            m_objAuditInfo.TimeScaleClock = m_ospTimeSeriesResultCtrl.ClockInfo;
            m_objAuditInfo.TimeScaleStartValue = m_ospTimeSeriesResultCtrl.TimeStartValue;
            m_objAuditInfo.TimeScaleIncrement = (int)m_ospTimeSeriesResultCtrl.TimeIncrementValue;
            ObjectCollection ospObjectColl = null;
            IVBCollection ospBucket = null;
            int nSize = 0;

            m_objAuditInfo.IsAuditSelField = Convert.ToBoolean(m_ospTimeSeriesResultCtrl.IsAuditingSelField);
            // With a selected audit field, only the unit names are read here; per-unit MAPE,
            // seasonals and data arrive when a name is picked in the combo box.
            if (m_objAuditInfo.IsAuditSelField)
            {
                m_objAuditInfo.AuditFieldName = m_ospTimeSeriesResultCtrl.AuditUnitField;
                m_objAuditInfo.IsAuditAllUnits = Convert.ToBoolean(m_ospTimeSeriesResultCtrl.IsAuditingAllUnits);

                ospObjectColl = (ObjectCollection)m_ospTimeSeriesResultCtrl.GetObjectColl(enOBJECTSCOLL.enOBJECTSCOLL_AUDITUNITNAMES);
                // Each collection wraps its values in a single bucket at position 0, which is then
                // copied element by element.
                ospBucket = (IVBCollection)ospObjectColl.GetAt(0);
                nSize = ospBucket.Count;
                m_objAuditInfo.AuditUnitNames = new String[nSize];

                for (int i = 0; i < nSize; i++)
                {
                    m_objAuditInfo.AuditUnitNames[i] = ospBucket.GetAt(i).ToString();
                }
            }
            else
            {
                // Without an audit field there is one unit, so its MAPE, seasonals, real data and
                // trend coefficients are read directly and attached as AuditUnit_Info.
                m_objAuditUnitInfo.m_dbMAPE = (double)m_ospTimeSeriesResultCtrl.MAPE;
                ospObjectColl = (ObjectCollection)m_ospTimeSeriesResultCtrl.GetObjectColl(enOBJECTSCOLL.enOBJECTSCOLL_SEASONALS);
                ospBucket = (IVBCollection)ospObjectColl.GetAt(0);
                nSize = ospBucket.Count;
                m_objAuditUnitInfo.m_adbSeasonals = new double[nSize];

                for (int i = 0; i < nSize; i++)
                {
                    m_objAuditUnitInfo.m_adbSeasonals[i] = Convert.ToDouble(ospBucket.GetAt(i));

                }

                ospObjectColl = (ObjectCollection)m_ospTimeSeriesResultCtrl.GetObjectColl(enOBJECTSCOLL.enOBJECTSCOLL_REALDATA);
                ospBucket = (IVBCollection)ospObjectColl.GetAt(0);
                nSize = ospBucket.Count;
                m_objAuditUnitInfo.m_adbRealData = new double[nSize];

                for (int i = 0; i < nSize; i++)
                {
                    m_objAuditUnitInfo.m_adbRealData[i] = Convert.ToDouble(ospBucket.GetAt(i));

                }

                ospObjectColl = (ObjectCollection)m_ospTimeSeriesResultCtrl.GetObjectColl(enOBJECTSCOLL.enOBJECTSCOLL_DSTRENDLINEEEF);
                ospBucket = (IVBCollection)ospObjectColl.GetAt(0);
                nSize = ospBucket.Count;
                m_objAuditUnitInfo.m_adbDSTrendLineCoeff= new double[nSize];

                for (int i = 0; i < nSize; i++)
                {
                    m_objAuditUnitInfo.m_adbDSTrendLineCoeff[i] = Convert.ToDouble(ospBucket.GetAt(i));

                }


                m_objAuditInfo.AuditUnit_Info = m_objAuditUnitInfo;
            }
            // Grid and chart must receive the info before LoadResult sets up headers or loads the
            // chart, since both read it.
            this.timeSeriesGrid1.Audit_Info = m_objAuditInfo;
            this.timeSeriesChart1.Audit_Info = m_objAuditInfo;
        }

        private void SetUpLabelInfo()
        {
            this.FieldName.Text = m_objAuditInfo.FieldName;
            this.SeasonalLength.Text = m_objAuditInfo.SeasonalLength.ToString();
            this.TimeINCR.Text = m_objAuditInfo.TimeScaleIncrement.ToString();
            // When no forecasts are generated, the forecast count is replaced by the resource
            // text.
            if ( Convert.ToBoolean(m_ospTimeSeriesResultCtrl.IsGenerateForecasts))
            {
                this.NumberOfFRC.Text = m_objAuditInfo.ForecastNum.ToString();
            }
            else
            {
                this.NumberOfFRC.Text = Properties.Resources.NOTAPPLYED;
            }

            if (m_objAuditInfo.IsAuditSelField)
            {
                this.AuditUnitFld.Text = m_objAuditInfo.AuditFieldName;
                // Filling the combo box selects index 0, which raises SelectedIndexChanged and
                // loads the first unit's data into grid and chart.
                FillComboBox();
               
            }
            else
            {

                // Audit-unit controls only make sense with an audit field, so they are hidden;
                // MAPE is shown at once because AuditUnit_Info is already filled.
                this.AuditUnitFldLab.Visible = false;
                this.AuditUnitFld.Visible = false;
                this.AuditUnitsLab.Visible = false;
                this.AuditUnitsComboBox.Visible = false;
                UpdateMAPEValue();

            }
        }

        private void UpdateMAPEValue()
        {
            string strFormet = "n";

            // A zero or negative DecimalLength keeps the previous value, so the default of 2
            // applies. Example: DecimalLength 3 gives format "n3", and a MAPE of 12.3456 shows as
            // 12.346.
            if (m_objAuditInfo.DecimalLength > 0)
            {
                m_nDecimalLen = m_objAuditInfo.DecimalLength;
            }

            strFormet += m_nDecimalLen.ToString();
            this.MAPE.Text = m_objAuditInfo.AuditUnit_Info.m_dbMAPE.ToString(strFormet);
        }

        private void FillComboBox()
        {
            int nSize = m_objAuditInfo.AuditUnitNames.Length;
            for (int i = 0; i < nSize; i++)
            {
                this.AuditUnitsComboBox.Items.Add(m_objAuditInfo.AuditUnitNames[i]);
            }
            // Needs at least one unit name, since index 0 must exist; the resulting change event
            // triggers the first unit load.
            this.AuditUnitsComboBox.SelectedIndex = 0;
        }

        protected override void LoadResult()
        {
            // Order matters: audit info is built first, the result control is handed to grid and
            // chart next, and labels are filled last, because filling the combo box already
            // reloads grid and chart.
            this.m_ospTimeSeriesResultCtrl = (IStatMonitoringTimeSeriesResultCtrl)this.m_IResultsTaskObject;
            GetAuditInfo();
            this.timeSeriesGrid1.ResultTaskObject = this.m_ospTimeSeriesResultCtrl;
            this.timeSeriesChart1.ResultTaskObject = this.m_ospTimeSeriesResultCtrl;
            this.timeSeriesGrid1.SetupColumnHeaders();
            this.SetUpLabelInfo();
            this.timeSeriesChart1.Load_Chart();

            // Forecasts off disables the first tool strip item.
            if (!Convert.ToBoolean(m_ospTimeSeriesResultCtrl.IsGenerateForecasts))
            {
                toolStrip1.Items[0].Enabled = false;
            }

        }

        protected override void chartDataToolStripButton_Click(object sender, EventArgs e)
        {
            SwitchGridAndChart();
        }


        private void SwitchGridAndChart()
        {
            // Each view is loaded only the first time it is shown, tracked by IsChartLoaded and
            // IsResultLoaded.
            if (this.timeSeriesGrid1.Visible == true)
            {
                if (this.timeSeriesChart1.IsChartLoaded == false)
                {
                    this.timeSeriesChart1.Load_Chart();
                }
                this.timeSeriesGrid1.Visible = false;
                this.timeSeriesChart1.Visible = true;
                // The chart takes over the grid's bounds and anchors to all four sides, so it
                // fills the same area and resizes with the frame.
                this.timeSeriesChart1.Location = timeSeriesGrid1.Location;
                this.timeSeriesChart1.Size = timeSeriesGrid1.Size;
                this.timeSeriesChart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            }
            else
            {
                if (this.timeSeriesGrid1.IsResultLoaded == false)
                {
                    this.timeSeriesGrid1.LoadResult();

                }
                this.timeSeriesGrid1.Visible = true;
                this.timeSeriesChart1.Visible = false;

            }
        }

        /// <summary>
        /// Unpacks one unit's flat list: index 0 is the record start index, 1 to 4 fill the first
        /// four coefficient slots, 5 is MAPE, then SeasonalLength seasonals, then the data length
        /// N, then N real values. Example with SeasonalLength 4: seasonals at 6 to 9, length at 10,
        /// data from 11.
        /// </summary>
        private void RetrieveAuditUnitObjColl(string _oszAuditUnitName)
        {
            ObjectCollection ospObjectColl = null;
            IVBCollection ospBucket = null;
            object ospItem = null;
            int nObjectSize = 0;

            ospObjectColl = (ObjectCollection)m_ospTimeSeriesResultCtrl.GetAuditUnitObjectColl(_oszAuditUnitName);
            ospBucket = (IVBCollection)ospObjectColl.GetAt(0);
            nObjectSize = ospBucket.Count;

            m_objAuditUnitInfo.m_adbDSTrendLineCoeff = new double[5];
            m_objAuditUnitInfo.m_adbSeasonals = new double[m_objAuditInfo.SeasonalLength];
            int nSeasonalsPos = (int)enSERIALIATIONORDER.MAPEEnd;

            // Past the end of the seasonals, this same position holds the length of the real data
            // vector.
            nSeasonalsPos += m_objAuditInfo.SeasonalLength;

            int nDataVecLengthPos = nSeasonalsPos;
            int nDataVecLength = 0;
            int nSeasonalIndex = 0;
            int nRealDataIndex = 0;

            for (int i = 0; i < nObjectSize; i++)
            {
                ospItem = ospBucket.GetAt(i);

                if (i == 0)
                {
                    m_objAuditUnitInfo.m_RecordStartIndex = Convert.ToInt32(ospItem);
                }
                else if (i < (int)enSERIALIATIONORDER.TrendLineCoeffEnd)
                {
                    m_objAuditUnitInfo.m_adbDSTrendLineCoeff[i - 1] = Convert.ToDouble(ospItem);
                }
                else if (i == (int)enSERIALIATIONORDER.TrendLineCoeffEnd)
                {
                    m_objAuditUnitInfo.m_dbMAPE = Convert.ToDouble(ospItem);
                }
                else if (i > (int)enSERIALIATIONORDER.TrendLineCoeffEnd && i < nSeasonalsPos)
                {
                    m_objAuditUnitInfo.m_adbSeasonals[nSeasonalIndex] = Convert.ToDouble(ospItem);
                    nSeasonalIndex++;
                }
                else if (i == nDataVecLengthPos)
                {
                    nDataVecLength = Convert.ToInt32(ospItem);
                    // The real data array is sized from the list itself, so values after this
                    // position depend on it being read first.
                    m_objAuditUnitInfo.m_adbRealData = new double[nDataVecLength];
                }
                else if (i > nDataVecLengthPos)
                {
                    m_objAuditUnitInfo.m_adbRealData[nRealDataIndex] = Convert.ToDouble(ospItem);
                    nRealDataIndex++;
                }

            }

            // The refreshed unit info is pushed to grid and chart before the caller reloads them,
            // and the MAPE label is updated to match.
            m_objAuditInfo.AuditUnit_Info = m_objAuditUnitInfo;
            this.timeSeriesGrid1.Audit_Info = m_objAuditInfo;
            this.timeSeriesChart1.Audit_Info = m_objAuditInfo;
            UpdateMAPEValue();
        }

        private void AuditUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            object ospAuditUnitName = this.AuditUnitsComboBox.SelectedItem;

            // Reselecting the current unit does nothing, which avoids a needless fetch and reload.
            if (m_objAuditInfo.SelAuditUnitName != ospAuditUnitName.ToString())
            {
                m_objAuditInfo.SelAuditUnitName = ospAuditUnitName.ToString();
                // Data must be retrieved before the grid and chart reload, because both render
                // from Audit_Info.
                RetrieveAuditUnitObjColl(ospAuditUnitName.ToString());
                this.timeSeriesGrid1.LoadResult();
                this.timeSeriesChart1.Load_Chart();
            }
        }

        protected override Idea.Results.IdeaCommonComponents.ReportBase LoadReport()
        {
            Idea.Results.IdeaCommonComponents.ReportBase rptResult = new Idea.Results.IdeaCommonComponents.ReportBase();
            TimeSeriesReport tsrSubReport = this.timeSeriesGrid1.LoadReport();

            // The report uses the same decimal count as the MAPE label, and its formatter is
            // rebuilt so later sub-reports share it.
            tsrSubReport.Audit_Info.DecimalLength = m_nDecimalLen;
            tsrSubReport.SetupDecimalFormater();

            rptResult.SubReport = tsrSubReport;

            // The nested sub-report matches the visible view: the grid's rows, columns, print
            // width and formatter, or the chart, loaded first if it has not been shown yet.
            if (timeSeriesGrid1.Visible == true)
            {
                TimeSeriesGridReport tsgrSubReport = new TimeSeriesGridReport();
                tsgrSubReport.Rows = this.timeSeriesGrid1.Rows;
                tsgrSubReport.Columns = this.timeSeriesGrid1.Columns;
                tsgrSubReport.PrintWidth = tsrSubReport.PrintWidth;
                tsgrSubReport.DecimalFormater = tsrSubReport.DecimalFormater;

                tsrSubReport.SubReport = tsgrSubReport;

            }
            else
            {
                if (this.timeSeriesChart1.IsChartLoaded == false)
                {
                    this.timeSeriesChart1.Load_Chart();
                }
                Idea.Results.IdeaCommonComponents.ChartSubReport csrSubReport = new Idea.Results.IdeaCommonComponents.ChartSubReport();
                csrSubReport.Chart = this.timeSeriesChart1.Chart;
                tsrSubReport.SubReport = csrSubReport;
            }
            rptResult.Title = Properties.Resources.ReportTitle;
            // The report's input file name comes from the result control's database name.
            rptResult.InputFileName = this.m_ospTimeSeriesResultCtrl.DatabaseName;
            return rptResult;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base frame
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSeriesFrame));
            this.FieldNameLab = new System.Windows.Forms.Label();
            this.FieldName = new System.Windows.Forms.Label();
            this.SeasonalLengthLab = new System.Windows.Forms.Label();
            this.SeasonalLength = new System.Windows.Forms.Label();
            this.TimeICRLab = new System.Windows.Forms.Label();
            this.TimeINCR = new System.Windows.Forms.Label();
            this.NumberOfFRCLab = new System.Windows.Forms.Label();
            this.NumberOfFRC = new System.Windows.Forms.Label();
            this.AuditUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.AuditUnitsLab = new System.Windows.Forms.Label();
            this.MAPELab = new System.Windows.Forms.Label();
            this.MAPE = new System.Windows.Forms.Label();
            this.AuditUnitFldLab = new System.Windows.Forms.Label();
            this.AuditUnitFld = new System.Windows.Forms.Label();
            this.timeSeriesChart1 = new Idea.Results.StatMonitoringTimeSeriesResult.TimeSeriesChart();
            this.timeSeriesGrid1 = new Idea.Results.StatMonitoringTimeSeriesResult.TimeSeriesGrid();
            this.SuspendLayout();
            // 
            // FieldNameLab
            // 
            resources.ApplyResources(this.FieldNameLab, "FieldNameLab");
            this.FieldNameLab.Name = "FieldNameLab";
            this.helpProvider1.SetShowHelp(this.FieldNameLab, ((bool)(resources.GetObject("FieldNameLab.ShowHelp"))));
            // 
            // FieldName
            // 
            resources.ApplyResources(this.FieldName, "FieldName");
            this.FieldName.Name = "FieldName";
            this.helpProvider1.SetShowHelp(this.FieldName, ((bool)(resources.GetObject("FieldName.ShowHelp"))));
            // 
            // SeasonalLengthLab
            // 
            resources.ApplyResources(this.SeasonalLengthLab, "SeasonalLengthLab");
            this.SeasonalLengthLab.Name = "SeasonalLengthLab";
            this.helpProvider1.SetShowHelp(this.SeasonalLengthLab, ((bool)(resources.GetObject("SeasonalLengthLab.ShowHelp"))));
            // 
            // SeasonalLength
            // 
            resources.ApplyResources(this.SeasonalLength, "SeasonalLength");
            this.SeasonalLength.Name = "SeasonalLength";
            this.helpProvider1.SetShowHelp(this.SeasonalLength, ((bool)(resources.GetObject("SeasonalLength.ShowHelp"))));
            // 
            // TimeICRLab
            // 
            resources.ApplyResources(this.TimeICRLab, "TimeICRLab");
            this.TimeICRLab.Name = "TimeICRLab";
            this.helpProvider1.SetShowHelp(this.TimeICRLab, ((bool)(resources.GetObject("TimeICRLab.ShowHelp"))));
            // 
            // TimeINCR
            // 
            resources.ApplyResources(this.TimeINCR, "TimeINCR");
            this.TimeINCR.Name = "TimeINCR";
            this.helpProvider1.SetShowHelp(this.TimeINCR, ((bool)(resources.GetObject("TimeINCR.ShowHelp"))));
            // 
            // NumberOfFRCLab
            // 
            resources.ApplyResources(this.NumberOfFRCLab, "NumberOfFRCLab");
            this.NumberOfFRCLab.Name = "NumberOfFRCLab";
            this.helpProvider1.SetShowHelp(this.NumberOfFRCLab, ((bool)(resources.GetObject("NumberOfFRCLab.ShowHelp"))));
            // 
            // NumberOfFRC
            // 
            resources.ApplyResources(this.NumberOfFRC, "NumberOfFRC");
            this.NumberOfFRC.Name = "NumberOfFRC";
            this.helpProvider1.SetShowHelp(this.NumberOfFRC, ((bool)(resources.GetObject("NumberOfFRC.ShowHelp"))));
            // 
            // AuditUnitsComboBox
            // 
            resources.ApplyResources(this.AuditUnitsComboBox, "AuditUnitsComboBox");
            this.AuditUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuditUnitsComboBox.FormattingEnabled = true;
            this.AuditUnitsComboBox.Name = "AuditUnitsComboBox";
            this.helpProvider1.SetShowHelp(this.AuditUnitsComboBox, ((bool)(resources.GetObject("AuditUnitsComboBox.ShowHelp"))));
            this.AuditUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.AuditUnitsComboBox_SelectedIndexChanged);
            // 
            // AuditUnitsLab
            // 
            resources.ApplyResources(this.AuditUnitsLab, "AuditUnitsLab");
            this.AuditUnitsLab.Name = "AuditUnitsLab";
            this.helpProvider1.SetShowHelp(this.AuditUnitsLab, ((bool)(resources.GetObject("AuditUnitsLab.ShowHelp"))));
            // 
            // MAPELab
            // 
            resources.ApplyResources(this.MAPELab, "MAPELab");
            this.MAPELab.Name = "MAPELab";
            this.helpProvider1.SetShowHelp(this.MAPELab, ((bool)(resources.GetObject("MAPELab.ShowHelp"))));
            // 
            // MAPE
            // 
            resources.ApplyResources(this.MAPE, "MAPE");
            this.MAPE.Name = "MAPE";
            this.helpProvider1.SetShowHelp(this.MAPE, ((bool)(resources.GetObject("MAPE.ShowHelp"))));
            // 
            // AuditUnitFldLab
            // 
            resources.ApplyResources(this.AuditUnitFldLab, "AuditUnitFldLab");
            this.AuditUnitFldLab.Name = "AuditUnitFldLab";
            this.helpProvider1.SetShowHelp(this.AuditUnitFldLab, ((bool)(resources.GetObject("AuditUnitFldLab.ShowHelp"))));
            // 
            // AuditUnitFld
            // 
            resources.ApplyResources(this.AuditUnitFld, "AuditUnitFld");
            this.AuditUnitFld.Name = "AuditUnitFld";
            this.helpProvider1.SetShowHelp(this.AuditUnitFld, ((bool)(resources.GetObject("AuditUnitFld.ShowHelp"))));
            // 
            // timeSeriesChart1
            // 
            resources.ApplyResources(this.timeSeriesChart1, "timeSeriesChart1");
            this.timeSeriesChart1.IsChartLoaded = false;
            this.timeSeriesChart1.Name = "timeSeriesChart1";
            this.helpProvider1.SetShowHelp(this.timeSeriesChart1, ((bool)(resources.GetObject("timeSeriesChart1.ShowHelp"))));
            // 
            // timeSeriesGrid1
            // 
            resources.ApplyResources(this.timeSeriesGrid1, "timeSeriesGrid1");
            this.timeSeriesGrid1.IsResultLoaded = false;
            this.timeSeriesGrid1.Name = "timeSeriesGrid1";
            this.helpProvider1.SetShowHelp(this.timeSeriesGrid1, ((bool)(resources.GetObject("timeSeriesGrid1.ShowHelp"))));
            // 
            // TimeSeriesFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AuditUnitFld);
            this.Controls.Add(this.AuditUnitFldLab);
            this.Controls.Add(this.MAPE);
            this.Controls.Add(this.MAPELab);
            this.Controls.Add(this.timeSeriesChart1);
            this.Controls.Add(this.AuditUnitsLab);
            this.Controls.Add(this.NumberOfFRC);
            this.Controls.Add(this.NumberOfFRCLab);
            this.Controls.Add(this.TimeINCR);
            this.Controls.Add(this.TimeICRLab);
            this.Controls.Add(this.AuditUnitsComboBox);
            this.Controls.Add(this.SeasonalLength);
            this.Controls.Add(this.SeasonalLengthLab);
            this.Controls.Add(this.FieldName);
            this.Controls.Add(this.FieldNameLab);
            this.Controls.Add(this.timeSeriesGrid1);
            this.Name = "TimeSeriesFrame";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Controls.SetChildIndex(this.timeSeriesGrid1, 0);
            this.Controls.SetChildIndex(this.FieldNameLab, 0);
            this.Controls.SetChildIndex(this.FieldName, 0);
            this.Controls.SetChildIndex(this.SeasonalLengthLab, 0);
            this.Controls.SetChildIndex(this.SeasonalLength, 0);
            this.Controls.SetChildIndex(this.AuditUnitsComboBox, 0);
            this.Controls.SetChildIndex(this.TimeICRLab, 0);
            this.Controls.SetChildIndex(this.TimeINCR, 0);
            this.Controls.SetChildIndex(this.NumberOfFRCLab, 0);
            this.Controls.SetChildIndex(this.NumberOfFRC, 0);
            this.Controls.SetChildIndex(this.AuditUnitsLab, 0);
            this.Controls.SetChildIndex(this.timeSeriesChart1, 0);
            this.Controls.SetChildIndex(this.MAPELab, 0);
            this.Controls.SetChildIndex(this.MAPE, 0);
            this.Controls.SetChildIndex(this.AuditUnitFldLab, 0);
            this.Controls.SetChildIndex(this.AuditUnitFld, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TimeSeriesGrid timeSeriesGrid1;
        private System.Windows.Forms.Label FieldNameLab;
        private System.Windows.Forms.Label FieldName;
        private System.Windows.Forms.Label SeasonalLengthLab;
        private System.Windows.Forms.Label SeasonalLength;
        private System.Windows.Forms.Label TimeICRLab;
        private System.Windows.Forms.Label TimeINCR;
        private System.Windows.Forms.Label NumberOfFRCLab;
        private System.Windows.Forms.Label NumberOfFRC;
        private System.Windows.Forms.ComboBox AuditUnitsComboBox;
        private System.Windows.Forms.Label AuditUnitsLab;
        private TimeSeriesChart timeSeriesChart1;
        private System.Windows.Forms.Label MAPELab;
        private System.Windows.Forms.Label MAPE;
        private System.Windows.Forms.Label AuditUnitFldLab;
        private System.Windows.Forms.Label AuditUnitFld;

    }
}
