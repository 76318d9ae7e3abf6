using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// Whether the settings of a marketplace have been saved (Ayar_Durum table).
    /// </summary>
    public class AyarDurumModel
    {
        public AyarDurum Durum { get; set; } = new AyarDurum();
        public bool OrtakAyarKayitEdildi { get; set; }
        public EntegrasyonTipi PlatformTipi { get; set; }
    }

    /// <summary>
    /// The saved-state flags of AyarDurumModel, stored as JSON.
    /// </summary>
    public class AyarDurum
    {
        public bool AyarKayitEdildi { get; set; }
    }
}
