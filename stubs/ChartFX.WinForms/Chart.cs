// Stand-in for the ChartFX.WinForms chart control. It keeps the data, series, axes, labels, titles
// and custom grid lines as the code sets them, paints the visible series as lines through their
// points (1e108 is hidden), the axis titles, the X labels and a legend, and maps a client point to
// the nearest painted point for HitTest and its MouseClick event.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChartFX.WinForms
{
    public enum DockArea { Top, Bottom, Left, Right }

    public enum AxisFormat { General, Number }

    public enum AxisPosition { Near, Far }

    public delegate void HitTestEventHandler(object sender, HitTestEventArgs e);

    public class HitTestEventArgs : EventArgs
    {
        public HitTestEventArgs(Point oLocation, int nSeries, int nPoint)
        {
            AbsoluteLocation = oLocation;
            Series = nSeries;
            Point = nPoint;
        }

        public Point AbsoluteLocation { get; private set; }
        public int Series { get; private set; }
        public int Point { get; private set; }
    }

    public class TitleDockable
    {
        public string Text { get; set; }
    }

    public class LegendBox
    {
        public DockArea Dock { get; set; }
    }

    public class ToolBar
    {
        public bool Visible { get; set; }
    }

    public class LabelsFormat
    {
        public AxisFormat Format { get; set; }
        public int Decimals { get; set; }
    }

    public class CustomGridLine
    {
        public double Value { get; set; }
        public Color Color { get; set; }
        public int Width { get; set; }
    }

    public class GridLine
    {
        public bool Visible { get; set; }
        public DashStyle Style { get; set; }
        public Color Color { get; set; }
        public int Width { get; set; }
    }

    public class AxisGrids
    {
        private readonly GridLine m_oMajor = new GridLine();

        /// <summary>
        /// The major grid settings are only stored; this stub paints no major grid lines, only
        /// custom ones, whereas ChartFX draws the major grid when it is visible.
        /// </summary>
        public GridLine Major { get { return m_oMajor; } }
    }

    public class Axis
    {
        private readonly TitleDockable m_oTitle = new TitleDockable();
        private readonly LabelsFormat m_oLabelsFormat = new LabelsFormat();
        private readonly List<CustomGridLine> m_aCustomGridLines = new List<CustomGridLine>();
        private readonly AxisGrids m_oGrids = new AxisGrids();

        public Axis()
        {
            ResetScale();
        }

        public TitleDockable Title { get { return m_oTitle; } }
        public LabelsFormat LabelsFormat { get { return m_oLabelsFormat; } }
        public List<CustomGridLine> CustomGridLines { get { return m_aCustomGridLines; } }
        public AxisGrids Grids { get { return m_oGrids; } }
        /// <summary>NaN until set: the scale then follows the data.</summary>
        public double Min { get; set; }
        public double Max { get; set; }
        /// <summary>
        /// Step, LabelAngle and Position are only stored here; ChartFX uses them to space, turn and
        /// place the axis labels.
        /// </summary>
        public double Step { get; set; }
        public int LabelAngle { get; set; }
        public AxisPosition Position { get; set; }

        public void ResetScale()
        {
            Min = double.NaN;
            Max = double.NaN;
        }
    }

    public class AxisY : Axis
    {
    }

    public class AxisX : Axis
    {
        private readonly AxisLabels m_oLabels = new AxisLabels();

        public AxisLabels Labels { get { return m_oLabels; } }
    }

    public class AxisLabels
    {
        private readonly Dictionary<int, string> m_oLabels = new Dictionary<int, string>();

        public string this[int nIndex]
        {
            get { string szLabel; return m_oLabels.TryGetValue(nIndex, out szLabel) ? szLabel : null; }
            set { m_oLabels[nIndex] = value; }
        }
    }

    public class SeriesAttributes
    {
        public SeriesAttributes()
        {
            Visible = true;
        }

        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>The series list; Data.Series sets its length.</summary>
    public class SeriesAttributesCollection : List<SeriesAttributes>
    {
    }

    /// <summary>Values by [series, point]; setting Series or Points keeps what still fits.</summary>
    public class ChartData
    {
        private readonly Chart m_oChart;
        private double[,] m_adbValues = new double[0, 0];

        internal ChartData(Chart oChart)
        {
            m_oChart = oChart;
        }

        internal const double Hidden = 1e108;

        public int Series
        {
            get { return m_adbValues.GetLength(0); }
            set
            {
                Resize(value, Points);
                while (m_oChart.Series.Count < value) m_oChart.Series.Add(new SeriesAttributes());
                if (m_oChart.Series.Count > value) m_oChart.Series.RemoveRange(value, m_oChart.Series.Count - value);
            }
        }

        public int Points
        {
            get { return m_adbValues.GetLength(1); }
            set { Resize(Series, value); }
        }

        public double this[int nSeries, int nPoint]
        {
            get { return m_adbValues[nSeries, nPoint]; }
            set { m_adbValues[nSeries, nPoint] = value; }
        }

        private void Resize(int nSeries, int nPoints)
        {
            double[,] adbValues = new double[nSeries, nPoints];
            for (int s = 0; s < nSeries; s++)
                for (int p = 0; p < nPoints; p++)
                    adbValues[s, p] = s < Series && p < Points ? m_adbValues[s, p] : Hidden;
            m_adbValues = adbValues;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] m_aSeriesColors = { Color.RoyalBlue, Color.DarkOrange, Color.SeaGreen, Color.Crimson, Color.Purple };
        private const int m_nHitRadius = 6;

        private readonly SeriesAttributesCollection m_aSeries = new SeriesAttributesCollection();
        private readonly ChartData m_oData;
        private readonly AxisX m_oAxisX = new AxisX();
        private readonly AxisY m_oAxisY = new AxisY();
        private readonly List<AxisX> m_aAxesX = new List<AxisX>();
        private readonly List<TitleDockable> m_aTitles = new List<TitleDockable>();
        private readonly LegendBox m_oLegendBox = new LegendBox();
        private readonly ToolBar m_oToolBar = new ToolBar();

        public Chart()
        {
            m_oData = new ChartData(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>Raised on a mouse click, with the clicked client point as AbsoluteLocation.</summary>
        public new event HitTestEventHandler MouseClick;

        public ChartData Data { get { return m_oData; } }
        public SeriesAttributesCollection Series { get { return m_aSeries; } }
        public AxisX AxisX { get { return m_oAxisX; } }
        public AxisY AxisY { get { return m_oAxisY; } }
        public List<AxisX> AxesX { get { return m_aAxesX; } }
        public List<TitleDockable> Titles { get { return m_aTitles; } }
        public LegendBox LegendBox { get { return m_oLegendBox; } }
        /// <summary>
        /// ToolBar.Visible is only stored, so no toolbar appears in this stub, whereas ChartFX
        /// shows one when it is true.
        /// </summary>
        public ToolBar ToolBar { get { return m_oToolBar; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Repaints with the data as now set.</summary>
        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        /// <summary>The nearest painted (series, point) within a few pixels, else (-1, -1).</summary>
        public HitTestEventArgs HitTest(int x, int y, bool bAbsolute)
        {
            int nSeries = -1, nPoint = -1;
            double dbBest = m_nHitRadius * m_nHitRadius;
            PlotLayout oLayout = new PlotLayout(this, ClientRectangle);
            for (int s = 0; s < Data.Series; s++)
            {
                if (!IsPainted(s)) continue;
                for (int p = 0; p < Data.Points; p++)
                {
                    PointF oPoint;
                    if (!oLayout.TryGetPoint(s, p, out oPoint)) continue;
                    double dbDistance = (oPoint.X - x) * (oPoint.X - x) + (oPoint.Y - y) * (oPoint.Y - y);
                    if (dbDistance <= dbBest)
                    {
                        dbBest = dbDistance;
                        nSeries = s;
                        nPoint = p;
                    }
                }
            }
            return new HitTestEventArgs(new Point(x, y), nSeries, nPoint);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // In this stub the event always carries series and point -1, -1, unlike ChartFX, whose
            // MouseClick reports the series and point under the mouse; a handler here has to call
            // HitTest with AbsoluteLocation to find them.
            if (MouseClick != null) MouseClick(this, new HitTestEventArgs(e.Location, -1, -1));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PlotLayout oLayout = new PlotLayout(this, ClientRectangle);
            RectangleF oPlot = oLayout.Plot;
            using (Font oFont = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font oBold = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
            {
                float fTop = 4;
                foreach (TitleDockable oTitle in m_aTitles)
                {
                    if (string.IsNullOrEmpty(oTitle.Text)) continue;
                    g.DrawString(oTitle.Text, oBold, Brushes.Black, ClientSize.Width / 2f - g.MeasureString(oTitle.Text, oBold).Width / 2, fTop);
                }
                g.DrawRectangle(Pens.Gray, oPlot.X, oPlot.Y, oPlot.Width, oPlot.Height);

                // Y scale: five labelled ticks in the axis' decimals.
                for (int i = 0; i <= 4; i++)
                {
                    double dbValue = oLayout.Min + (oLayout.Max - oLayout.Min) * i / 4;
                    float fY = oLayout.ToY(dbValue);
                    string szLabel = dbValue.ToString("N" + Math.Max(0, AxisY.LabelsFormat.Decimals));
                    SizeF oSize = g.MeasureString(szLabel, oFont);
                    g.DrawString(szLabel, oFont, Brushes.Black, oPlot.Left - oSize.Width - 2, fY - oSize.Height / 2);
                }
                foreach (CustomGridLine oLine in AxisY.CustomGridLines)
                {
                    float fY = oLayout.ToY(oLine.Value);
                    if (fY < oPlot.Top || fY > oPlot.Bottom) continue;
                    using (Pen oPen = new Pen(oLine.Color, Math.Max(1, oLine.Width)))
                        g.DrawLine(oPen, oPlot.Left, fY, oPlot.Right, fY);
                }

                // X labels under their points, thinned out so they do not overlap.
                int nEvery = Math.Max(1, (int)Math.Ceiling(Data.Points * 28f / Math.Max(1f, oPlot.Width)));
                for (int p = 0; p < Data.Points; p += nEvery)
                {
                    string szLabel = AxisX.Labels[p] ?? (p + 1).ToString();
                    SizeF oSize = g.MeasureString(szLabel, oFont);
                    g.DrawString(szLabel, oFont, Brushes.Black, oLayout.ToX(p) - oSize.Width / 2, oPlot.Bottom + 2);
                }

                if (!string.IsNullOrEmpty(AxisX.Title.Text))
                {
                    SizeF oSize = g.MeasureString(AxisX.Title.Text, oBold);
                    g.DrawString(AxisX.Title.Text, oBold, Brushes.Black, oPlot.Left + oPlot.Width / 2 - oSize.Width / 2, oPlot.Bottom + 18);
                }
                if (!string.IsNullOrEmpty(AxisY.Title.Text))
                {
                    GraphicsState oState = g.Save();
                    g.TranslateTransform(4, oPlot.Top + oPlot.Height / 2);
                    g.RotateTransform(-90);
                    SizeF oSize = g.MeasureString(AxisY.Title.Text, oBold);
                    g.DrawString(AxisY.Title.Text, oBold, Brushes.Black, -oSize.Width / 2, 0);
                    g.Restore(oState);
                }

                // Series, each in its own color, and the legend of their texts.
                float fLegendX = oPlot.Left;
                // The legend is always painted along the bottom edge whatever LegendBox.Dock
                // holds, unlike ChartFX, which docks it on the chosen side.
                float fLegendY = ClientSize.Height - 18;
                for (int s = 0; s < Data.Series; s++)
                {
                    if (!IsPainted(s)) continue;
                    Color oColor = m_aSeriesColors[s % m_aSeriesColors.Length];
                    using (Pen oPen = new Pen(oColor, 2))
                    using (Brush oBrush = new SolidBrush(oColor))
                    {
                        PointF oPrevious = PointF.Empty;
                        bool bHasPrevious = false;
                        for (int p = 0; p < Data.Points; p++)
                        {
                            PointF oPoint;
                            if (!oLayout.TryGetPoint(s, p, out oPoint)) { bHasPrevious = false; continue; }
                            if (bHasPrevious) g.DrawLine(oPen, oPrevious, oPoint);
                            g.FillEllipse(oBrush, oPoint.X - 3, oPoint.Y - 3, 6, 6);
                            oPrevious = oPoint;
                            bHasPrevious = true;
                        }
                        string szText = Series[s].Text ?? ("Series " + (s + 1));
                        g.FillRectangle(oBrush, fLegendX, fLegendY + 4, 12, 8);
                        g.DrawString(szText, oFont, Brushes.Black, fLegendX + 16, fLegendY);
                        fLegendX += 16 + g.MeasureString(szText, oFont).Width + 16;
                    }
                }
            }
        }

        private bool IsPainted(int nSeries)
        {
            return nSeries < Series.Count && Series[nSeries].Visible;
        }

        /// <summary>Where the plot area lies and how values map into it.</summary>
        private class PlotLayout
        {
            private readonly Chart m_oChart;

            public PlotLayout(Chart oChart, Rectangle oClient)
            {
                m_oChart = oChart;
                Plot = new RectangleF(oClient.Left + 70, oClient.Top + 24, Math.Max(1, oClient.Width - 90), Math.Max(1, oClient.Height - 90));
                Min = oChart.AxisY.Min;
                Max = oChart.AxisY.Max;
                if (double.IsNaN(Min) || double.IsNaN(Max))
                {
                    double dbLow = double.MaxValue, dbHigh = double.MinValue;
                    for (int s = 0; s < oChart.Data.Series; s++)
                        for (int p = 0; p < oChart.Data.Points; p++)
                        {
                            double dbValue = oChart.Data[s, p];
                            if (dbValue == ChartData.Hidden) continue;
                            dbLow = Math.Min(dbLow, dbValue);
                            dbHigh = Math.Max(dbHigh, dbValue);
                        }
                    if (dbLow > dbHigh) { dbLow = 0; dbHigh = 1; }
                    if (dbLow == dbHigh) { dbLow -= 1; dbHigh += 1; }
                    if (double.IsNaN(Min)) Min = dbLow;
                    if (double.IsNaN(Max)) Max = dbHigh;
                }
            }

            public RectangleF Plot { get; private set; }
            public double Min { get; private set; }
            public double Max { get; private set; }

            public float ToX(int nPoint)
            {
                return Plot.Left + Plot.Width * (nPoint + 0.5f) / Math.Max(1, m_oChart.Data.Points);
            }

            public float ToY(double dbValue)
            {
                return (float)(Plot.Bottom - Plot.Height * (dbValue - Min) / (Max - Min));
            }

            public bool TryGetPoint(int nSeries, int nPoint, out PointF oPoint)
            {
                double dbValue = m_oChart.Data[nSeries, nPoint];
                oPoint = new PointF(ToX(nPoint), ToY(dbValue));
                return dbValue != ChartData.Hidden && dbValue >= Min && dbValue <= Max;
            }
        }
    }
}
