/*
 * Fills an ActiveReports page header with the settings and MAPE of a time series audit, and hosts
 * a caller-supplied subreport in its detail band. The caller sets Audit_Info, may call
 * SetupDecimalFormater to derive the number format from the audit's decimal length, and assigns
 * SubReport. That subreport gets its page orientation and print width from this report. When the
 * report raises DataInitialize, the handler copies the audit values into the header labels,
 * formatting MAPE with the current format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Idea.Results.StatMonitoringTimeSeriesResult
{
	/// <summary>
	/// Summary description for TimeSeriesReport.
	/// </summary>
	public class TimeSeriesReport : TimeSeriesReportBase
	{
		private int m_nDecimalLen;
		private AuditInfo m_oAuditInfo;
		/// <summary>
		/// Defaults to "n", the standard numeric format with the culture's default number of
		/// decimal digits, until SetupDecimalFormater replaces it.
		/// </summary>
		private string m_DecimalFormater = "n";
		
		public TimeSeriesReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public string DecimalFormater
		{
			get
			{
				return m_DecimalFormater;
			}
		}

		public ActiveReport3 SubReport
		{
			get
			{
				return subReport1.Report;
			}
			set
			{
				subReport1.Report = value;
				// The value must not be null, because its settings are written right after
				// assignment; matching orientation and print width lays the subreport out to this
				// report's page width.
				subReport1.Report.PageSettings.Orientation = base.PageSettings.Orientation;
				subReport1.Report.PrintWidth = base.PrintWidth;
			}
		}
		
		public AuditInfo Audit_Info
		{
			get
			{
				return m_oAuditInfo;
			}
			set
			{
				m_oAuditInfo = value;
			}
		}

		/// <summary>
		/// Reads DecimalLength from Audit_Info, so Audit_Info must be set first; a length of 3
		/// gives "n3", so a MAPE of 12.3456 shows as 12.346. Call it before DataInitialize for MAPE
		/// to use it.
		/// </summary>
		public void SetupDecimalFormater()
		{
			m_nDecimalLen = m_oAuditInfo.DecimalLength;

			m_DecimalFormater = "n" + m_nDecimalLen.ToString();
		}

		/// <summary>
		/// Wired to DataInitialize in InitializeComponent; Audit_Info must be set before the report
		/// runs.
		/// </summary>
		private void TimeSeriesReport_DataInitialize(object sender, System.EventArgs e)
		{
			this.FieldName.Text = m_oAuditInfo.FieldName;
			this.SeasonLen.Text = m_oAuditInfo.SeasonalLength.ToString();
			this.TimeInc.Text = m_oAuditInfo.TimeScaleIncrement.ToString();
			// When no forecast is generated, the count label shows a resource text instead of
			// ForecastNum.
			if (m_oAuditInfo.IsGenerateForecast)
			{
				this.NumOfFRC.Text = m_oAuditInfo.ForecastNum.ToString();
			}
			else
			{
				this.NumOfFRC.Text = Properties.Resources.NOTAPPLYED;
			}
			
			this.MAPE.Text = m_oAuditInfo.AuditUnit_Info.m_dbMAPE.ToString(m_DecimalFormater);

			// Without a selected audit field, both audit-unit label pairs are hidden rather than
			// left blank.
			if (m_oAuditInfo.IsAuditSelField)
			{
				auditUnitFld.Text = m_oAuditInfo.AuditFieldName;
				auditUnit.Text = m_oAuditInfo.SelAuditUnitName;
			}
			else
			{
				this.auditUintFldLab.Visible = false;
				this.auditUnitFld.Visible = false;
				this.auditUnitLab.Visible = false;
				auditUnit.Visible = false;
			}
		}

		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.Detail Detail;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.Label trendAnaForFieldLebel;
		private DataDynamics.ActiveReports.Label FieldName;
		private DataDynamics.ActiveReports.Label seasonLenLabel;
		private DataDynamics.ActiveReports.Label SeasonLen;
		private DataDynamics.ActiveReports.Label MAPELabel;
		private DataDynamics.ActiveReports.Label MAPE;
		private DataDynamics.ActiveReports.Label numOfFRCLabel;
		private DataDynamics.ActiveReports.Label NumOfFRC;
		private DataDynamics.ActiveReports.Label timeIncrLabel;
		private DataDynamics.ActiveReports.Label TimeInc;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.Label auditUintFldLab;
		private DataDynamics.ActiveReports.Label auditUnitFld;
		private DataDynamics.ActiveReports.Label auditUnitLab;
		private DataDynamics.ActiveReports.Label auditUnit;
		private DataDynamics.ActiveReports.SubReport subReport1;
		private System.ComponentModel.Container components;

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSeriesReport));
            this.trendAnaForFieldLebel = new DataDynamics.ActiveReports.Label();
            this.seasonLenLabel = new DataDynamics.ActiveReports.Label();
            this.MAPELabel = new DataDynamics.ActiveReports.Label();
            this.numOfFRCLabel = new DataDynamics.ActiveReports.Label();
            this.timeIncrLabel = new DataDynamics.ActiveReports.Label();
            this.auditUintFldLab = new DataDynamics.ActiveReports.Label();
            this.auditUnitFld = new DataDynamics.ActiveReports.Label();
            this.auditUnitLab = new DataDynamics.ActiveReports.Label();
            this.auditUnit = new DataDynamics.ActiveReports.Label();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            this.FieldName = new DataDynamics.ActiveReports.Label();
            this.SeasonLen = new DataDynamics.ActiveReports.Label();
            this.MAPE = new DataDynamics.ActiveReports.Label();
            this.NumOfFRC = new DataDynamics.ActiveReports.Label();
            this.TimeInc = new DataDynamics.ActiveReports.Label();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.trendAnaForFieldLebel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonLenLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPELabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfFRCLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIncrLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUintFldLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnitFld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnitLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOfFRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeInc)).BeginInit();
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
            this.trendAnaForFieldLebel.Width = 1.25F;
            // 
            // seasonLenLabel
            // 
            this.seasonLenLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.seasonLenLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.seasonLenLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.seasonLenLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.seasonLenLabel.Border.RightColor = System.Drawing.Color.Black;
            this.seasonLenLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.seasonLenLabel.Border.TopColor = System.Drawing.Color.Black;
            this.seasonLenLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.seasonLenLabel.Height = 0.1875F;
            this.seasonLenLabel.HyperLink = null;
            this.seasonLenLabel.Left = 0F;
            this.seasonLenLabel.Name = "seasonLenLabel";
            resources.ApplyResources(this.seasonLenLabel, "seasonLenLabel");
            this.seasonLenLabel.Top = 0.3125F;
            this.seasonLenLabel.Width = 1.25F;
            // 
            // MAPELabel
            // 
            this.MAPELabel.Border.BottomColor = System.Drawing.Color.Black;
            this.MAPELabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELabel.Border.LeftColor = System.Drawing.Color.Black;
            this.MAPELabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELabel.Border.RightColor = System.Drawing.Color.Black;
            this.MAPELabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELabel.Border.TopColor = System.Drawing.Color.Black;
            this.MAPELabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.MAPELabel.Height = 0.1875F;
            this.MAPELabel.HyperLink = null;
            this.MAPELabel.Left = 0F;
            this.MAPELabel.Name = "MAPELabel";
            resources.ApplyResources(this.MAPELabel, "MAPELabel");
            this.MAPELabel.Top = 0.8125F;
            this.MAPELabel.Width = 1.25F;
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
            this.numOfFRCLabel.Top = 0.5625F;
            this.numOfFRCLabel.Width = 1.25F;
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
            this.timeIncrLabel.Left = 3.6875F;
            this.timeIncrLabel.Name = "timeIncrLabel";
            resources.ApplyResources(this.timeIncrLabel, "timeIncrLabel");
            this.timeIncrLabel.Top = 0.3125F;
            this.timeIncrLabel.Width = 1.3125F;
            // 
            // auditUintFldLab
            // 
            this.auditUintFldLab.Border.BottomColor = System.Drawing.Color.Black;
            this.auditUintFldLab.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUintFldLab.Border.LeftColor = System.Drawing.Color.Black;
            this.auditUintFldLab.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUintFldLab.Border.RightColor = System.Drawing.Color.Black;
            this.auditUintFldLab.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUintFldLab.Border.TopColor = System.Drawing.Color.Black;
            this.auditUintFldLab.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUintFldLab.Height = 0.1875F;
            this.auditUintFldLab.HyperLink = null;
            this.auditUintFldLab.Left = 3.6875F;
            this.auditUintFldLab.Name = "auditUintFldLab";
            resources.ApplyResources(this.auditUintFldLab, "auditUintFldLab");
            this.auditUintFldLab.Tag = "";
            this.auditUintFldLab.Top = 0.5625F;
            this.auditUintFldLab.Width = 1.3125F;
            // 
            // auditUnitFld
            // 
            this.auditUnitFld.Border.BottomColor = System.Drawing.Color.Black;
            this.auditUnitFld.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitFld.Border.LeftColor = System.Drawing.Color.Black;
            this.auditUnitFld.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitFld.Border.RightColor = System.Drawing.Color.Black;
            this.auditUnitFld.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitFld.Border.TopColor = System.Drawing.Color.Black;
            this.auditUnitFld.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitFld.Height = 0.1875F;
            this.auditUnitFld.HyperLink = null;
            this.auditUnitFld.Left = 5F;
            this.auditUnitFld.Name = "auditUnitFld";
            resources.ApplyResources(this.auditUnitFld, "auditUnitFld");
            this.auditUnitFld.Top = 0.5625F;
            this.auditUnitFld.Width = 2.4375F;
            // 
            // auditUnitLab
            // 
            this.auditUnitLab.Border.BottomColor = System.Drawing.Color.Black;
            this.auditUnitLab.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitLab.Border.LeftColor = System.Drawing.Color.Black;
            this.auditUnitLab.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitLab.Border.RightColor = System.Drawing.Color.Black;
            this.auditUnitLab.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitLab.Border.TopColor = System.Drawing.Color.Black;
            this.auditUnitLab.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnitLab.Height = 0.1875F;
            this.auditUnitLab.HyperLink = null;
            this.auditUnitLab.Left = 3.6875F;
            this.auditUnitLab.Name = "auditUnitLab";
            resources.ApplyResources(this.auditUnitLab, "auditUnitLab");
            this.auditUnitLab.Top = 0.8125F;
            this.auditUnitLab.Width = 1.3125F;
            // 
            // auditUnit
            // 
            this.auditUnit.Border.BottomColor = System.Drawing.Color.Black;
            this.auditUnit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnit.Border.LeftColor = System.Drawing.Color.Black;
            this.auditUnit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnit.Border.RightColor = System.Drawing.Color.Black;
            this.auditUnit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnit.Border.TopColor = System.Drawing.Color.Black;
            this.auditUnit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.auditUnit.Height = 0.1875F;
            this.auditUnit.HyperLink = null;
            this.auditUnit.Left = 5F;
            this.auditUnit.Name = "auditUnit";
            resources.ApplyResources(this.auditUnit, "auditUnit");
            this.auditUnit.Top = 0.8125F;
            this.auditUnit.Width = 2.4375F;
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
            this.subReport1.Height = 0.1875F;
            this.subReport1.Left = 0.0625F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            resources.ApplyResources(this.subReport1, "subReport1");
            this.subReport1.Top = 0.0625F;
            this.subReport1.Width = 7.375F;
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
            this.FieldName.Left = 1.25F;
            this.FieldName.Name = "FieldName";
            resources.ApplyResources(this.FieldName, "FieldName");
            this.FieldName.Text = null;
            this.FieldName.Top = 0.0625F;
            this.FieldName.Width = 5.6875F;
            // 
            // SeasonLen
            // 
            this.SeasonLen.Border.BottomColor = System.Drawing.Color.Black;
            this.SeasonLen.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SeasonLen.Border.LeftColor = System.Drawing.Color.Black;
            this.SeasonLen.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SeasonLen.Border.RightColor = System.Drawing.Color.Black;
            this.SeasonLen.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SeasonLen.Border.TopColor = System.Drawing.Color.Black;
            this.SeasonLen.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SeasonLen.Height = 0.1875F;
            this.SeasonLen.HyperLink = null;
            this.SeasonLen.Left = 1.25F;
            this.SeasonLen.Name = "SeasonLen";
            resources.ApplyResources(this.SeasonLen, "SeasonLen");
            this.SeasonLen.Text = null;
            this.SeasonLen.Top = 0.3125F;
            this.SeasonLen.Width = 2.1875F;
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
            this.MAPE.Left = 1.25F;
            this.MAPE.Name = "MAPE";
            resources.ApplyResources(this.MAPE, "MAPE");
            this.MAPE.Text = null;
            this.MAPE.Top = 0.8125F;
            this.MAPE.Width = 2.1875F;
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
            this.NumOfFRC.Left = 1.25F;
            this.NumOfFRC.Name = "NumOfFRC";
            resources.ApplyResources(this.NumOfFRC, "NumOfFRC");
            this.NumOfFRC.Text = null;
            this.NumOfFRC.Top = 0.5625F;
            this.NumOfFRC.Width = 2.1875F;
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
            this.TimeInc.Left = 5F;
            this.TimeInc.Name = "TimeInc";
            resources.ApplyResources(this.TimeInc, "TimeInc");
            this.TimeInc.Text = null;
            this.TimeInc.Top = 0.3125F;
            this.TimeInc.Width = 2.4375F;
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subReport1});
            this.Detail.Height = 0.28125F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.trendAnaForFieldLebel,
            this.FieldName,
            this.seasonLenLabel,
            this.SeasonLen,
            this.MAPELabel,
            this.MAPE,
            this.numOfFRCLabel,
            this.NumOfFRC,
            this.timeIncrLabel,
            this.TimeInc,
            this.auditUintFldLab,
            this.auditUnitFld,
            this.auditUnitLab,
            this.auditUnit});
            this.GroupHeader3.Height = 1.041667F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // TimeSeriesReport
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: italic; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.TimeSeriesReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.trendAnaForFieldLebel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonLenLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPELabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfFRCLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIncrLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUintFldLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnitFld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnitLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOfFRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeInc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		#endregion

	}
}
