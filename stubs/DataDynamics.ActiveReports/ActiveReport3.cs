// Stand-in for the DataDynamics ActiveReports engine: a report of sections holding labels, text
// boxes, lines, pictures and sub-reports. Run() raises ReportStart, DataInitialize, then FetchData
// until EOF (a detail per record; one when nothing handles FetchData), prints group headers before
// and footers after, runs a visible sub-report's report in place, and lays the visible controls on
// Document pages of the paper size. Sizes are in inches.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid }

    public enum TextAlignment { Left, Center, Right }

    public class Border
    {
        public Color BottomColor { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public Color LeftColor { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public Color RightColor { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color TopColor { get; set; }
        public BorderLineStyle TopStyle { get; set; }
    }

    public abstract class ARControl : ISupportInitialize
    {
        private readonly Border m_oBorder = new Border();

        protected ARControl()
        {
            Visible = true;
            Width = 1F;
            Height = 0.2F;
        }

        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// The border is stored but never drawn in this stub, while ActiveReports draws the styles
        /// and colors set on it.
        /// </summary>
        public Border Border { get { return m_oBorder; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Label : ARControl
    {
        public string Text { get; set; }
        public string HyperLink { get; set; }
        public bool MultiLine { get; set; }
        public Font Font { get; set; }
    }

    public class TextBox : ARControl
    {
        private object m_oValue;

        public string Text { get; set; }
        /// <summary>
        /// DataField and DistinctField are never read here, so a text box prints only the Text or
        /// Value set in code; in ActiveReports a text box bound by DataField prints that field's
        /// value for each record.
        /// </summary>
        public string DataField { get; set; }
        public string DistinctField { get; set; }
        /// <summary>
        /// CanGrow is never read here, so the text stays in the control's own height and is cut
        /// with an ellipsis when drawn; in ActiveReports a text box with CanGrow set grows taller
        /// to fit its text.
        /// </summary>
        public bool CanGrow { get; set; }
        public TextAlignment Alignment { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// ForeColor is not used when drawing, and all text prints in black in this stub;
        /// ActiveReports draws the text in this color.
        /// </summary>
        public Color ForeColor { get; set; }

        /// <summary>The value printed; setting it sets Text too.</summary>
        public object Value
        {
            get { return m_oValue ?? Text; }
            set { m_oValue = value; Text = value == null ? null : value.ToString(); }
        }
    }

    public class Line : ARControl
    {
        public float LineWeight { get; set; }
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
    }

    public class SubReport : ARControl
    {
        public bool CloseBorder { get; set; }
        public ActiveReport3 Report { get; set; }
    }

    public class ARControlCollection : List<ARControl>
    {
    }

    public abstract class Section
    {
        private readonly ARControlCollection m_aControls = new ARControlCollection();

        public string Name { get; set; }
        public float Height { get; set; }
        public bool CanShrink { get; set; }
        public ARControlCollection Controls { get { return m_aControls; } }
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
        public bool KeepTogether { get; set; }
    }

    /// <summary>
    /// Each group header prints once, before all detail records, in this stub; in ActiveReports a
    /// group header with a DataField prints again whenever that field's value changes.
    /// </summary>
    public class GroupHeader : Section { }

    public class GroupFooter : Section { }

    /// <summary>Printed at the top of every page of the report that is run.</summary>
    public class PageHeader : Section { }

    public class SectionCollection : List<Section> { }

    public class Margins
    {
        public Margins()
        {
            Top = Bottom = Left = Right = 1F;
        }

        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
        public float Right { get; set; }
    }

    public class PageSettings
    {
        private readonly Margins m_oMargins = new Margins();

        public PageSettings()
        {
            PaperWidth = 8.5F;
            PaperHeight = 11F;
        }

        public float PaperWidth { get; set; }
        public float PaperHeight { get; set; }
        public PageOrientation Orientation { get; set; }
        public Margins Margins { get { return m_oMargins; } }
    }

    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }

    public class ActiveReport3 : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            public FetchEventArgs()
            {
                EOF = true;
            }

            public bool EOF { get; set; }
        }

        private readonly PageSettings m_oPageSettings = new PageSettings();
        private readonly SectionCollection m_aSections = new SectionCollection();
        private readonly StyleSheet m_aStyleSheet = new StyleSheet();

        public ActiveReport3()
        {
            PrintWidth = 6.5F;
        }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public PageSettings PageSettings { get { return m_oPageSettings; } }
        public float PrintWidth { get; set; }
        public SectionCollection Sections { get { return m_aSections; } }
        /// <summary>
        /// The rules are kept but never applied to any control in this stub, unlike ActiveReports,
        /// where style sheet rules set how controls look.
        /// </summary>
        public StyleSheet StyleSheet { get { return m_aStyleSheet; } }
        public Document.Document Document { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Runs the report into a new Document.</summary>
        public void Run()
        {
            Document = new Document.Document();
            ReportLayout oLayout = new ReportLayout(this, Document);
            Lay(oLayout, PageSettings.Margins.Left);
        }

        internal void Lay(ReportLayout oLayout, float fLeft)
        {
            if (ReportStart != null) ReportStart(this, EventArgs.Empty);
            if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);

            foreach (Section oSection in m_aSections.OfType<GroupHeader>()) oLayout.Print(oSection, fLeft);
            if (FetchData == null)
            {
                foreach (Section oSection in m_aSections.OfType<Detail>()) oLayout.Print(oSection, fLeft);
            }
            else
            {
                while (true)
                {
                    FetchEventArgs oArgs = new FetchEventArgs();
                    FetchData(this, oArgs);
                    if (oArgs.EOF) break;
                    foreach (Section oSection in m_aSections.OfType<Detail>()) oLayout.Print(oSection, fLeft);
                }
            }
            foreach (Section oSection in m_aSections.OfType<GroupFooter>()) oLayout.Print(oSection, fLeft);
        }
    }

    /// <summary>Lays printed sections down the pages of a document, opening pages as they fill.</summary>
    internal class ReportLayout
    {
        private readonly ActiveReport3 m_oReport;
        private readonly Document.Document m_oDocument;
        private Page m_oPage;
        private float m_fY;

        public ReportLayout(ActiveReport3 oReport, Document.Document oDocument)
        {
            m_oReport = oReport;
            m_oDocument = oDocument;
            NewPage();
        }

        private Margins Margins { get { return m_oReport.PageSettings.Margins; } }

        private void NewPage()
        {
            PageSettings oSettings = m_oReport.PageSettings;
            bool bLandscape = oSettings.Orientation == PageOrientation.Landscape;
            m_oPage = new Page(bLandscape ? oSettings.PaperHeight : oSettings.PaperWidth,
                               bLandscape ? oSettings.PaperWidth : oSettings.PaperHeight);
            m_oDocument.Pages.Add(m_oPage);
            m_fY = Margins.Top;
            foreach (Section oSection in m_oReport.Sections.OfType<PageHeader>()) Print(oSection, Margins.Left);
        }

        public void Print(Section oSection, float fLeft)
        {
            List<ARControl> aVisible = oSection.Controls.Where(c => c.Visible).ToList();
            if (m_fY + oSection.Height > m_oPage.Height - Margins.Bottom && m_fY > Margins.Top)
                NewPage();
            float fTop = m_fY;
            foreach (ARControl oControl in aVisible)
            {
                RectangleF oBounds = new RectangleF(fLeft + oControl.Left, fTop + oControl.Top, oControl.Width, oControl.Height);
                if (oControl is Label)
                {
                    Label oLabel = (Label)oControl;
                    // Labels always draw left-aligned in this stub, while ActiveReports draws a
                    // label with its own alignment setting.
                    m_oPage.Items.Add(PageItem.ForText(oBounds, oLabel.Text, oLabel.Font, TextAlignment.Left));
                }
                else if (oControl is TextBox)
                {
                    TextBox oTextBox = (TextBox)oControl;
                    m_oPage.Items.Add(PageItem.ForText(oBounds, oTextBox.Text, oTextBox.Font, oTextBox.Alignment));
                }
                else if (oControl is Line)
                {
                    Line oLine = (Line)oControl;
                    m_oPage.Items.Add(PageItem.ForLine(new PointF(fLeft + oLine.X1, fTop + oLine.Y1),
                                                       new PointF(fLeft + oLine.X2, fTop + oLine.Y2), oLine.LineWeight));
                }
                else if (oControl is Picture && ((Picture)oControl).Image != null)
                {
                    m_oPage.Items.Add(PageItem.ForImage(oBounds, ((Picture)oControl).Image));
                }
            }
            m_fY = fTop + oSection.Height;
            foreach (SubReport oSubReport in aVisible.OfType<SubReport>())
            {
                if (oSubReport.Report == null) continue;
                Page oStartPage = m_oPage;
                m_fY = fTop + oSubReport.Top;
                oSubReport.Report.Lay(this, fLeft + oSubReport.Left);
                if (m_oPage == oStartPage) m_fY = Math.Max(m_fY, fTop + (oSection.CanShrink ? 0 : oSection.Height));
            }
        }
    }

    /// <summary>Shows the pages of a run report's Document, one under the other.</summary>
    public class Viewer : System.Windows.Forms.ScrollableControl
    {
        private const float m_fDpi = 80F;
        private Document.Document m_oDocument;

        public Viewer()
        {
            AutoScroll = true;
            BackColor = Color.DimGray;
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        }

        public Document.Document Document
        {
            get { return m_oDocument; }
            set
            {
                m_oDocument = value;
                float fWidth = 0, fHeight = 10;
                foreach (Page oPage in value.Pages)
                {
                    fWidth = Math.Max(fWidth, oPage.Width * m_fDpi);
                    fHeight += oPage.Height * m_fDpi + 10;
                }
                AutoScrollMinSize = new Size((int)fWidth + 20, (int)fHeight);
                Invalidate();
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_oDocument == null) return;
            float fY = 10 + AutoScrollPosition.Y;
            foreach (Page oPage in m_oDocument.Pages)
            {
                oPage.Draw(e.Graphics, new PointF(10 + AutoScrollPosition.X, fY), m_fDpi);
                fY += oPage.Height * m_fDpi + 10;
            }
        }
    }
}
