namespace MarketPlace.Model
{
    /// <summary>
    /// The operation texts the order handlers write into AktarilanSiparisler.IslemTipi; the order
    /// log screen picks a record's re-send by them.
    /// </summary>
    public static class IslemTipi
    {
        public const string SIPARIS_SITEYE_AKTARILDI = "SiparisAktar";
        public const string PANEL_SIPARIS_ISLEM_YAPILDI = "DurumAktar-";
        public const string SIPARIS_SITEDE_UPDATE_EDILDI = "sipariþ durum";
        public const string IADE_REQUEST_ONAYLANDI = "IADE";
        public const string SIPARIS_SITEDE_IPTAL_EDILDI = "iptal";
    }
}
