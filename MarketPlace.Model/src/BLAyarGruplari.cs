using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// The settings every marketplace group has: licence, active group, stock and commission.
    /// </summary>
    public class PazaryeriAyar
    {
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
    }

    /// <summary>
    /// The RabbitMQ connection of the order queue (RabbitAyar column, JSON).
    /// </summary>
    public class BLRabbitAyar
    {
        public string HostName { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public string VirtualHost { get; set; }
    }

    /// <summary>
    /// The Kafka consumer of the Trendyol GO orders (TYGOKafkaAyar column, JSON).
    /// </summary>
    public class BLKafkaAyar
    {
        public string BootstrapServers { get; set; }
        public string GroupId { get; set; }
        public bool KafkaOrderTransferActive { get; set; }
        public string SaslPassword { get; set; }
        public string SaslUsername { get; set; }
        public string Topic { get; set; }
    }

    /// <summary>
    /// Where alert mails go (MailBilgilendirmeAyar column, JSON).
    /// </summary>
    public class BLMailNotificationSettings
    {
        public string MailAddress { get; set; }
        public bool SendShutdownNotify { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (GetirAyar column of the settings table, JSON).
    /// </summary>
    public class GetirAyar
    {
        public int BarkodTuru { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string FiyatTuru { get; set; }
        public string IndirimliFiyat { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public string MagazaId { get; set; }
        public string MagazaTip { get; set; }
        public int MarketPlaceAktif { get; set; }
        public GetirPaketDurum PaketDurum { get; set; }
        public bool SiparisDurumCalderelAktar { get; set; }
        public bool SiparisOtomatikOnay { get; set; }
        public bool SiteAdetAktar { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (IsBankAyar column of the settings table, JSON).
    /// </summary>
    public class IsBankAyar
    {
        public string AuthCode { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string CompanyCode { get; set; }
        public int EksiStokAdedi { get; set; }
        public string FiyatTuru { get; set; }
        public string IndirimliFiyat { get; set; }
        public string KomisyonDegeri { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MalzemeBuradanAktar { get; set; }
        public int MarketPlaceAktif { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (PazaramaAyar column of the settings table, JSON).
    /// </summary>
    public class PazaramaAyar
    {
        public string BarkodPrefix { get; set; }
        public bool BarkodaGoreAktar { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public int EksiStokAdedi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public bool OtomatikSiparisHazirla { get; set; }
        public string FiyatTuru { get; set; }
        public string IndirimliFiyat { get; set; }
        public int KomisyonTipi { get; set; }
        public string KomisyonDegeri { get; set; }
        public int GrupKoduAlan { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public bool FiyatGuncelle { get; set; }
        public bool StoguMagazadanAktar { get; set; }
        public int StokMagaza { get; set; }
        /// <summary>
        /// The order statuses queried one by one; empty means a single query without a status.
        /// </summary>
        public List<int> OrderStatuses { get; set; } = new List<int>();
    }

    /// <summary>
    /// Settings of one marketplace (BeymenAyar column of the settings table, JSON).
    /// </summary>
    public class BeymenAyar
    {
        public string ApiKey { get; set; }
        public string ApiPassword { get; set; }
        public int BeymenStokKodAktarimTuru { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public bool IadeAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public bool KargoTeslimAktar { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public int ModelKoduAlan { get; set; }
        public string OrderStatus { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public string SatisFiyatTuru { get; set; }
        public bool VadeAktar { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (DordadorAyar column of the settings table, JSON).
    /// </summary>
    public class DordadorAyar
    {
        public string ApiKey { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public bool KampanyaKoduGuncelle { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public string SatisFiyatTuru { get; set; }
        public bool SiparisDurumGuncelle { get; set; }
        public string SiparisDurumlari { get; set; }
        public bool SiparisOtomatikOnayla { get; set; }
        public int UrunKodunuBuradanAktar { get; set; }
        public int VariantGroupCode { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (SkroutzAyar column of the settings table, JSON).
    /// </summary>
    public class SkroutzAyar
    {
        public string LisansKodu { get; set; }
        public string SiparisDurumlari { get; set; }
        public string SkroutzToken { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (EtsyAyar column of the settings table, JSON).
    /// </summary>
    public class EtsyAyar
    {
        public string Dil { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public string SatisFiyatTuru { get; set; }
        public bool UrunBilgileriGuncelleme { get; set; }
        public bool Yetkilendirme { get; set; }
        public string shopId { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (BoynerAyar column of the settings table, JSON).
    /// </summary>
    public class BoynerAyar
    {
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public string OrderStatus { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public int ReturningAddressId { get; set; }
        public string SatisFiyatTuru { get; set; }
        public bool SetClaim { get; set; }
        public int ShipmentAddressId { get; set; }
        public string SupplierId { get; set; }
        /// <summary>
        /// The name (Tanim) of the store currency the prices are converted to.
        /// </summary>
        public string DovizTipi { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (LcwAyar column of the settings table, JSON).
    /// </summary>
    public class LcwAyar : PazaryeriAyar
    {
        public int BarkodTuru { get; set; }
        public int FiyatGuncelle { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public bool KampanyaKoduGuncelle { get; set; }
        public string OrderStatus { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public int ProductMainIdBuradaAktar { get; set; }
        public string SatisFiyatTuru { get; set; }
        public int SiparisOtomatikHazirla { get; set; }
        public int SiparisOtomatikPaketle { get; set; }
        public string SupplierId { get; set; }
        public string UrunAdi { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (IdefixAyar column of the settings table, JSON).
    /// </summary>
    public class IdefixAyar : PazaryeriAyar
    {
        public string ApiKey { get; set; }
        public int BarkodTuru { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string OrderState { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public int ProductMainIdBuradaAktar { get; set; }
        public int ReturningAddressId { get; set; }
        public string SatisFiyatTuru { get; set; }
        public string SatıcıID { get; set; }
        public string SecretKey { get; set; }
        public int ShipmentAddressId { get; set; }
        public int VendorStockCode { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (AmazonDEAyar column of the settings table, JSON).
    /// </summary>
    public class AmazonDEAyar : PazaryeriAyar
    {
        public int BarkodaGoreAktar { get; set; }
        public string Dil { get; set; }
        public bool FiyatGuncelle { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public int MarkaAlani { get; set; }
        public int Mensei { get; set; }
        public string MerchantID { get; set; }
        public string Muafiyet { get; set; }
        public string SatisFiyatTuru { get; set; }
        public int TeslimatSuresi { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (PttAVMAyar column of the settings table, JSON).
    /// </summary>
    public class PttAVMAyar
    {
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public string Password { get; set; }
        public string SatisFiyatTuru { get; set; }
        public int ShopId { get; set; }
        public string UrunKoduBuradanAktar { get; set; }
        public string Username { get; set; }
        public bool VaryasyonAyriUrunAktar { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (EmagAyar column of the settings table, JSON).
    /// </summary>
    public class EmagAyar : PazaryeriAyar
    {
        public bool AutoPackage { get; set; }
        public string Dil { get; set; }
        public int Ean { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public int PartNumber { get; set; }
        public int PartNumberKey { get; set; }
        public string Password { get; set; }
        public string Prefix { get; set; }
        public bool ProductUpdate { get; set; }
        public string SatisFiyatTuru { get; set; }
        public bool StoguMagazadanAktar { get; set; }
        public int StokMagaza { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The AWB (cargo label) settings of eMAG.
        /// </summary>
        public class EmagAyarAwbSetting
        {
            public int CourierAccountId { get; set; }
            public int PickupAccountId { get; set; }
            public bool IsActive { get; set; }
            public string CompanyName { get; set; }
            public string CompanyContact { get; set; }
            public string CompanyPhone { get; set; }
            public string CompanyStreet { get; set; }
            public int? CompanyLocationId { get; set; }
        }

        public EmagAyarAwbSetting AwbSettings { get; set; } = new EmagAyarAwbSetting();
    }

    /// <summary>
    /// Settings of one marketplace (DalrolorAyar column of the settings table, JSON).
    /// </summary>
    public class DalrolorAyar
    {
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string Email { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public string OrderStatus { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public string Password { get; set; }
        public string SatisFiyatTuru { get; set; }
        public int StockCodeArea { get; set; }
    }

    /// <summary>
    /// A buy box price rule of one marketplace (BuyBoxAyar column, JSON list).
    /// </summary>
    public class BuyBoxAyar
    {
        public bool CalderelBuyBox { get; set; }
        public double CalderelMaxDiscountRate { get; set; }
        public int CalderelOrderStatus { get; set; }
        public double DiscountRate { get; set; }
        public bool IsActive { get; set; }
        public string Platform { get; set; }
        public int TriggerDate { get; set; }
    }

    /// <summary>
    /// Settings of one marketplace (TrendyolIhracatMerkeziAyar column of the settings table, JSON).
    /// </summary>
    public class TrendyolIhracatMerkeziAyar
    {
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public int EksiStokAdedi { get; set; }
        public bool EksiStokAdediMarketPlaceGrupdanAktar { get; set; }
        public string IndirimliFiyatTur { get; set; }
        public string KomisyonDegeri { get; set; }
        public bool KomisyonMarketPlaceGrupdanAktar { get; set; }
        public int KomisyonTipi { get; set; }
        public string LisansKodu { get; set; }
        public int MarketPlaceAktif { get; set; }
        public bool OrderStatusUpdate { get; set; }
        public string SatisFiyatTuru { get; set; }
        public int SupplierID { get; set; }
    }

    /// <summary>
    /// The product campaign settings (UrunKampanyaAyar column, JSON).
    /// </summary>
    public class UrunKampanyaAyar
    {
        public DateTime? EndDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// The campaign discount rate of one marketplace (Marketplace is the EntegrasyonTipi number).
        /// </summary>
        public class MarketplaceRate
        {
            public int Marketplace { get; set; }
            public int Rate { get; set; }
        }

        public List<MarketplaceRate> MarketplaceRates { get; set; }
    }

    /// <summary>
    /// The Getir package status numbers chosen for each step of an order.
    /// </summary>
    public class GetirPaketDurum
    {
        public int Accept { get; set; }
        public int Prepare { get; set; }
        public int Handover { get; set; }
        public int Deliver { get; set; }
        public int Cancel { get; set; }
    }
}
