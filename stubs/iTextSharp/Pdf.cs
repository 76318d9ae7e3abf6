// Stand-in for iTextSharp: a document of paragraphs and images that a PdfWriter writes to its stream as a
// plain PDF on A4 pages when the document closes (text in Helvetica with Windows-1254 (Turkish) characters; images
// embedded as JPEG, scaled down to fit the page width).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace iTextSharp.text
{
    public interface IElement
    {
    }

    public class Paragraph : IElement
    {
        public Paragraph(string text)
        {
            Content = text ?? "";
        }

        public string Content { get; }
    }

    public class Image : IElement
    {
        private Image(byte[] jpeg, int width, int height)
        {
            Jpeg = jpeg;
            Width = width;
            Height = height;
        }

        internal byte[] Jpeg { get; }

        internal int Width { get; }

        internal int Height { get; }

        /// <summary>Takes the picture as JPEG, whatever the format asked for, since the PDF embeds it as JPEG.</summary>
        public static Image GetInstance(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return new Image(stream.ToArray(), image.Width, image.Height);
            }
        }
    }

    public class Document
    {
        internal readonly List<IElement> Elements = new List<IElement>();
        internal readonly Dictionary<string, string> Info = new Dictionary<string, string>();
        internal Action<Document> OnClose;
        private bool _open;

        public void Open() => _open = true;

        public bool AddAuthor(string author) => AddInfo("Author", author);

        public bool AddTitle(string title) => AddInfo("Title", title);

        /// <summary>
        /// Elements are accepted whether or not the document is open, and adding after Close does
        /// nothing visible because the PDF was already written. iTextSharp's Document instead
        /// throws a DocumentException when content is added before Open or after Close.
        /// </summary>
        public bool Add(IElement element)
        {
            Elements.Add(element);
            return true;
        }

        public void Close()
        {
            if (!_open) return;
            _open = false;
            OnClose?.Invoke(this);
        }

        private bool AddInfo(string key, string value)
        {
            Info[key] = value;
            return true;
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        private const float PageWidth = 595, PageHeight = 842, Margin = 36, FontSize = 12, Leading = 16;
        private static readonly Encoding Ansi = Encoding.GetEncoding(1254);
        private readonly Stream _stream;
        private readonly List<long> _offsets = new List<long>();

        private PdfWriter(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>Writes the document to the stream, and closes the stream, when the document closes.</summary>
        public static PdfWriter GetInstance(Document document, Stream stream)
        {
            var writer = new PdfWriter(stream);
            document.OnClose = writer.Write;
            return writer;
        }

        private void Write(Document document)
        {
            // Lay out: each paragraph line and each image goes below the previous one, on a new page when full.
            var pages = new List<StringBuilder> { new StringBuilder() };
            var images = new List<Image>();
            float y = PageHeight - Margin;
            foreach (var element in document.Elements)
            {
                if (element is Paragraph paragraph)
                {
                    foreach (var line in Wrap(paragraph.Content))
                    {
                        if (y - Leading < Margin) { pages.Add(new StringBuilder()); y = PageHeight - Margin; }
                        y -= Leading;
                        pages[pages.Count - 1].Append(F("BT /F1 {0} Tf {1} {2} Td (", FontSize, Margin, y)).Append(Escape(line)).Append(") Tj ET\n");
                    }
                }
                else if (element is Image image)
                {
                    float scale = Math.Min(1, (PageWidth - 2 * Margin) / image.Width), w = image.Width * scale, h = image.Height * scale;
                    h = Math.Min(h, PageHeight - 2 * Margin);
                    if (y - h - Leading / 2 < Margin) { pages.Add(new StringBuilder()); y = PageHeight - Margin; }
                    y -= h + Leading / 2;
                    images.Add(image);
                    pages[pages.Count - 1].Append(F("q {0} 0 0 {1} {2} {3} cm /Im{4} Do Q\n", w, h, Margin, y, images.Count));
                }
            }

            // Objects: 1 catalog, 2 page tree, 3 font, 4 info, then the images, then a page and its content each.
            int firstImage = 5, firstPage = firstImage + images.Count;
            Raw("%PDF-1.4\n");
            Object(1, "<< /Type /Catalog /Pages 2 0 R >>");
            var kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append(firstPage + 2 * i).Append(" 0 R ");
            Object(2, F("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids, pages.Count));
            // Windows-1254 is Windows-1252 but for six Turkish letters.
            Object(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /BaseEncoding /WinAnsiEncoding " +
                "/Differences [208 /Gbreve 221 /Idotaccent 222 /Scedilla 240 /gbreve 253 /dotlessi 254 /scedilla] >> >>");
            var info = new StringBuilder("<< ");
            foreach (var entry in document.Info) info.Append('/').Append(entry.Key).Append(" (").Append(Escape(entry.Value ?? "")).Append(") ");
            Object(4, info.Append(">>").ToString());
            var xobjects = new StringBuilder();
            for (int i = 0; i < images.Count; i++)
            {
                var image = images[i];
                Stream(firstImage + i, F("/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", image.Width, image.Height), image.Jpeg);
                xobjects.Append(F("/Im{0} {1} 0 R ", i + 1, firstImage + i));
            }
            for (int i = 0; i < pages.Count; i++)
            {
                Object(firstPage + 2 * i, F("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> /XObject << {2}>> >> /Contents {3} 0 R >>",
                    PageWidth, PageHeight, xobjects, firstPage + 2 * i + 1));
                Stream(firstPage + 2 * i + 1, "", Ansi.GetBytes(pages[i].ToString()));
            }
            long xref = _stream.Position;
            var table = new StringBuilder(F("xref\n0 {0}\n0000000000 65535 f \n", _offsets.Count + 1));
            foreach (long offset in _offsets) table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            Raw(table.Append(F("trailer\n<< /Size {0} /Root 1 0 R /Info 4 0 R >>\nstartxref\n{1}\n%%EOF\n", _offsets.Count + 1, xref)).ToString());
            _stream.Close();
        }

        private static IEnumerable<string> Wrap(string text)
        {
            // Helvetica at 12 pt averages about 6 pt a character; lines are broken at spaces to fit the page.
            int max = (int)((PageWidth - 2 * Margin) / (FontSize / 2));
            foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
            {
                var rest = line;
                while (rest.Length > max)
                {
                    int cut = rest.LastIndexOf(' ', max);
                    if (cut <= 0) cut = max;
                    yield return rest.Substring(0, cut);
                    rest = rest.Substring(cut).TrimStart();
                }
                yield return rest;
            }
        }

        private static string Escape(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        private static string F(string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

        private void Object(int number, string body) => Stream(number, null, null, body);

        private void Stream(int number, string dictionary, byte[] data, string body = null)
        {
            while (_offsets.Count < number) _offsets.Add(0);
            _offsets[number - 1] = _stream.Position;
            if (data == null)
            {
                Raw(F("{0} 0 obj\n{1}\nendobj\n", number, body));
                return;
            }
            Raw(F("{0} 0 obj\n<< {1} /Length {2} >>\nstream\n", number, dictionary, data.Length));
            _stream.Write(data, 0, data.Length);
            Raw("\nendstream\nendobj\n");
        }

        private void Raw(string text)
        {
            var bytes = Ansi.GetBytes(text);
            _stream.Write(bytes, 0, bytes.Length);
        }
    }
}
