using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Fields shared by what a category worker receives and what it returns.
    /// </summary>
    public class BLOmniKategoriWorker
    {
        public EntegrasyonTipi Tip { set; get; }
        public KategoriWorkerIslemTipi LbTip { set; get; }
        public int LbIndex { set; get; }
        public object OmniKategori { set; get; }
        public object OmniKategoriItem { set; get; }
        public bool DuzenlemeModu { set; get; }
    }

    /// <summary>
    /// Input for a category worker; UstKategori is typed object, so callers cast it.
    /// </summary>
    public class OmniKategoriWorkerParams : BLOmniKategoriWorker
    {
        
        public object UstKategori { set; get; }
        /// <summary>
        /// The dropdowns of the step being loaded and the category chosen before it; the screen
        /// records them with the request.
        /// </summary>
        public System.Windows.Controls.ComboBox CmbOluk { set; get; }
        public System.Windows.Controls.ComboBox CmbTip { set; get; }
        public bool IsFirstDropdown { set; get; }
        public OmniCategoryModel OmniSecilenKategori { set; get; }
    }
    /// <summary>
    /// Worker output; Sonuc and OzellikSonuc are untyped and must be cast by the reader.
    /// </summary>
    public class OmniKategoriWorkerResult : BLOmniKategoriWorker
    {

        public object Sonuc { set; get; }
        public object OzellikSonuc { set; get; }
    }
}
