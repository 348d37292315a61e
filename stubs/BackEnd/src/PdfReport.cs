// A plain tabular PDF (title, headings, rows of five columns) written with PDFsharp, for the report
// stand-in. Fonts come from the machine's TrueType files (DejaVu Sans or the first one found).
using System;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Stubs.BackEnd
{
    public class PdfReport
    {
        private static readonly double[] Columns = { 40, 130, 300, 380, 460 };
        private readonly PdfDocument _document = new PdfDocument();
        private readonly XFont _title;
        private readonly XFont _bold;
        private readonly XFont _normal;
        private XGraphics _graphics;
        private double _y;

        static PdfReport()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FileFontResolver();
            }
        }

        public PdfReport(string title)
        {
            _document.Info.Title = title;
            _title = new XFont("Report", 14, XFontStyleEx.Bold);
            _bold = new XFont("Report", 9, XFontStyleEx.Bold);
            _normal = new XFont("Report", 9, XFontStyleEx.Regular);
            NewPage();
            _graphics.DrawString(title, _title, XBrushes.Black, new XPoint(40, _y));
            _y += 28;
        }

        public void Heading(string text)
        {
            Space(30);
            _y += 8;
            _graphics.DrawString(text, _bold, XBrushes.Black, new XPoint(40, _y));
            _y += 16;
        }

        public void Row(string[] cells, bool bold)
        {
            Space(14);
            for (int i = 0; i < cells.Length && i < Columns.Length; i++)
            {
                _graphics.DrawString(cells[i] ?? string.Empty, bold ? _bold : _normal, XBrushes.Black, new XPoint(Columns[i], _y));
            }
            _y += 14;
        }

        public byte[] Save()
        {
            using (var stream = new MemoryStream())
            {
                _document.Save(stream, false);
                return stream.ToArray();
            }
        }

        private void Space(double needed)
        {
            if (_y + needed > 800)
            {
                NewPage();
            }
        }

        private void NewPage()
        {
            if (_graphics != null)
            {
                _graphics.Dispose();
            }
            _graphics = XGraphics.FromPdfPage(_document.AddPage());
            _y = 50;
        }

        /// <summary>Serves every face from TrueType files on disk: DejaVu Sans (Bold) when present.</summary>
        private sealed class FileFontResolver : IFontResolver
        {
            private static readonly string[] Folders = { "/usr/share/fonts", "/usr/local/share/fonts", @"C:\Windows\Fonts" };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName)
            {
                var files = Folders.Where(Directory.Exists)
                    .SelectMany(f => Directory.GetFiles(f, "*.ttf", SearchOption.AllDirectories))
                    .ToList();
                string wanted = faceName == "bold" ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf";
                string file = files.FirstOrDefault(f => Path.GetFileName(f) == wanted) ?? files.FirstOrDefault();
                if (file == null)
                {
                    throw new FileNotFoundException("No TrueType font found for the PDF report (install fonts-dejavu-core).");
                }
                return File.ReadAllBytes(file);
            }
        }
    }
}
