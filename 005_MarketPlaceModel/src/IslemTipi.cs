namespace MarketPlace.Model
{
    /// <summary>
    /// The kind of an order action in the order action log (SiparisHareketLog.IslemTipi).
    /// </summary>
    public enum IslemTipi
    {
        SIPARIS_SITEYE_AKTARILDI = 0,
        PANEL_SIPARIS_ISLEM_YAPILDI = 1,
        SIPARIS_SITEDE_UPDATE_EDILDI = 2,
        IADE_REQUEST_ONAYLANDI = 3,
        SIPARIS_SITEDE_IPTAL_EDILDI = 4,
    }
}
