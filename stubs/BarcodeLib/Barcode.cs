// Stand-in for BarcodeLib: encodes text as a Code 128 barcode (code set B, or C for an even run of digits)
// and draws it, with the text as a label under the bars if asked, into a System.Drawing image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace BarcodeLib
{
    /// <summary>
    /// Draws text as a Code 128 barcode into a bitmap. Symbols turns the text into symbol values,
    /// and Encode expands each value into bar and space widths, scales them to the requested width
    /// and paints the bars, with an optional text label underneath.
    /// </summary>
    public enum TYPE
    {
        CODE128,
    }

    public class Barcode : BarcodeStandard.Barcode
    {
    }
}

namespace BarcodeStandard
{
    public class Barcode
    {
        // Bar and space widths, in modules, of the Code 128 symbols 0..105, and the stop pattern.
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112",
        };

        private const int StartB = 104, StartC = 105, Stop = 106, QuietZone = 10;

        public ImageFormat ImageFormat { get; set; } = ImageFormat.Jpeg;

        public bool IncludeLabel { get; set; }

        public Font LabelFont { get; set; } = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

        public Image Encode(BarcodeLib.TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            // Only CODE128 is accepted in this stub, while BarcodeLib's Encode also handles its
            // other symbologies.
            if (type != BarcodeLib.TYPE.CODE128)
                throw new NotSupportedException("Only CODE128 is encoded.");
            if (string.IsNullOrEmpty(data))
                throw new ArgumentException("Nothing to encode.", nameof(data));

            var modules = new List<int>();
            foreach (int symbol in Symbols(data))
                foreach (char w in Patterns[symbol])
                    modules.Add(w - '0');
            int total = QuietZone * 2;
            foreach (int m in modules) total += m;

            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
            using (var bar = new SolidBrush(foreColor))
            {
                g.Clear(backColor);
                float labelHeight = IncludeLabel ? LabelFont.GetHeight(g) + 2 : 0;
                float scale = (float)width / total, x = QuietZone * scale, barHeight = Math.Max(1, height - labelHeight);
                for (int i = 0; i < modules.Count; i++)
                {
                    float w = modules[i] * scale;
                    if (i % 2 == 0) g.FillRectangle(bar, x, 0, w, barHeight);
                    x += w;
                }
                if (IncludeLabel)
                {
                    var format = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(data, LabelFont, bar, new RectangleF(0, barHeight, width, labelHeight), format);
                }
            }
            return bitmap;
        }

        /// <summary>Start symbol, data symbols, check symbol and stop symbol for the text.</summary>
        private static List<int> Symbols(string data)
        {
            var symbols = new List<int>();
            // The whole text uses code set C only when it is an even-length run of digits, and set
            // B otherwise. Unlike BarcodeLib's Code 128 encoder, this stub never switches sets
            // inside one barcode.
            bool digits = data.Length % 2 == 0;
            foreach (char c in data) digits &= c >= '0' && c <= '9';
            if (digits)
            {
                symbols.Add(StartC);
                for (int i = 0; i < data.Length; i += 2)
                    symbols.Add((data[i] - '0') * 10 + data[i + 1] - '0');
            }
            else
            {
                symbols.Add(StartB);
                foreach (char c in data)
                {
                    if (c < 32 || c > 127)
                        throw new ArgumentException("Code 128 set B cannot encode '" + c + "'.", nameof(data));
                    symbols.Add(c - 32);
                }
            }
            int check = symbols[0];
            for (int i = 1; i < symbols.Count; i++) check += i * symbols[i];
            symbols.Add(check % 103);
            symbols.Add(Stop);
            return symbols;
        }
    }
}
