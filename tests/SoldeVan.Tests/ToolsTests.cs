/*
 * Checks the MarketPlace.Tools extension rules with xUnit: reading price text, writing it back,
 * adding commission by type, splitting out VAT, forcing https on image addresses and cleaning
 * order numbers and text. Each test calls the extensions directly on literal values. The only
 * shared state is the thread culture, which the price-writing test sets and then restores.
 */
using System;
using System.Globalization;
using System.Threading;
using MarketPlace.Model;
using MarketPlace.Tools;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The Tools rules the marketplace jobs rest on: price text and commission, VAT, image
    /// addresses and the text clean-up of order numbers.
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void PriceTextIsReadWithADotOrCommaAsDecimalPoint()
        {
            Assert.Equal(12.5, "12.50".ToDouble());
            Assert.Equal(12.5, "12,50".ToDouble());
            // "1.234" reads as 1.234, not 1234, so a dot is never taken as a thousands separator.
            Assert.Equal(1.234, "1.234".ToDouble(), 10);
            Assert.Equal(0, "".ToDouble());
            // Text with both a dot and a comma is rejected with a FormatException rather than
            // guessed at.
            Assert.Throws<FormatException>(() => "1.234,5".ToDouble());
        }

        [Fact]
        public void PriceIsWrittenWithTwoDecimalsAndDotSeparators()
        {
            // The culture is kept and restored in finally so that other tests on this thread are
            // not affected.
            CultureInfo kept = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // With the invariant culture, 1234.5 is written with dots as both the group and
                // decimal separators.
                Assert.Equal("1.234.50", "1234.5".ToPrice());
                Assert.Equal("0.10", "0.1".ToPrice());
                // Text that is not a number gives an empty string instead of throwing.
                Assert.Equal("", "fiyat".ToPrice());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kept;
            }
        }

        /// <summary>
        /// On a price of 200, Yuzde adds 18% (36) to give 236, SabitTutar adds 15, and Yok and Net
        /// leave the price as it is.
        /// </summary>
        [Theory]
        [InlineData(KomisyonTip.Yuzde, 18, 236)]
        [InlineData(KomisyonTip.SabitTutar, 15, 215)]
        [InlineData(KomisyonTip.Yok, 5, 200)]
        [InlineData(KomisyonTip.Net, 40, 200)]
        public void CommissionIsAddedByItsType(KomisyonTip tip, double deger, double beklenen)
        {
            Assert.Equal(beklenen, 200.0.KomisyonHesapla(tip, deger), 6);
        }

        [Fact]
        public void CommissionOfANonPositivePriceIsZero()
        {
            Assert.Equal(0, Extends.KomisyonHesapla(0, KomisyonTip.SabitTutar, 15));
            Assert.Equal(0, Extends.KomisyonHesapla(-10, KomisyonTip.Yuzde, 18));
        }

        [Fact]
        public void CommissionAfterConversionIsTakenOnTheConvertedPrice()
        {
            // 10 units at a rate of 30 is 300, and 10 percent of that is added.
            Assert.Equal(330, 30.0.KomisyonHesaplaTLSonrasi(10, KomisyonTip.Yuzde, 10), 6);
            // The price is converted first (10 × 30 = 300), and then the fixed 15 is added, giving
            // 315.
            Assert.Equal(315, 30.0.KomisyonHesaplaTLSonrasi(10, KomisyonTip.SabitTutar, 15), 6);
        }

        [Fact]
        public void VatIsSplitOutOfAGrossPriceAndAddedToANetOne()
        {
            double net = 0, kdv = 0;
            // A gross price of 118 at 18% splits into a net of 100 and VAT of 18.
            Extends.KDVHesapla(18, 118, ref net, ref kdv);
            Assert.Equal(100, net, 4);
            Assert.Equal(18, kdv, 4);

            Extends.KDVHesapla(0, 50, ref net, ref kdv);
            Assert.Equal(50, net, 6);
            Assert.Equal(0, kdv, 6);

            // This overload returns only the VAT on a net price: 18% of 100.
            Assert.Equal(18, Extends.KDVHesapla(18, 100), 6);
        }

        [Theory]
        [InlineData("http://magaza.test/r/7.jpg", "https://magaza.test/r/7.jpg")]
        [InlineData("https://magaza.test/r/7.jpg", "https://magaza.test/r/7.jpg")]
        [InlineData("http://magaza.test/httpdocs/7.jpg", "https://magaza.test/httpdocs/7.jpg")]
        public void ImageAddressIsSentOverHttps(string adres, string beklenen)
        {
            // Only the scheme changes; "http" inside the path (httpdocs) is left alone.
            Assert.Equal(beklenen, adres.DoHttps());
        }

        [Fact]
        public void OrderNumbersKeepOnlyAsciiLettersAndDigits()
        {
            Assert.Equal("TY123456", "TY-123/45.6".OrderNumberPrefixRemoveChar());
        }

        [Fact]
        public void TextIsCutAndMarkupRemoved()
        {
            Assert.Equal("Mar", "Marka".Left(3));
            Assert.Equal("Marka", "Marka".Left(10));
            Assert.Equal("", ((string)null).Left(3));
            // Tags are stripped, &amp; is decoded, and &nbsp; becomes a plain space.
            Assert.Equal("a & b c", Extends.HtmlElementTemizle("<p>a &amp; b&nbsp;<b>c</b></p>"));
        }
    }
}
