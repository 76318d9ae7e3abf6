using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Model;
using RabbitMQ.Client;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The store's order queues on the RabbitMQ broker of this machine (127.0.0.1, user guest),
    /// reached through the program's own RabbitMQ settings, with the program's database in a
    /// temporary data folder.
    /// </summary>
    public class OrderQueueTests
    {
        static OrderQueueTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanOrderQueueTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public OrderQueueTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task OrderPublishedOnTheCreateOrderQueueIsTransferredAndRecorded()
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RabbitAyar = new BLRabbitAyar { HostName = "127.0.0.1", UserName = "guest", Password = "guest", VirtualHost = "/" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // The store: a port of this machine where nothing answers, so the order transfer fails.
            Statik.AlanAdi = "127.0.0.1:" + YerelPort.Bos();
            string siparisNo = "HX" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string mesaj = "{\"items\":[{\"id\":\"L1\",\"orderNumber\":\"" + siparisNo + "\",\"quantity\":1,\"merchantSKU\":\"SK-1\",\"sku\":\"HBV1\",\"merchantId\":\"M1\",\"cargoCompany\":\"Aras\",\"orderDate\":\"2026-01-02T03:04:05\","
                + "\"unitPrice\":{\"amount\":10,\"currency\":\"TRY\"},\"invoice\":{\"taxNumber\":\"12345678901\",\"taxOffice\":\"Merkez\",\"address\":{\"address\":\"Adres 1\",\"city\":\"Ankara\",\"district\":\"Cankaya\",\"name\":\"Alici\",\"email\":\"alici@example.com\",\"phoneNumber\":\"5550000000\"}},"
                + "\"shippingAddress\":{\"address\":\"Adres 1\",\"city\":\"Ankara\",\"district\":\"Cankaya\",\"name\":\"Alici\",\"phoneNumber\":\"5550000000\"}}]}";

            // As the main window does at start-up with the saved settings: connect and listen.
            new SiparisKuyrukDinleyici().BindRabbitAyar(Statik.GetAyarlar().RabbitAyar);

            var baglanti = new ConnectionFactory { HostName = "127.0.0.1", UserName = "guest", Password = "guest", VirtualHost = "/" };
            using (IConnection con = baglanti.CreateConnection())
            using (IModel kanal = con.CreateModel())
            {
                try
                {
                    kanal.BasicPublish("", Statik.AlanAdi + "_HepsiCreateOrder", null, Encoding.UTF8.GetBytes(mesaj));

                    var filtre = new DLAktarilanSiparisler { SiparisNo = siparisNo, IslemTipi = "SiparisAktar", PlatformTipi = EntegrasyonTipi.Hepsiexpress };
                    DLAktarilanSiparisler kayit = null;
                    for (int i = 0; i < 150 && kayit == null; i++)
                    {
                        await Task.Delay(100);
                        kayit = DBIslemleri.AktarilanSiparisler.Sec(filtre).SingleOrDefault();
                    }

                    Assert.NotNull(kayit);
                    // The message is kept for a replay from the order log; the store can't be
                    // reached here, so the transfer is recorded as failed.
                    Assert.Equal(mesaj, kayit.RabbitData);
                    Assert.Equal(0, kayit.AktarimDurum);
                }
                finally
                {
                    foreach (string ek in new[] { "_HepsiCreateOrder", "_HepsiStatus", "_WmsDeliver", "_WmsReturn" })
                        kanal.QueueDelete(Statik.AlanAdi + ek);
                }
            }
        }
    }
}
