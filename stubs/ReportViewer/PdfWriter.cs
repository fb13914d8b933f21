// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms) written for this project;
// it is not the real component. This writes lines of text as a plain, uncompressed PDF
// (A4 pages, Helvetica with WinAnsiEncoding), so the text stays searchable in the bytes.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal static class PdfWriter
    {
        private const int PageWidth = 595, PageHeight = 842, Margin = 40;
        private const int FontSize = 9, Leading = 12;
        private const int LinesPerPage = (PageHeight - 2 * Margin) / Leading;
        private const int MaxChars = 95;   // rough fit of 9 pt Helvetica in the printable width

        // Windows-1252 characters 0x80-0x9F; '\0' marks the undefined codes.
        private const string Cp1252High =
            "\u20AC\0\u201A\u0192\u201E\u2026\u2020\u2021\u02C6\u2030\u0160\u2039\u0152\0\u017D\0" +
            "\0\u2018\u2019\u201C\u201D\u2022\u2013\u2014\u02DC\u2122\u0161\u203A\u0153\0\u017E\u0178";

        /// <summary>
        /// Takes only lines of text and lays them out in one fixed font and page size; the real
        /// LocalReport.Render builds its PDF from the report's layout definition, which nothing
        /// here reads.
        /// </summary>
        public static byte[] Write(IEnumerable<string> text)
        {
            List<string> lines = new List<string>();
            foreach (string line in text)
                Wrap(line ?? string.Empty, lines);
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += LinesPerPage)
                pages.Add(lines.GetRange(i, System.Math.Min(LinesPerPage, lines.Count - i)));

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its contents per page.
            List<byte[]> objects = new List<byte[]>();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.Append(4 + 2 * i).Append(" 0 R ");
            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Ascii("<< /Type /Pages /Kids [ " + kids + "] /Count " + pages.Count + " >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + PageWidth + " " + PageHeight +
                    "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>"));
                byte[] content = Content(pages[i]);
                MemoryStream stream = new MemoryStream();
                Put(stream, Ascii("<< /Length " + content.Length + " >>\nstream\n"));
                Put(stream, content);
                Put(stream, Ascii("\nendstream"));
                objects.Add(stream.ToArray());
            }

            MemoryStream pdf = new MemoryStream();
            Put(pdf, Ascii("%PDF-1.4\n%"));
            Put(pdf, new byte[] { 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' });
            List<long> offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                Put(pdf, Ascii((i + 1) + " 0 obj\n"));
                Put(pdf, objects[i]);
                Put(pdf, Ascii("\nendobj\n"));
            }
            long xref = pdf.Position;
            StringBuilder tail = new StringBuilder();
            tail.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                tail.Append(offset.ToString("D10")).Append(" 00000 n \n");
            tail.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\n");
            tail.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
            Put(pdf, Ascii(tail.ToString()));
            return pdf.ToArray();
        }

        private static byte[] Content(List<string> lines)
        {
            MemoryStream s = new MemoryStream();
            Put(s, Ascii("BT\n/F1 " + FontSize + " Tf\n" + Leading + " TL\n" + Margin + " " +
                (PageHeight - Margin - FontSize) + " Td\n"));
            foreach (string line in lines)
            {
                Put(s, Ascii("("));
                Put(s, Escape(line));
                Put(s, Ascii(") Tj T*\n"));
            }
            Put(s, Ascii("ET"));
            return s.ToArray();
        }

        /// <summary>Splits a long line, at a space when there is one.</summary>
        private static void Wrap(string line, List<string> into)
        {
            while (line.Length > MaxChars)
            {
                int cut = line.LastIndexOf(' ', MaxChars);
                if (cut <= 0)
                    cut = MaxChars;
                into.Add(line.Substring(0, cut));
                line = line.Substring(cut).TrimStart(' ');
            }
            into.Add(line);
        }

        /// <summary>Windows-1252 bytes of a PDF string, with ( ) \ escaped; others become '?'.</summary>
        private static byte[] Escape(string text)
        {
            List<byte> bytes = new List<byte>();
            foreach (char c in text)
            {
                if (c == '(' || c == ')' || c == '\\')
                    bytes.Add((byte)'\\');
                int high = Cp1252High.IndexOf(c);
                if (c == '\t')
                    bytes.Add((byte)' ');
                else if ((c >= 0x20 && c < 0x7F) || (c >= 0xA0 && c <= 0xFF))
                    bytes.Add((byte)c);
                else if (c != '\0' && high >= 0)
                    bytes.Add((byte)(0x80 + high));
                else
                    bytes.Add((byte)'?');
            }
            return bytes.ToArray();
        }

        private static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }

        private static void Put(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
