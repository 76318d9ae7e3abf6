/*
 * Holds one sync record: a code, description, platform type and last-update time. The time is also
 * kept as a string that nothing here keeps in step.
 */
using MarketPlace.Model;
using System;

namespace SoldeVan.BL
{
    public class Sync_Table
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public EntegrasyonTipi PlatformTipi { get; set; }
        public DateTime SonGuncellemeTarihi { get; set; }
        public bool IsCalderel { get; set; }
        public int GundeBirGuncelle { get; set; }
        public string SonGuncellemeTarihiStr { get; set; }

    }
}
