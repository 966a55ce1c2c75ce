/*
 * Lays out a printable correlation report. A header band shows a label taken from resources, the
 * comma-joined variable names and a horizontal rule. The detail band hosts a single subreport that
 * the caller supplies. VariableNames must be assigned before the report runs, because the
 * ReportStart handler reads the names array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using DDCssLib;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Idea.Results.StatMonitoringCorrelationResult 
{
	public class CorrelationReport : Idea.Results.StatMonitoringCorrelationResult.CorrelationReportBase
	{
		
		/// <summary>
		/// Set through VariableNames and read only when the report starts, so it must hold at least
		/// one name by then.
		/// </summary>
		private string[] m_aszVariableNames;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox Variables;
		private DataDynamics.ActiveReports.SubReport subReport1;

		public CorrelationReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public DataDynamics.ActiveReports.ActiveReport3 SubReport
		{
			get
			{
				return subReport1.Report;
			}
			// Copies this report's orientation and print width onto the assigned report, which
			// overrides any PrintWidth the caller set on it earlier.
			set
			{
				subReport1.Report = value;
				subReport1.Report.PageSettings.Orientation = this.PageSettings.Orientation;
				subReport1.Report.PrintWidth = this.PrintWidth;
			}
		}
		public string[] VariableNames
		{
			set
			{
				this.m_aszVariableNames = value;
			}
		}
		private void CorrelationReport_ReportStart(object sender, EventArgs eArgs)
		{
			Variables.Value = m_aszVariableNames[0];
			// The loop adds the middle names and the block below adds the last one, so ["A", "B",
			// "C"] gives "A, B, C" and a single name gives just "A".
			for (int i = 1; i < m_aszVariableNames.Length - 1; ++i)
			{
				Variables.Value = Variables.Value + ", ";
				Variables.Value = Variables.Value + m_aszVariableNames[i];
			}
			if (m_aszVariableNames.Length > 1)
			{
				Variables.Value = Variables.Value + ", ";
				Variables.Value = Variables.Value + m_aszVariableNames[m_aszVariableNames.Length - 1];
			}
		}

		#region ActiveReports Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// Required method for ActiveReport Support - don't modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrelationReport));
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            this.Variables = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Variables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Top = 0F;
            this.label1.Width = 1.4375F;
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
            this.subReport1.Height = 1.4375F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            resources.ApplyResources(this.subReport1, "subReport1");
            this.subReport1.Top = 0F;
            this.subReport1.Width = 7.5F;
            // 
            // Variables
            // 
            this.Variables.Border.BottomColor = System.Drawing.Color.Black;
            this.Variables.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Variables.Border.LeftColor = System.Drawing.Color.Black;
            this.Variables.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Variables.Border.RightColor = System.Drawing.Color.Black;
            this.Variables.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Variables.Border.TopColor = System.Drawing.Color.Black;
            this.Variables.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Variables.Height = 0.1875F;
            this.Variables.Left = 1.4375F;
            this.Variables.Name = "Variables";
            resources.ApplyResources(this.Variables, "Variables");
            this.Variables.Text = null;
            this.Variables.Top = 0F;
            this.Variables.Width = 6F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subReport1});
            this.Detail.Height = 1.520833F;
            this.Detail.Name = "Detail";
            // 
            // Line4
            // 
            this.Line4.Border.BottomColor = System.Drawing.Color.Black;
            this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.LeftColor = System.Drawing.Color.Black;
            this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.RightColor = System.Drawing.Color.Black;
            this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.TopColor = System.Drawing.Color.Black;
            this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 2F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.2534716F;
            this.Line4.Width = 7.5F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 7.5F;
            this.Line4.Y1 = 0.2534716F;
            this.Line4.Y2 = 0.2534716F;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line4,
            this.label1,
            this.Variables});
            this.GroupHeader3.Height = 0.2916667F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // CorrelationReport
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size" +
                        ": 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: italic; font-variant: inherit; font-weight: bold; font-size:" +
                        " 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size" +
                        ": 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.CorrelationReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Variables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
