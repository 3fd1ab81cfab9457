// Stand-in for the commercial report engine that lets this project's code run.
// Writes a rendered report to the caller's stream: text and tabbed text as tab-separated lines,
// HTML and Excel as an HTML table, RTF as fixed-pitch lines, PDF as fixed-pitch pages. The
// stream is flushed and left open.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace Stimulsoft.Report
{
    internal static class ReportExporter
    {
        public static void Export(RenderedReport report, StiExportFormat format, Stream stream, bool dataOnly, bool landscape)
        {
            switch (format)
            {
                case StiExportFormat.Text:
                case StiExportFormat.RtfTabbedText:
                    WriteText(report, stream, Encoding.UTF8, WriteTabbed);
                    break;
                case StiExportFormat.Html:
                    WriteText(report, stream, Encoding.UTF8, (r, w) => WriteHtml(r, w, false));
                    break;
                case StiExportFormat.Excel:
                    WriteText(report, stream, Encoding.UTF8, (r, w) => WriteHtml(r, w, dataOnly));
                    break;
                case StiExportFormat.Rtf:
                case StiExportFormat.RtfWinWord:
                    WriteText(report, stream, new UTF8Encoding(false), WriteRtf);
                    break;
                case StiExportFormat.Pdf:
                    WritePdf(report, stream, landscape);
                    break;
                default:
                    throw new NotSupportedException(format.ToString());
            }
        }

        private static void WriteText(RenderedReport report, Stream stream, Encoding encoding, Action<RenderedReport, TextWriter> write)
        {
            using (StreamWriter writer = new StreamWriter(stream, encoding, 4096, true))
            {
                write(report, writer);
            }
            stream.Flush();
        }

        private static void WriteTabbed(RenderedReport report, TextWriter writer)
        {
            writer.WriteLine(report.Title);
            foreach (string line in report.HeadingLines)
            {
                writer.WriteLine(line);
            }
            writer.WriteLine();
            writer.WriteLine(string.Join("\t", report.Columns));
            foreach (string[] row in report.Rows)
            {
                writer.WriteLine(string.Join("\t", row));
            }
            foreach (string line in report.FooterLines)
            {
                writer.WriteLine(line);
            }
        }

        private static void WriteHtml(RenderedReport report, TextWriter writer, bool dataOnly)
        {
            writer.WriteLine("<html>");
            writer.WriteLine("<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>" + Html(report.Title) + "</title></head>");
            writer.WriteLine("<body>");
            if (!dataOnly)
            {
                writer.WriteLine("<h2>" + Html(report.Title) + "</h2>");
                foreach (string line in report.HeadingLines)
                {
                    writer.WriteLine("<p>" + Html(line) + "</p>");
                }
            }
            writer.WriteLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
            writer.Write("<tr>");
            foreach (string column in report.Columns)
            {
                writer.Write("<th>" + Html(column) + "</th>");
            }
            writer.WriteLine("</tr>");
            foreach (string[] row in report.Rows)
            {
                writer.Write("<tr>");
                foreach (string value in row)
                {
                    writer.Write("<td>" + Html(value) + "</td>");
                }
                writer.WriteLine("</tr>");
            }
            writer.WriteLine("</table>");
            if (!dataOnly)
            {
                foreach (string line in report.FooterLines)
                {
                    writer.WriteLine("<p>" + Html(line) + "</p>");
                }
            }
            writer.WriteLine("</body>");
            writer.WriteLine("</html>");
        }

        private static string Html(string text)
        {
            return WebUtility.HtmlEncode(text);
        }

        private static void WriteRtf(RenderedReport report, TextWriter writer)
        {
            writer.WriteLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fmodern Courier New;}}\f0\fs18");
            List<string> lines = report.GetAlignedLines(true);
            for (int i = 0; i < lines.Count; i++)
            {
                // The first line is the title, in bold.
                writer.WriteLine(i == 0 ? @"{\b\fs24 " + Rtf(lines[i]) + @"}\par" : Rtf(lines[i]) + @"\par");
            }
            writer.WriteLine("}");
        }

        private static string Rtf(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c > 127)
                {
                    sb.Append(@"\u").Append(((int)(short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// A PDF of A4 pages in Courier, one fixed-pitch line a row, the title on each page and
        /// the "Page n Of m" line at the bottom. The font is 8 pt, or smaller where the widest line
        /// needs it to fit the page, so every column reaches the file.
        /// </summary>
        private static void WritePdf(RenderedReport report, Stream stream, bool landscape)
        {
            const double margin = 36;
            double pageWidth = landscape ? 842 : 595;
            double pageHeight = landscape ? 595 : 842;
            List<string> lines = report.GetAlignedLines(true);
            int widest = 1;
            foreach (string line in lines)
            {
                widest = Math.Max(widest, line.Length);
            }
            // A Courier character is 0.6 of the font size wide.
            double fontSize = Math.Min(8, (pageWidth - 2 * margin) / (0.6 * widest));
            double lineHeight = fontSize * 1.25;
            int linesPerPage = (int)((pageHeight - 2 * margin) / lineHeight) - 2;

            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += linesPerPage)
            {
                pages.Add(lines.GetRange(i, Math.Min(linesPerPage, Math.Max(0, lines.Count - i))));
            }

            List<long> offsets = new List<long>();
            MemoryStream pdf = new MemoryStream();
            Action<string> write = text =>
            {
                byte[] bytes = Latin1(text);
                pdf.Write(bytes, 0, bytes.Length);
            };
            Action<int, string> writeObject = (number, body) =>
            {
                while (offsets.Count < number)
                {
                    offsets.Add(0);
                }
                offsets[number - 1] = pdf.Length;
                write(number + " 0 obj\n" + body + "\nendobj\n");
            };

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content for each page.
            write("%PDF-1.4\n");
            string kids = string.Empty;
            for (int p = 0; p < pages.Count; p++)
            {
                kids += (4 + 2 * p) + " 0 R ";
            }
            writeObject(1, "<< /Type /Catalog /Pages 2 0 R >>");
            writeObject(2, "<< /Type /Pages /Kids [" + kids.Trim() + "] /Count " + pages.Count + " >>");
            writeObject(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages.Count; p++)
            {
                StringBuilder content = new StringBuilder();
                content.Append("BT /F1 ").Append(Number(fontSize)).Append(" Tf ").Append(Number(lineHeight)).Append(" TL ");
                content.Append(Number(margin)).Append(' ').Append(Number(pageHeight - margin - fontSize)).Append(" Td\n");
                foreach (string line in pages[p])
                {
                    content.Append('(').Append(PdfText(line)).Append(") '\n");
                }
                content.Append("ET\nBT /F1 ").Append(Number(fontSize)).Append(" Tf ");
                content.Append(Number(margin)).Append(' ').Append(Number(margin / 2)).Append(" Td (");
                content.Append(PdfText((report.PageCaption + " " + (p + 1) + " " + report.OfCaption + " " + pages.Count).Trim()));
                content.Append(") Tj ET\n");

                string stream0 = content.ToString();
                writeObject(4 + 2 * p, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Number(pageWidth) + " " + Number(pageHeight) +
                    "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                writeObject(5 + 2 * p, "<< /Length " + Latin1(stream0).Length + " >>\nstream\n" + stream0 + "endstream");
            }

            long xref = pdf.Length;
            StringBuilder trailer = new StringBuilder();
            trailer.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                trailer.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            trailer.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            write(trailer.ToString());

            pdf.WriteTo(stream);
            stream.Flush();
        }

        private static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Escapes a PDF string. Latin-1 letters are the same codes in WinAnsi; other characters
        /// become '?'.
        /// </summary>
        private static string PdfText(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '(' || c == ')')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c == '\t')
                {
                    sb.Append(' ');
                }
                else
                {
                    sb.Append(c < 256 ? c : '?');
                }
            }
            return sb.ToString();
        }

        private static byte[] Latin1(string text)
        {
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                bytes[i] = text[i] < 256 ? (byte)text[i] : (byte)'?';
            }
            return bytes;
        }
    }
}
