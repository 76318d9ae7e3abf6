using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarketPlace.Model;
using Newtonsoft.Json;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Amazon barcode exemptions: what the exemption screens save is what the Amazon transfer
    /// reads back (local database created by the program's own schema in a temporary folder).
    /// </summary>
    public class AmazonExemptionTests
    {
        static AmazonExemptionTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonExemptionTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public AmazonExemptionTests() => TestAyarlari.Sifirla();

        [Fact]
        public void SavedExemptionsAreReadByTheAmazonHelper()
        {
            Statik.Ayarlar = new BLAyar();
            var muafiyet = new AmazonBarkodMuafiyeti();
            muafiyet.Markalar.Add(new AmazonClasses.ComboboxPairs { _Key = "Marka", _Value = "M" + Guid.NewGuid().ToString("N") });

            // As the barcode exemption screen saves them, twice: the second save replaces the first.
            DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(new AmazonBarkodMuafiyeti()));
            DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyet));

            AmazonBarkodMuafiyeti okunan = new AmazonHelper().GetMuafiyetler();
            Assert.Equal(muafiyet.Markalar.Single()._Value, okunan.Markalar.Single()._Value);
            Assert.Empty(okunan.Turler);
        }
    }
}
