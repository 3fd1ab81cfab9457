// Stand-in for the commercial report engine that lets this project's code run.
// The printout of a rendered report: on each page the title and the lines under it, the column
// names and as many rows as fit, the total line after the last row and "Page n Of m" at the foot.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Stimulsoft.Report
{
    internal sealed class ReportPrintDocument : PrintDocument
    {
        private const float ColumnGap = 8f;

        private readonly RenderedReport report;
        private readonly Font titleFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
        private readonly Font headerFont = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
        private readonly Font textFont = new Font(FontFamily.GenericSansSerif, 8f);
        private int nextRow;
        private int pageNumber;
        private int pageCount;
        private float[] widths;
        private float scale;
        private readonly bool landscape;

        public ReportPrintDocument(RenderedReport report, bool landscape)
        {
            this.report = report;
            DocumentName = report.Title;
            this.landscape = landscape;
            DefaultPageSettings.Landscape = landscape;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
            pageNumber = 0;
            pageCount = 0;
            widths = null;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            // Measured and drawn in points: Mono's printer graphics place text in points whatever
            // the page unit, so text, lines and text boxes meet only there. The margins are in
            // hundredths of an inch. A report wider than the page is drawn smaller as a whole, so
            // that every column is printed whole.
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Point;
            g.ResetTransform();
            if (widths == null)
            {
                widths = MeasureColumns(g, e.MarginBounds.Width * 0.72f);
            }
            g.ScaleTransform(scale, scale);
            float points = 0.72f / scale;
            RectangleF bounds = new RectangleF(e.MarginBounds.X * points, e.MarginBounds.Y * points, e.MarginBounds.Width * points, e.MarginBounds.Height * points);
            // Heights as the text is drawn: on Mono's printer graphics text stands taller than
            // Font.GetHeight tells.
            float lineHeight = g.MeasureString("Ag", textFont).Height;
            float titleHeight = g.MeasureString(report.Title, titleFont).Height;
            float headingHeight = titleHeight + lineHeight * (report.HeadingLines.Count + 2);
            int rowsPerPage = Math.Max(1, (int)((bounds.Height - headingHeight - 2 * lineHeight) / lineHeight));

            if (pageCount == 0)
            {
                int lines = report.Rows.Count + report.FooterLines.Count;
                pageCount = Math.Max(1, (lines + rowsPerPage - 1) / rowsPerPage);
            }

            pageNumber++;
            float y = bounds.Top;
            g.DrawString(report.Title, titleFont, Brushes.Black, bounds.Left, y);
            y += titleHeight;
            foreach (string line in report.HeadingLines)
            {
                g.DrawString(line, textFont, Brushes.Black, bounds.Left, y);
                y += lineHeight;
            }
            y += lineHeight / 2;

            DrawRow(g, report.Columns.ToArray(), headerFont, bounds.Left, y, lineHeight);
            y += lineHeight;
            g.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
            y += lineHeight / 2;

            int printed = 0;
            while (nextRow < report.Rows.Count && printed < rowsPerPage)
            {
                DrawRow(g, report.Rows[nextRow], textFont, bounds.Left, y, lineHeight);
                y += lineHeight;
                nextRow++;
                printed++;
            }

            if (nextRow >= report.Rows.Count && printed + report.FooterLines.Count <= rowsPerPage)
            {
                foreach (string line in report.FooterLines)
                {
                    g.DrawString(line, headerFont, Brushes.Black, bounds.Left, y);
                    y += lineHeight;
                }
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

            string pageText = (report.PageCaption + " " + pageNumber + " " + report.OfCaption + " " + pageCount).Trim();
            SizeF size = g.MeasureString(pageText, textFont);
            g.DrawString(pageText, textFont, Brushes.Black, bounds.Right - size.Width, bounds.Bottom - lineHeight);
        }

        /// <summary>
        /// The pages drawn as images at 100 dots an inch (the unit of page sizes), for a preview
        /// where no printer is installed.
        /// </summary>
        public List<Bitmap> DrawPages()
        {
            // A4 with margins of one inch, in hundredths of an inch: with no printer the page
            // settings have no paper to tell.
            PageSettings settings = DefaultPageSettings;
            Rectangle page = landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
            Rectangle marginBounds = Rectangle.Inflate(page, -100, -100);
            List<Bitmap> images = new List<Bitmap>();

            OnBeginPrint(new PrintEventArgs());
            bool more = true;
            while (more)
            {
                Bitmap image = new Bitmap(page.Width, page.Height);
                image.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, marginBounds, page, settings);
                    OnPrintPage(e);
                    more = e.HasMorePages;
                }
                images.Add(image);
            }
            OnEndPrint(new PrintEventArgs());

            return images;
        }

        /// <summary>
        /// Each column as wide as its widest text, in points; when they do not fit the available
        /// width, scale shrinks the whole drawing alike.
        /// </summary>
        private float[] MeasureColumns(Graphics g, float available)
        {
            int count = report.Columns.Count;
            float[] result = new float[count];
            float total = ColumnGap * count;

            for (int i = 0; i < count; i++)
            {
                result[i] = g.MeasureString(report.Columns[i], headerFont).Width;
                foreach (string[] row in report.Rows)
                {
                    result[i] = Math.Max(result[i], g.MeasureString(row[i], textFont).Width);
                }
                total += result[i];
            }

            scale = Math.Min(1f, available / total);
            return result;
        }

        private void DrawRow(Graphics g, string[] values, Font font, float x, float y, float lineHeight)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                for (int i = 0; i < values.Length && i < widths.Length; i++)
                {
                    g.DrawString(values[i], font, Brushes.Black, new RectangleF(x, y, widths[i], lineHeight), format);
                    x += widths[i] + ColumnGap;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                titleFont.Dispose();
                headerFont.Dispose();
                textFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
