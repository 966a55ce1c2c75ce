/*
 * An ActiveReports report that lays out a trend-analysis summary for one audited field in a group
 * header, with a sub-report supplied by the caller in the detail section. Callers set Audit_Info,
 * then call SetupDecimalFormater, and may assign SubReport. When the report raises DataInitialize,
 * the handler reads the stored AuditInfo to fill the header labels. The format string built from
 * the audit's decimal length is shared by the constant term and the MAPE value, and by the slope
 * when it has more than two decimals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;


using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Idea.Results.StatMonitoringTrendAnalysisResult.Properties;

namespace Idea.Results.StatMonitoringTrendAnalysisResult
{
	public class TrendAnalysisReport : TrendAnalysisReportBase
	{
        public string DecimalFormater
        {
            get { return m_DecimalFormater; }
        }
        public DataDynamics.ActiveReports.ActiveReport3 SubReport
        {
            set
            {
                // Orientation and print width are copied from this report only when the sub-report
                // is assigned, so the sub-report matches the page settings this report has at that
                // moment.
                subReport1.Report = value;
                subReport1.Report.PageSettings.Orientation = base.PageSettings.Orientation;
                subReport1.Report.PrintWidth = this.PrintWidth;
            }
            get { return subReport1.Report; }
        }

        public AuditInfo Audit_Info
        {
            set
            {
                m_AuditInfo = value;
            }
            get { return m_AuditInfo; }
        }


        /// <summary>
        /// Appends the audit's decimal length to "n", so a length of 3 gives "n3". Needs Audit_Info
        /// set first.
        /// </summary>
        public void SetupDecimalFormater()
        {
            this.m_DecimalLen = this.m_AuditInfo.DecimalLength;
            this.m_DecimalFormater = "n" + this.m_DecimalLen.ToString();
        }
   
        private int m_DecimalLen;
        private AuditInfo m_AuditInfo;
        /// <summary>
        /// Until SetupDecimalFormater runs, plain "n" uses the current culture's default number of
        /// decimal digits.
        /// </summary>
        private string m_DecimalFormater = "n";

		public TrendAnalysisReport()
		{
			InitializeComponent();
		}
    
          private System.ComponentModel.Container components = null;
        private Detail Detail;
        private GroupHeader GroupHeader3;
        private GroupFooter GroupFooter3;
        private Label trendAnaForFieldLebel;
        private Label FieldName;
        private Label trendModelLabel;
        private Label TrendModel;
        private Label frcStrPosLabel;
        private Label FRCStrPos;
        private Label numOfFRCLabel;
        private Label NumOfFRC;
        private Label timeStaValueLabel;
        private Label TimeStaValue;
        private Label timeIncrLabel;
        private Label TimeInc;
        private Label AuditFldLab;
        private Label AuditUindFld;
        private Label AuditUnitLab;
        private Label AuditUnit;
        private Label MAPELab;
        private Label MAPE;
        private SubReport subReport1;

        /// <summary>
        /// Wired to DataInitialize in InitializeComponent. It dereferences m_AuditInfo and reads
        /// coefficient indexes 0 and 1, so Audit_Info must be set and the coefficient array must
        /// hold at least two values.
        /// </summary>
        private void TrendAnalysisReport_DataInitialize(object sender, System.EventArgs e)
        {
            FieldName.Text = m_AuditInfo.FieldName;

            // The constant term uses the configured decimal format, and the slope below too when it
            // has more than two decimals; otherwise the slope keeps two.
            TrendModel.Text = m_AuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[0].ToString(this.m_DecimalFormater);
            double dbSlope = m_AuditInfo.AuditUnit_Info.m_adbTrendLineCoeff[1];
            // With an en-US culture, coefficients 1.5 and -0.25 at decimal length 3 give "1.500 -
            // 0.250*t". At length 1 they give "1.5 - 0.25*t". A slope of 0.25 instead gives
            // "1.500+0.250*t", since the plus sign is added without spaces.
            if (dbSlope >= 0)
                TrendModel.Text += "+";
            else
            {
                TrendModel.Text += " - ";
                dbSlope = Math.Abs(dbSlope);
            }
            TrendModel.Text = TrendModel.Text + dbSlope.ToString(m_DecimalLen > 2 ? m_DecimalFormater : "n2") + "*t";

            if (m_AuditInfo.IsGenerateForecast)
            {
                FRCStrPos.Text = m_AuditInfo.ForecastStartPos.ToString();

                NumOfFRC.Text = m_AuditInfo.ForecastNum.ToString();
            }
            else
            {
                // Without a forecast, both forecast labels show the same resource text instead of
                // numbers.
                FRCStrPos.Text = Resources.NOTAPPLYED;
                NumOfFRC.Text = Resources.NOTAPPLYED;
            }
            TimeStaValue.Text = m_AuditInfo.TimeScaleStartValue.ToString();
            TimeInc.Text = this.m_AuditInfo.TimeScaleIncrement.ToString();

            MAPE.Text = m_AuditInfo.AuditUnit_Info.m_dbMAPE.ToString(m_DecimalFormater);

            // When the flag is false, the four audit field and unit labels are hidden and keep
            // their designer text.
            if (this.m_AuditInfo.IsAuditSelField == false)
            {
                this.AuditFldLab.Visible = false;
                this.AuditUindFld.Visible = false;
                this.AuditUnitLab.Visible = false;
                this.AuditUnit.Visible = false;
            }
            else
            {
                this.AuditUindFld.Text = this.m_AuditInfo.AuditFieldName;
                this.AuditUnit.Text = this.m_AuditInfo.SelAuditUnitName;
            }
        }

        #region ActiveReport Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all 18 labels in the group header and only the sub-report in the detail section,
        /// gives the footer zero height, and adds the sections in header, detail, footer order.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendAnalysisReport));
            this.trendAnaForFieldLebel = new DataDynamics.ActiveReports.Label();
            this.FieldName = new DataDynamics.ActiveReports.Label();
            this.trendModelLabel = new DataDynamics.ActiveReports.Label();
            this.TrendModel = new DataDynamics.ActiveReports.Label();
            this.frcStrPosLabel = new DataDynamics.ActiveReports.Label();
            this.FRCStrPos = new DataDynamics.ActiveReports.Label();
            this.numOfFRCLabel = new DataDynamics.ActiveReports.Label();
            this.NumOfFRC = new DataDynamics.ActiveReports.Label();
            this.timeStaValueLabel = new DataDynamics.ActiveReports.Label();
            this.TimeStaValue = new DataDynamics.ActiveReports.Label();
            this.timeIncrLabel = new DataDynamics.ActiveReports.Label();
            this.TimeInc = new DataDynamics.ActiveReports.Label();
            this.AuditFldLab = new DataDynamics.ActiveReports.Label();
            this.AuditUindFld = new DataDynamics.ActiveReports.Label();
            this.AuditUnitLab = new DataDynamics.ActiveReports.Label();
            this.AuditUnit = new DataDynamics.ActiveReports.Label();
            this.MAPELab = new DataDynamics.ActiveReports.Label();
            this.MAPE = new DataDynamics.ActiveReports.Label();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.trendAnaForFieldLebel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendModelLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frcStrPosLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRCStrPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfFRCLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOfFRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStaValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeStaValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIncrLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeInc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditFldLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUindFld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUnitLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPELab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // trendAnaForFieldLebel
            //
            this.trendAnaForFieldLebel.Border.BottomColor = System.Drawing.Color.Black;
            this.trendAnaForFieldLebel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendAnaForFieldLebel.Border.LeftColor = System.Drawing.Color.Black;
            this.trendAnaForFieldLebel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendAnaForFieldLebel.Border.RightColor = System.Drawing.Color.Black;
            this.trendAnaForFieldLebel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendAnaForFieldLebel.Border.TopColor = System.Drawing.Color.Black;
            this.trendAnaForFieldLebel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendAnaForFieldLebel.Height = 0.1875F;
            this.trendAnaForFieldLebel.HyperLink = null;
            this.trendAnaForFieldLebel.Left = 0F;
            this.trendAnaForFieldLebel.Name = "trendAnaForFieldLebel";
			resources.ApplyResources(this.trendAnaForFieldLebel, "trendAnaForFieldLebel");
            this.trendAnaForFieldLebel.Top = 0.0625F;
            this.trendAnaForFieldLebel.Width = 1.4375F;
            //
            // FieldName
            //
            this.FieldName.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FieldName.Border.LeftColor = System.Drawing.Color.Black;
            this.FieldName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FieldName.Border.RightColor = System.Drawing.Color.Black;
            this.FieldName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FieldName.Border.TopColor = System.Drawing.Color.Black;
            this.FieldName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FieldName.Height = 0.1875F;
            this.FieldName.HyperLink = null;
            this.FieldName.Left = 1.4375F;
            this.FieldName.Name = "FieldName";
			resources.ApplyResources(this.FieldName, "FieldName");
            this.FieldName.Top = 0.0625F;
            this.FieldName.Width = 4.6875F;
            //
            // trendModelLabel
            //
            this.trendModelLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.trendModelLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendModelLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.trendModelLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendModelLabel.Border.RightColor = System.Drawing.Color.Black;
            this.trendModelLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendModelLabel.Border.TopColor = System.Drawing.Color.Black;
            this.trendModelLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.trendModelLabel.Height = 0.1875F;
            this.trendModelLabel.HyperLink = null;
            this.trendModelLabel.Left = 0F;
            this.trendModelLabel.Name = "trendModelLabel";
			resources.ApplyResources(this.trendModelLabel, "trendModelLabel");
            this.trendModelLabel.Top = 0.3125F;
            this.trendModelLabel.Width = 1.4375F;
            //
            // TrendModel
            //
            this.TrendModel.Border.BottomColor = System.Drawing.Color.Black;
            this.TrendModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TrendModel.Border.LeftColor = System.Drawing.Color.Black;
            this.TrendModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TrendModel.Border.RightColor = System.Drawing.Color.Black;
            this.TrendModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TrendModel.Border.TopColor = System.Drawing.Color.Black;
            this.TrendModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TrendModel.Height = 0.1875F;
            this.TrendModel.HyperLink = null;
            this.TrendModel.Left = 1.4375F;
            this.TrendModel.Name = "TrendModel";
			resources.ApplyResources(this.TrendModel, "TrendModel");
            this.TrendModel.Top = 0.3125F;
            this.TrendModel.Width = 4.6875F;
            //
            // frcStrPosLabel
            //
            this.frcStrPosLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.frcStrPosLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.frcStrPosLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.frcStrPosLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.frcStrPosLabel.Border.RightColor = System.Drawing.Color.Black;
            this.frcStrPosLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.frcStrPosLabel.Border.TopColor = System.Drawing.Color.Black;
            this.frcStrPosLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.frcStrPosLabel.Height = 0.1875F;
            this.frcStrPosLabel.HyperLink = null;
            this.frcStrPosLabel.Left = 0F;
            this.frcStrPosLabel.Name = "frcStrPosLabel";
			resources.ApplyResources(this.frcStrPosLabel, "frcStrPosLabel");
            this.frcStrPosLabel.Top = 0.5625F;
            this.frcStrPosLabel.Width = 1.4375F;
            //
            // FRCStrPos
            //
            this.FRCStrPos.Border.BottomColor = System.Drawing.Color.Black;
            this.FRCStrPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FRCStrPos.Border.LeftColor = System.Drawing.Color.Black;
            this.FRCStrPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FRCStrPos.Border.RightColor = System.Drawing.Color.Black;
            this.FRCStrPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FRCStrPos.Border.TopColor = System.Drawing.Color.Black;
            this.FRCStrPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.FRCStrPos.Height = 0.1875F;
            this.FRCStrPos.HyperLink = null;
            this.FRCStrPos.Left = 1.4375F;
            this.FRCStrPos.Name = "FRCStrPos";
			resources.ApplyResources(this.FRCStrPos, "FRCStrPos");
            this.FRCStrPos.Top = 0.5625F;
            this.FRCStrPos.Width = 2.375F;
            //
            // numOfFRCLabel
            //
            this.numOfFRCLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.numOfFRCLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.numOfFRCLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.numOfFRCLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.numOfFRCLabel.Border.RightColor = System.Drawing.Color.Black;
            this.numOfFRCLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.numOfFRCLabel.Border.TopColor = System.Drawing.Color.Black;
            this.numOfFRCLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.numOfFRCLabel.Height = 0.1875F;
            this.numOfFRCLabel.HyperLink = null;
            this.numOfFRCLabel.Left = 0F;
            this.numOfFRCLabel.Name = "numOfFRCLabel";
			resources.ApplyResources(this.numOfFRCLabel, "numOfFRCLabel");
            this.numOfFRCLabel.Top = 0.8125F;
            this.numOfFRCLabel.Width = 1.4375F;
            //
            // NumOfFRC
            //
            this.NumOfFRC.Border.BottomColor = System.Drawing.Color.Black;
            this.NumOfFRC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.NumOfFRC.Border.LeftColor = System.Drawing.Color.Black;
            this.NumOfFRC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.NumOfFRC.Border.RightColor = System.Drawing.Color.Black;
            this.NumOfFRC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.NumOfFRC.Border.TopColor = System.Drawing.Color.Black;
            this.NumOfFRC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.NumOfFRC.Height = 0.1875F;
            this.NumOfFRC.HyperLink = null;
            this.NumOfFRC.Left = 1.4375F;
            this.NumOfFRC.Name = "NumOfFRC";
			resources.ApplyResources(this.NumOfFRC, "NumOfFRC");
            this.NumOfFRC.Top = 0.8125F;
            this.NumOfFRC.Width = 2.375F;
            //
            // timeStaValueLabel
            //
            this.timeStaValueLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.timeStaValueLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeStaValueLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.timeStaValueLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeStaValueLabel.Border.RightColor = System.Drawing.Color.Black;
            this.timeStaValueLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeStaValueLabel.Border.TopColor = System.Drawing.Color.Black;
            this.timeStaValueLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeStaValueLabel.Height = 0.1875F;
            this.timeStaValueLabel.HyperLink = null;
            this.timeStaValueLabel.Left = 0F;
            this.timeStaValueLabel.Name = "timeStaValueLabel";
			resources.ApplyResources(this.timeStaValueLabel, "timeStaValueLabel");
            this.timeStaValueLabel.Top = 1.0625F;
            this.timeStaValueLabel.Width = 1.4375F;
            //
            // TimeStaValue
            //
            this.TimeStaValue.Border.BottomColor = System.Drawing.Color.Black;
            this.TimeStaValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeStaValue.Border.LeftColor = System.Drawing.Color.Black;
            this.TimeStaValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeStaValue.Border.RightColor = System.Drawing.Color.Black;
            this.TimeStaValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeStaValue.Border.TopColor = System.Drawing.Color.Black;
            this.TimeStaValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeStaValue.Height = 0.1875F;
            this.TimeStaValue.HyperLink = null;
            this.TimeStaValue.Left = 1.4375F;
            this.TimeStaValue.Name = "TimeStaValue";
			resources.ApplyResources(this.TimeStaValue, "TimeStaValue");
            this.TimeStaValue.Top = 1.0625F;
            this.TimeStaValue.Width = 2.375F;
            //
            // timeIncrLabel
            //
            this.timeIncrLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.timeIncrLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeIncrLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.timeIncrLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeIncrLabel.Border.RightColor = System.Drawing.Color.Black;
            this.timeIncrLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeIncrLabel.Border.TopColor = System.Drawing.Color.Black;
            this.timeIncrLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.timeIncrLabel.Height = 0.1875F;
            this.timeIncrLabel.HyperLink = null;
            this.timeIncrLabel.Left = 0F;
            this.timeIncrLabel.Name = "timeIncrLabel";
			resources.ApplyResources(this.timeIncrLabel, "timeIncrLabel");
            this.timeIncrLabel.Top = 1.3125F;
            this.timeIncrLabel.Width = 1.4375F;
            //
            // TimeInc
            //
            this.TimeInc.Border.BottomColor = System.Drawing.Color.Black;
            this.TimeInc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeInc.Border.LeftColor = System.Drawing.Color.Black;
            this.TimeInc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeInc.Border.RightColor = System.Drawing.Color.Black;
            this.TimeInc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeInc.Border.TopColor = System.Drawing.Color.Black;
            this.TimeInc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TimeInc.Height = 0.1875F;
            this.TimeInc.HyperLink = null;
            this.TimeInc.Left = 1.4375F;
            this.TimeInc.Name = "TimeInc";
			resources.ApplyResources(this.TimeInc, "TimeInc");
            this.TimeInc.Top = 1.3125F;
            this.TimeInc.Width = 2.375F;
            //
            // AuditFldLab
            //
            this.AuditFldLab.Border.BottomColor = System.Drawing.Color.Black;
            this.AuditFldLab.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditFldLab.Border.LeftColor = System.Drawing.Color.Black;
            this.AuditFldLab.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditFldLab.Border.RightColor = System.Drawing.Color.Black;
            this.AuditFldLab.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditFldLab.Border.TopColor = System.Drawing.Color.Black;
            this.AuditFldLab.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditFldLab.Height = 0.1875F;
            this.AuditFldLab.HyperLink = null;
            this.AuditFldLab.Left = 4F;
            this.AuditFldLab.Name = "AuditFldLab";
			resources.ApplyResources(this.AuditFldLab, "AuditFldLab");
            this.AuditFldLab.Top = 1.0625F;
            this.AuditFldLab.Width = 1.375F;
            //
            // AuditUindFld
            //
            this.AuditUindFld.Border.BottomColor = System.Drawing.Color.Black;
            this.AuditUindFld.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUindFld.Border.LeftColor = System.Drawing.Color.Black;
            this.AuditUindFld.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUindFld.Border.RightColor = System.Drawing.Color.Black;
            this.AuditUindFld.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUindFld.Border.TopColor = System.Drawing.Color.Black;
            this.AuditUindFld.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUindFld.Height = 0.1875F;
            this.AuditUindFld.HyperLink = null;
            this.AuditUindFld.Left = 5.4375F;
            this.AuditUindFld.Name = "AuditUindFld";
			resources.ApplyResources(this.AuditUindFld, "AuditUindFld");
            this.AuditUindFld.Top = 1.0625F;
            this.AuditUindFld.Width = 1.9375F;
            //
            // AuditUnitLab
            //
            this.AuditUnitLab.Border.BottomColor = System.Drawing.Color.Black;
            this.AuditUnitLab.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnitLab.Border.LeftColor = System.Drawing.Color.Black;
            this.AuditUnitLab.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnitLab.Border.RightColor = System.Drawing.Color.Black;
            this.AuditUnitLab.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnitLab.Border.TopColor = System.Drawing.Color.Black;
            this.AuditUnitLab.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnitLab.Height = 0.1875F;
            this.AuditUnitLab.HyperLink = null;
            this.AuditUnitLab.Left = 4F;
            this.AuditUnitLab.Name = "AuditUnitLab";
			resources.ApplyResources(this.AuditUnitLab, "AuditUnitLab");
            this.AuditUnitLab.Top = 1.3125F;
            this.AuditUnitLab.Width = 1.375F;
            //
            // AuditUnit
            //
            this.AuditUnit.Border.BottomColor = System.Drawing.Color.Black;
            this.AuditUnit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnit.Border.LeftColor = System.Drawing.Color.Black;
            this.AuditUnit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnit.Border.RightColor = System.Drawing.Color.Black;
            this.AuditUnit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnit.Border.TopColor = System.Drawing.Color.Black;
            this.AuditUnit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AuditUnit.Height = 0.1875F;
            this.AuditUnit.HyperLink = null;
            this.AuditUnit.Left = 5.4375F;
            this.AuditUnit.Name = "AuditUnit";
			resources.ApplyResources(this.AuditUnit, "AuditUnit");
            this.AuditUnit.Top = 1.3125F;
            this.AuditUnit.Width = 1.9375F;
            //
            // MAPELab
            //
            this.MAPELab.Border.BottomColor = System.Drawing.Color.Black;
            this.MAPELab.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELab.Border.LeftColor = System.Drawing.Color.Black;
            this.MAPELab.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELab.Border.RightColor = System.Drawing.Color.Black;
            this.MAPELab.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELab.Border.TopColor = System.Drawing.Color.Black;
            this.MAPELab.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELab.Height = 0.1875F;
            this.MAPELab.HyperLink = null;
            this.MAPELab.Left = 4F;
            this.MAPELab.Name = "MAPELab";
			resources.ApplyResources(this.MAPELab, "MAPELab");
            this.MAPELab.Top = 0.8125F;
            this.MAPELab.Width = 1.375F;
            //
            // MAPE
            //
            this.MAPE.Border.BottomColor = System.Drawing.Color.Black;
            this.MAPE.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPE.Border.LeftColor = System.Drawing.Color.Black;
            this.MAPE.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPE.Border.RightColor = System.Drawing.Color.Black;
            this.MAPE.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPE.Border.TopColor = System.Drawing.Color.Black;
            this.MAPE.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPE.Height = 0.1875F;
            this.MAPE.HyperLink = null;
            this.MAPE.Left = 5.4375F;
            this.MAPE.Name = "MAPE";
			resources.ApplyResources(this.MAPE, "MAPE");
            this.MAPE.Top = 0.8125F;
            this.MAPE.Width = 1.9375F;
            //
            // subReport1
            //
            this.subReport1.Border.BottomColor = System.Drawing.Color.Black;
            this.subReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.LeftColor = System.Drawing.Color.Black;
            this.subReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.RightColor = System.Drawing.Color.Black;
            this.subReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.TopColor = System.Drawing.Color.Black;
            this.subReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 0.3229167F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
			resources.ApplyResources(this.subReport1, "subReport1");
            this.subReport1.Top = 0F;
            this.subReport1.Width = 7.5F;
            //
            // Detail
            //
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subReport1});
			this.Detail.Height = 0.375F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            //
            // GroupHeader3
            //
			this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.trendAnaForFieldLebel,
            this.FieldName,
            this.trendModelLabel,
            this.TrendModel,
            this.frcStrPosLabel,
            this.FRCStrPos,
            this.numOfFRCLabel,
            this.NumOfFRC,
            this.timeStaValueLabel,
            this.TimeStaValue,
            this.timeIncrLabel,
            this.TimeInc,
            this.AuditFldLab,
            this.AuditUindFld,
            this.AuditUnitLab,
            this.AuditUnit,
            this.MAPELab,
            this.MAPE});
			this.GroupHeader3.Height = 1.541667F;
            this.GroupHeader3.Name = "GroupHeader3";
            //
            // GroupFooter3
            //
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            //
            // TrendAnalysisReport
            //
            this.PageSettings.Margins.Bottom = 0.1666667F;
            this.PageSettings.Margins.Left = 0.2777778F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: italic; font-variant: inherit; font-weight: bold; font-" +
                        "size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.TrendAnalysisReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.trendAnaForFieldLebel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendModelLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frcStrPosLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRCStrPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfFRCLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOfFRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStaValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeStaValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIncrLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeInc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditFldLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUindFld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUnitLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPELab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
