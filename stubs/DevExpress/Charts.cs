// Stands in for DevExpress XtraCharts and XtraPrinting: a chart drawing its series with System.Drawing, exported to xlsx (ClosedXML) and pdf (PDFsharp).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar = 0, Pie = 5, Line = 11 }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class SideBySideBarSeriesView : ISupportInitialize
    {
        public bool ColorEach { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesLabel
    {
        public string TextPattern { get; set; } = "{V}";
    }

    public class SeriesBase
    {
        public object View { get; set; }
    }

    /// <summary>Points come from DataSource: argument from ArgumentDataMember, value from the first ValueDataMember.</summary>
    public class Series : SeriesBase
    {
        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
            View = viewType == ViewType.Bar ? new SideBySideBarSeriesView() : null;
        }

        public string Name { get; }
        internal ViewType ViewType { get; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public string ColorDataMember { get; set; }
        public string LegendTextPattern { get; set; } = "{A}";
        public SeriesLabel Label { get; } = new SeriesLabel();
        public List<string> ValueDataMembers { get; } = new List<string>();

        internal List<KeyValuePair<string, double>> Points()
        {
            return ListHelper.Rows(DataSource).Select(r => new KeyValuePair<string, double>(
                Convert.ToString(ListHelper.Get(r, ArgumentDataMember)),
                Convert.ToDouble(ListHelper.Get(r, ValueDataMembers.FirstOrDefault()) ?? 0))).ToList();
        }

        /// <summary>Fills {A} (argument), {V} (value) and {VP} (share of the total) with their optional formats.</summary>
        internal static string Format(string pattern, KeyValuePair<string, double> point, double total)
        {
            // Only {A}, {V} and {VP} are replaced in this stub. Any other placeholder stays in the
            // text as written, such as {S} for the series name in DevExpress.
            return Regex.Replace(pattern ?? "", @"\{(A|VP|V)(?::([^}]*))?\}", m =>
            {
                string format = m.Groups[2].Value;
                switch (m.Groups[1].Value)
                {
                    case "A": return point.Key;
                    case "VP": return (total == 0 ? 0 : point.Value / total).ToString(format.Length > 0 ? format : "p0", CultureInfo.CurrentCulture);
                    default: return point.Value.ToString(format.Length > 0 ? format : "G", CultureInfo.CurrentCulture);
                }
            });
        }
    }

    public class ChartBorderOptions
    {
        /// <summary>
        /// In this stub Visibility is only held, and no border is drawn whatever it says.
        /// DevExpress shows or hides the chart's border by it.
        /// </summary>
        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartOptionsPrint
    {
        public PrintSizeMode SizeMode { get; set; }
    }

    /// <summary>Draws its titles and series (pie, bar, line) with a legend.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(255, 192, 0),
            Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(38, 68, 120), Color.FromArgb(158, 72, 14),
            Color.FromArgb(99, 99, 99), Color.FromArgb(153, 115, 0)
        };

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series.CollectionChanged += (s, e) => Invalidate();
            Titles.CollectionChanged += (s, e) => Invalidate();
        }

        public ChartBorderOptions BorderOptions { get; } = new ChartBorderOptions();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        /// <summary>
        /// In this stub the chart's DataSource is only held, and points are read from each series'
        /// own DataSource. DevExpress lets a series without a DataSource take the chart's.
        /// </summary>
        public object DataSource { get; set; }
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
        public ObservableCollection<ChartTitle> Titles { get; } = new ObservableCollection<ChartTitle>();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set
            {
                Series.Clear();
                foreach (var s in value) Series.Add(s);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        internal Bitmap ToBitmap(Size size)
        {
            var bitmap = new Bitmap(Math.Max(size.Width, 200), Math.Max(size.Height, 150));
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Draw(g, new Rectangle(Point.Empty, bitmap.Size));
            }
            return bitmap;
        }

        internal Size ExportSize => Width > 200 && Height > 150 ? Size : new Size(900, 600);

        /// <summary>Writes the points of each series and a picture of the chart to an xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            using (var book = new XLWorkbook())
            using (var picture = new MemoryStream())
            {
                var sheet = book.Worksheets.Add("Chart");
                int row = 1;
                foreach (var title in Titles) sheet.Cell(row++, 1).SetValue(title.Text);
                foreach (var series in Series)
                {
                    sheet.Cell(row, 1).SetValue(series.ArgumentDataMember);
                    sheet.Cell(row++, 2).SetValue(series.ValueDataMembers.FirstOrDefault());
                    foreach (var point in series.Points())
                    {
                        sheet.Cell(row, 1).SetValue(point.Key);
                        sheet.Cell(row++, 2).Value = point.Value;
                    }
                    row++;
                }
                using (var bitmap = ToBitmap(ExportSize)) bitmap.Save(picture, ImageFormat.Png);
                picture.Position = 0;
                sheet.AddPicture(picture).MoveTo(sheet.Cell(1, 4));
                book.SaveAs(filePath);
            }
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var titleFont = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
            {
                int y = bounds.Top + 6;
                foreach (var title in Titles)
                {
                    var size = TextRenderer.MeasureText(title.Text ?? "", titleFont, new Size(bounds.Width, 0), TextFormatFlags.WordBreak);
                    TextRenderer.DrawText(g, title.Text, titleFont, new Rectangle(bounds.Left, y, bounds.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                    y += size.Height + 4;
                }
                bounds = Rectangle.FromLTRB(bounds.Left + 8, y + 4, bounds.Right - 8, bounds.Bottom - 8);
            }
            // Only the first series is drawn in this stub, while DevExpress draws every series in
            // the collection. ExportToXlsx still lists the points of all of them.
            var series = Series.FirstOrDefault();
            if (series == null || bounds.Width < 40 || bounds.Height < 40) return;
            var points = series.Points();
            double total = points.Sum(p => p.Value);
            var arguments = points.Select(p => p.Key).Distinct().ToList();
            bool colorEach = series.ViewType == ViewType.Pie || (series.View as SideBySideBarSeriesView)?.ColorEach == true || series.ColorDataMember != null;
            Color ColorOf(int i) => colorEach ? Palette[arguments.IndexOf(points[i].Key) % Palette.Length] : Palette[0];

            int legendWidth = Math.Min(180, bounds.Width / 3);
            var legend = new Rectangle(bounds.Right - legendWidth, bounds.Top, legendWidth, bounds.Height);
            var plot = new Rectangle(bounds.Left, bounds.Top, bounds.Width - legendWidth - 8, bounds.Height);
            int line = Font.Height + 4;
            for (int i = 0; i < points.Count && colorEach; i++)
            {
                using (var brush = new SolidBrush(ColorOf(i))) g.FillRectangle(brush, legend.Left, legend.Top + i * line + 2, 10, 10);
                TextRenderer.DrawText(g, XtraCharts.Series.Format(series.LegendTextPattern, points[i], total), Font, new Point(legend.Left + 14, legend.Top + i * line), ForeColor);
            }
            if (!colorEach) TextRenderer.DrawText(g, series.Name, Font, new Point(legend.Left + 14, legend.Top), ForeColor);
            if (points.Count == 0) return;

            if (series.ViewType == ViewType.Pie)
            {
                int d = Math.Min(plot.Width, plot.Height) - 2 * line;
                if (d < 20) return;
                var circle = new Rectangle(plot.Left + (plot.Width - d) / 2, plot.Top + (plot.Height - d) / 2, d, d);
                float start = -90;
                for (int i = 0; i < points.Count; i++)
                {
                    float sweep = total == 0 ? 0 : (float)(points[i].Value / total * 360);
                    using (var brush = new SolidBrush(ColorOf(i))) g.FillPie(brush, circle, start, sweep);
                    g.DrawPie(Pens.White, circle, start, sweep);
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    var text = XtraCharts.Series.Format(series.Label.TextPattern, points[i], total);
                    var size = TextRenderer.MeasureText(text, Font);
                    float cx = circle.Left + d / 2f + (float)Math.Cos(middle) * d * 0.35f, cy = circle.Top + d / 2f + (float)Math.Sin(middle) * d * 0.35f;
                    TextRenderer.DrawText(g, text, Font, new Point((int)(cx - size.Width / 2f), (int)(cy - size.Height / 2f)), Color.Black);
                    start += sweep;
                }
                return;
            }

            double max = Math.Max(points.Max(p => p.Value), 0);
            var area = Rectangle.FromLTRB(plot.Left + 8, plot.Top + line, plot.Right, plot.Bottom - line);
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
            float step = (float)area.Width / points.Count;
            PointF? previous = null;
            for (int i = 0; i < points.Count; i++)
            {
                float h = max == 0 ? 0 : (float)(points[i].Value / max * area.Height);
                float x = area.Left + i * step;
                var text = XtraCharts.Series.Format(series.Label.TextPattern, points[i], total);
                if (series.ViewType == ViewType.Line)
                {
                    var point = new PointF(x + step / 2, area.Bottom - h);
                    using (var pen = new Pen(Palette[0], 2)) if (previous != null) g.DrawLine(pen, previous.Value, point);
                    g.FillEllipse(Brushes.Black, point.X - 3, point.Y - 3, 6, 6);
                    previous = point;
                }
                else
                {
                    using (var brush = new SolidBrush(ColorOf(i))) g.FillRectangle(brush, x + step * 0.15f, area.Bottom - h, step * 0.7f, h);
                }
                TextRenderer.DrawText(g, text, Font, new Rectangle((int)x, (int)(area.Bottom - h) - line, (int)step, line), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(g, points[i].Key, Font, new Rectangle((int)x, area.Bottom + 2, (int)step, line), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraPrinting
{
    using DevExpress.XtraCharts;

    public class PrintingSystem : IDisposable
    {
        public void Dispose() { }
    }

    /// <summary>Prints its component (a chart, or any control) to one pdf page as a picture.</summary>
    public class PrintableComponentLink : IDisposable
    {
        Bitmap document;

        /// <summary>
        /// The printing system is ignored in this stub. In DevExpress the link is attached to it
        /// and builds its document through it.
        /// </summary>
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
        }

        public void Dispose()
        {
            document?.Dispose();
            document = null;
        }

        public IComponent Component { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument()
        {
            document?.Dispose();
            if (Component is ChartControl chart)
            {
                document = chart.ToBitmap(chart.ExportSize);
            }
            else if (Component is Control control)
            {
                document = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
                control.DrawToBitmap(document, new Rectangle(Point.Empty, control.Size));
            }
        }

        public void ExportToPdf(string filePath)
        {
            if (document == null) CreateDocument();
            bool stretch = (Component as ChartControl)?.OptionsPrint.SizeMode == PrintSizeMode.Stretch;
            using (var pdf = new PdfDocument())
            using (var picture = new MemoryStream())
            {
                // Mono's deflate leaves PDFsharp's streams without their zlib end: the page is written
                // uncompressed and the picture as a JPEG, which PDFsharp embeds as it is.
                pdf.Options.CompressContentStreams = false;
                var page = pdf.AddPage();
                page.Width = XUnit.FromPoint(Landscape ? 842 : 595);
                page.Height = XUnit.FromPoint(Landscape ? 595 : 842);
                using (var quality = new EncoderParameters(1))
                {
                    quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                    document.Save(picture, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
                }
                picture.Position = 0;
                using (var g = XGraphics.FromPdfPage(page))
                using (var image = XImage.FromStream(picture))
                {
                    double margin = 30, width = page.Width.Point - 2 * margin, height = page.Height.Point - 2 * margin;
                    if (!stretch)
                    {
                        double k = Math.Min(width / document.Width, height / document.Height);
                        width = document.Width * k;
                        height = document.Height * k;
                    }
                    g.DrawImage(image, margin, margin, width, height);
                }
                pdf.Save(filePath);
            }
        }
    }
}
