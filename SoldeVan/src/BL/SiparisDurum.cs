/*
 * Tracks the state of one marketplace order package: int flags, platform status text, cargo
 * tracking, invoice data, dates, and payment and commission amounts. Durum parses PlatformDurum
 * into SiparisDurumlari and yields null when the text matches no member. Reading Fatura_Duzenlendi
 * always throws through DesteklenmeyenPazaryeri.Hata.
 */
using System;

namespace SoldeVan.BL
{
    public class SiparisDurum
    {
        public int Id { get; set; }
        public string PackageNumber { get; set; }
        public string Platform { get; set; }
        /// <summary>
        /// Stored as an int rather than a bool, as are SiparisAktarildi, EntegrasyonKaydedildi,
        /// OdemeYapildi and TeslimEdildi.
        /// </summary>
        public int IptalEdildi { get; set; }
        public int SiparisAktarildi { get; set; }
        public int EntegrasyonKaydedildi { get; set; }
        public string PlatformDurum { get; set; }
        public string KargoTakipNo { get; set; }
        public string KargoTakipNoDurum { get; set; }
        public string FaturaLinkDurum { get; set; }
        public string FaturaLink { get; set; }
        public int CalderelSiparisId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue; VadeTarihi behaves the same
        /// way.
        /// </summary>
        public DateTime KargoTeslimTarihi { get; set; }
        public DateTime VadeTarihi { get; set; }
        public int OdemeYapildi { get; set; }
        public string PazaryeriFaturaNo { get; set; }
        public double PazaryeriKomisyonTutari { get; set; }
        public double PazaryeriOdemeTutari { get; set; }

        public double PazaryeriIadeKomisyonTutari { get; set; }
        public int TeslimEdildi { get; set; }
        /// <summary>The platform status (PlatformDurum) as one of the delivery states, or null.</summary>
        public SiparisDurumlari? Durum => Enum.TryParse(PlatformDurum, out SiparisDurumlari d) ? d : (SiparisDurumlari?)null;
        /// <summary>LC Waikiki's "invoice issued" order status, whose text no file gives.</summary>
        public static Enum Fatura_Duzenlendi => throw DesteklenmeyenPazaryeri.Hata(nameof(Fatura_Duzenlendi));
    }

    /// <summary>
    /// Durum uses case-sensitive Enum.TryParse, so PlatformDurum must match these names exactly,
    /// for example "Teslim". A numeric string such as "1" also parses, to
    /// Teslim_AKSIYON_BEKLENIYOR.
    /// </summary>
    public enum SiparisDurumlari { Gonderildi, Teslim_AKSIYON_BEKLENIYOR, Teslim }
}
