using SiparisUrunDurumlari = MarketPlace.Calderel.CalderelSiparisServis.SiparisUrunDurumlari;
using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.Urun {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UrunServisClient : System.ServiceModel.ClientBase<IUrunServis>, IUrunServis {
        public UrunServisClient() {
        }
        
        public UrunServisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UrunServisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UrunServisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UrunServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Kategori> SelectKategori(string UyeKodu, int kategoriID, string dil) {
            return base.Channel.SelectKategori(UyeKodu, kategoriID, dil);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Kategori>> SelectKategoriAsync(string UyeKodu, int kategoriID, string dil) {
            return base.Channel.SelectKategoriAsync(UyeKodu, kategoriID, dil);
        }
        
        public int SaveKategori(string UyeKodu, Kategori kategori) {
            return base.Channel.SaveKategori(UyeKodu, kategori);
        }
        
        public System.Threading.Tasks.Task<int> SaveKategoriAsync(string UyeKodu, Kategori kategori) {
            return base.Channel.SaveKategoriAsync(UyeKodu, kategori);
        }
        
        public int SaveKategoriParent(string UyeKodu, int KategoriID, int ParentID) {
            return base.Channel.SaveKategoriParent(UyeKodu, KategoriID, ParentID);
        }
        
        public System.Threading.Tasks.Task<int> SaveKategoriParentAsync(string UyeKodu, int KategoriID, int ParentID) {
            return base.Channel.SaveKategoriParentAsync(UyeKodu, KategoriID, ParentID);
        }
        
        public WebServisResponse DeleteKategori(string UyeKodu, int KategoriID) {
            return base.Channel.DeleteKategori(UyeKodu, KategoriID);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> DeleteKategoriAsync(string UyeKodu, int KategoriID) {
            return base.Channel.DeleteKategoriAsync(UyeKodu, KategoriID);
        }
        
        public WebServisResponse UpdateKategoriDil(string UyeKodu, UpdateKategoriDilRequest request) {
            return base.Channel.UpdateKategoriDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateKategoriDilAsync(string UyeKodu, UpdateKategoriDilRequest request) {
            return base.Channel.UpdateKategoriDilAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<Marka> SelectMarka(string UyeKodu, int markaID, int kategoriID) {
            return base.Channel.SelectMarka(UyeKodu, markaID, kategoriID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Marka>> SelectMarkaAsync(string UyeKodu, int markaID, int kategoriID) {
            return base.Channel.SelectMarkaAsync(UyeKodu, markaID, kategoriID);
        }
        
        public int SaveMarka(string UyeKodu, Marka marka) {
            return base.Channel.SaveMarka(UyeKodu, marka);
        }
        
        public System.Threading.Tasks.Task<int> SaveMarkaAsync(string UyeKodu, Marka marka) {
            return base.Channel.SaveMarkaAsync(UyeKodu, marka);
        }
        
        public WebServisResponse DeleteMarka(string UyeKodu, int MarkaID) {
            return base.Channel.DeleteMarka(UyeKodu, MarkaID);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> DeleteMarkaAsync(string UyeKodu, int MarkaID) {
            return base.Channel.DeleteMarkaAsync(UyeKodu, MarkaID);
        }
        
        public System.Collections.Generic.List<Tedarikci> SelectTedarikci(string UyeKodu, int tedarikciID, int kategoriID) {
            return base.Channel.SelectTedarikci(UyeKodu, tedarikciID, kategoriID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Tedarikci>> SelectTedarikciAsync(string UyeKodu, int tedarikciID, int kategoriID) {
            return base.Channel.SelectTedarikciAsync(UyeKodu, tedarikciID, kategoriID);
        }
        
        public int SaveTedarikci(string UyeKodu, Tedarikci tedarikci) {
            return base.Channel.SaveTedarikci(UyeKodu, tedarikci);
        }
        
        public System.Threading.Tasks.Task<int> SaveTedarikciAsync(string UyeKodu, Tedarikci tedarikci) {
            return base.Channel.SaveTedarikciAsync(UyeKodu, tedarikci);
        }
        
        public WebServisResponse DeleteTedarikci(string UyeKodu, int TedarikciID) {
            return base.Channel.DeleteTedarikci(UyeKodu, TedarikciID);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> DeleteTedarikciAsync(string UyeKodu, int TedarikciID) {
            return base.Channel.DeleteTedarikciAsync(UyeKodu, TedarikciID);
        }
        
        public System.Collections.Generic.List<Etiket> SelectEtiket(string UyeKodu, int etiketID) {
            return base.Channel.SelectEtiket(UyeKodu, etiketID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Etiket>> SelectEtiketAsync(string UyeKodu, int etiketID) {
            return base.Channel.SelectEtiketAsync(UyeKodu, etiketID);
        }
        
        public int SaveEtiket(string UyeKodu, Etiket etiket) {
            return base.Channel.SaveEtiket(UyeKodu, etiket);
        }
        
        public System.Threading.Tasks.Task<int> SaveEtiketAsync(string UyeKodu, Etiket etiket) {
            return base.Channel.SaveEtiketAsync(UyeKodu, etiket);
        }
        
        public System.Collections.Generic.List<ParaBirimi> SelectParaBirimi(string UyeKodu, int ParaBirimiID) {
            return base.Channel.SelectParaBirimi(UyeKodu, ParaBirimiID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ParaBirimi>> SelectParaBirimiAsync(string UyeKodu, int ParaBirimiID) {
            return base.Channel.SelectParaBirimiAsync(UyeKodu, ParaBirimiID);
        }
        
        public int SaveParaBirimi(string UyeKodu, ParaBirimi parabirimi) {
            return base.Channel.SaveParaBirimi(UyeKodu, parabirimi);
        }
        
        public System.Threading.Tasks.Task<int> SaveParaBirimiAsync(string UyeKodu, ParaBirimi parabirimi) {
            return base.Channel.SaveParaBirimiAsync(UyeKodu, parabirimi);
        }
        
        public System.Collections.Generic.List<TeknikDetayGrup> SelectTeknikDetayGrup(string UyeKodu, int teknikDetayGrupId, string dil, int kategoriId) {
            return base.Channel.SelectTeknikDetayGrup(UyeKodu, teknikDetayGrupId, dil, kategoriId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TeknikDetayGrup>> SelectTeknikDetayGrupAsync(string UyeKodu, int teknikDetayGrupId, string dil, int kategoriId) {
            return base.Channel.SelectTeknikDetayGrupAsync(UyeKodu, teknikDetayGrupId, dil, kategoriId);
        }
        
        public int SaveTeknikDetayGrup(string UyeKodu, TeknikDetayGrup m) {
            return base.Channel.SaveTeknikDetayGrup(UyeKodu, m);
        }
        
        public System.Threading.Tasks.Task<int> SaveTeknikDetayGrupAsync(string UyeKodu, TeknikDetayGrup m) {
            return base.Channel.SaveTeknikDetayGrupAsync(UyeKodu, m);
        }
        
        public WebServisResponse UpdateTeknikDetayGrupDil(string UyeKodu, UpdateTeknikDetayGrupDilRequest request) {
            return base.Channel.UpdateTeknikDetayGrupDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateTeknikDetayGrupDilAsync(string UyeKodu, UpdateTeknikDetayGrupDilRequest request) {
            return base.Channel.UpdateTeknikDetayGrupDilAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<TeknikDetayOzellik> SelectTeknikDetayOzellik(string UyeKodu, int teknikDetayOzellikId, string dil, int kategoriId, int grupId) {
            return base.Channel.SelectTeknikDetayOzellik(UyeKodu, teknikDetayOzellikId, dil, kategoriId, grupId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TeknikDetayOzellik>> SelectTeknikDetayOzellikAsync(string UyeKodu, int teknikDetayOzellikId, string dil, int kategoriId, int grupId) {
            return base.Channel.SelectTeknikDetayOzellikAsync(UyeKodu, teknikDetayOzellikId, dil, kategoriId, grupId);
        }
        
        public int SaveTeknikDetayOzellik(string UyeKodu, TeknikDetayOzellik m) {
            return base.Channel.SaveTeknikDetayOzellik(UyeKodu, m);
        }
        
        public System.Threading.Tasks.Task<int> SaveTeknikDetayOzellikAsync(string UyeKodu, TeknikDetayOzellik m) {
            return base.Channel.SaveTeknikDetayOzellikAsync(UyeKodu, m);
        }
        
        public WebServisResponse UpdateTeknikDetayOzellikDil(string UyeKodu, UpdateTeknikDetayOzellikDilRequest request) {
            return base.Channel.UpdateTeknikDetayOzellikDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateTeknikDetayOzellikDilAsync(string UyeKodu, UpdateTeknikDetayOzellikDilRequest request) {
            return base.Channel.UpdateTeknikDetayOzellikDilAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<TeknikDetayDeger> SelectTeknikDetayDeger(string UyeKodu, int teknikDetayDegerId, string dil, int kategoriId) {
            return base.Channel.SelectTeknikDetayDeger(UyeKodu, teknikDetayDegerId, dil, kategoriId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TeknikDetayDeger>> SelectTeknikDetayDegerAsync(string UyeKodu, int teknikDetayDegerId, string dil, int kategoriId) {
            return base.Channel.SelectTeknikDetayDegerAsync(UyeKodu, teknikDetayDegerId, dil, kategoriId);
        }
        
        public int SaveTeknikDetayDeger(string UyeKodu, TeknikDetayDeger m) {
            return base.Channel.SaveTeknikDetayDeger(UyeKodu, m);
        }
        
        public System.Threading.Tasks.Task<int> SaveTeknikDetayDegerAsync(string UyeKodu, TeknikDetayDeger m) {
            return base.Channel.SaveTeknikDetayDegerAsync(UyeKodu, m);
        }
        
        public WebServisResponse UpdateTeknikDetayDegerDil(string UyeKodu, UpdateTeknikDetayDegerDilRequest request) {
            return base.Channel.UpdateTeknikDetayDegerDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateTeknikDetayDegerDilAsync(string UyeKodu, UpdateTeknikDetayDegerDilRequest request) {
            return base.Channel.UpdateTeknikDetayDegerDilAsync(UyeKodu, request);
        }
        
        public SaveResponse SaveAsortiGrup(string UyeKodu, AsortiGrup m) {
            return base.Channel.SaveAsortiGrup(UyeKodu, m);
        }
        
        public System.Threading.Tasks.Task<SaveResponse> SaveAsortiGrupAsync(string UyeKodu, AsortiGrup m) {
            return base.Channel.SaveAsortiGrupAsync(UyeKodu, m);
        }
        
        public System.Collections.Generic.List<AsortiGrup> SelectAsortiGrup(string UyeKodu, int asortiGrupId) {
            return base.Channel.SelectAsortiGrup(UyeKodu, asortiGrupId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<AsortiGrup>> SelectAsortiGrupAsync(string UyeKodu, int asortiGrupId) {
            return base.Channel.SelectAsortiGrupAsync(UyeKodu, asortiGrupId);
        }
        
        public SaveResponse SaveAsortiMiktar(string UyeKodu, AsortiMiktar m) {
            return base.Channel.SaveAsortiMiktar(UyeKodu, m);
        }
        
        public System.Threading.Tasks.Task<SaveResponse> SaveAsortiMiktarAsync(string UyeKodu, AsortiMiktar m) {
            return base.Channel.SaveAsortiMiktarAsync(UyeKodu, m);
        }
        
        public System.Collections.Generic.List<AsortiMiktar> SelectAsortiMiktar(string UyeKodu, int asortiMiktarId) {
            return base.Channel.SelectAsortiMiktar(UyeKodu, asortiMiktarId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<AsortiMiktar>> SelectAsortiMiktarAsync(string UyeKodu, int asortiMiktarId) {
            return base.Channel.SelectAsortiMiktarAsync(UyeKodu, asortiMiktarId);
        }
        
        public System.Collections.Generic.List<EkSecenekGrup> SelectEkSecenekGrup(string UyeKodu, string dil, int kategoriId) {
            return base.Channel.SelectEkSecenekGrup(UyeKodu, dil, kategoriId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<EkSecenekGrup>> SelectEkSecenekGrupAsync(string UyeKodu, string dil, int kategoriId) {
            return base.Channel.SelectEkSecenekGrupAsync(UyeKodu, dil, kategoriId);
        }
        
        public WebServisResponse UpdateEkSecenekGrupDil(string UyeKodu, UpdateEkSecenekGrupDilRequest request) {
            return base.Channel.UpdateEkSecenekGrupDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateEkSecenekGrupDilAsync(string UyeKodu, UpdateEkSecenekGrupDilRequest request) {
            return base.Channel.UpdateEkSecenekGrupDilAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<EkSecenekDeger> SelectEkSecenekDeger(string UyeKodu, int ekSecenekGrupId, string dil, int kategoriId) {
            return base.Channel.SelectEkSecenekDeger(UyeKodu, ekSecenekGrupId, dil, kategoriId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<EkSecenekDeger>> SelectEkSecenekDegerAsync(string UyeKodu, int ekSecenekGrupId, string dil, int kategoriId) {
            return base.Channel.SelectEkSecenekDegerAsync(UyeKodu, ekSecenekGrupId, dil, kategoriId);
        }
        
        public WebServisResponse UpdateEkSecenekDegerDil(string UyeKodu, UpdateEkSecenekDegerDilRequest request) {
            return base.Channel.UpdateEkSecenekDegerDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateEkSecenekDegerDilAsync(string UyeKodu, UpdateEkSecenekDegerDilRequest request) {
            return base.Channel.UpdateEkSecenekDegerDilAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<UrunKarti> SelectUrun(string UyeKodu, UrunFiltre f, UrunSayfalama s) {
            return base.Channel.SelectUrun(UyeKodu, f, s);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunKarti>> SelectUrunAsync(string UyeKodu, UrunFiltre f, UrunSayfalama s) {
            return base.Channel.SelectUrunAsync(UyeKodu, f, s);
        }
        
        public int SelectUrunCount(string UyeKodu, UrunFiltre f) {
            return base.Channel.SelectUrunCount(UyeKodu, f);
        }
        
        public System.Threading.Tasks.Task<int> SelectUrunCountAsync(string UyeKodu, UrunFiltre f) {
            return base.Channel.SelectUrunCountAsync(UyeKodu, f);
        }
        
        public System.Collections.Generic.List<Varyasyon> SelectVaryasyon(string UyeKodu, VaryasyonFiltre f, UrunSayfalama s, SelectVaryasyonAyar varyasyonAyar) {
            return base.Channel.SelectVaryasyon(UyeKodu, f, s, varyasyonAyar);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Varyasyon>> SelectVaryasyonAsync(string UyeKodu, VaryasyonFiltre f, UrunSayfalama s, SelectVaryasyonAyar varyasyonAyar) {
            return base.Channel.SelectVaryasyonAsync(UyeKodu, f, s, varyasyonAyar);
        }
        
        public int SelectVaryasyonCount(string UyeKodu, VaryasyonFiltre f) {
            return base.Channel.SelectVaryasyonCount(UyeKodu, f);
        }
        
        public System.Threading.Tasks.Task<int> SelectVaryasyonCountAsync(string UyeKodu, VaryasyonFiltre f) {
            return base.Channel.SelectVaryasyonCountAsync(UyeKodu, f);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveUrunResponse IUrunServis.SaveUrun(SaveUrunRequest request) {
            return base.Channel.SaveUrun(request);
        }
        
        public int SaveUrun(string UyeKodu, ref System.Collections.Generic.List<UrunKarti> urunKartlari, UrunKartiAyar ukAyar, VaryasyonAyar vAyar) {
            SaveUrunRequest inValue = new SaveUrunRequest();
            inValue.UyeKodu = UyeKodu;
            inValue.urunKartlari = urunKartlari;
            inValue.ukAyar = ukAyar;
            inValue.vAyar = vAyar;
            SaveUrunResponse retVal = ((IUrunServis)(this)).SaveUrun(inValue);
            urunKartlari = retVal.urunKartlari;
            return retVal.SaveUrunResult;
        }
        
        public System.Threading.Tasks.Task<SaveUrunResponse> SaveUrunAsync(SaveUrunRequest request) {
            return base.Channel.SaveUrunAsync(request);
        }
        
        public int SaveVaryasyon(string UyeKodu, System.Collections.Generic.List<Varyasyon> varyasyonlar, VaryasyonAyar ayar) {
            return base.Channel.SaveVaryasyon(UyeKodu, varyasyonlar, ayar);
        }
        
        public System.Threading.Tasks.Task<int> SaveVaryasyonAsync(string UyeKodu, System.Collections.Generic.List<Varyasyon> varyasyonlar, VaryasyonAyar ayar) {
            return base.Channel.SaveVaryasyonAsync(UyeKodu, varyasyonlar, ayar);
        }
        
        public WebServisResponse UpdateUrunDil(string UyeKodu, UpdateUrunDilRequest request) {
            return base.Channel.UpdateUrunDil(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UpdateUrunDilAsync(string UyeKodu, UpdateUrunDilRequest request) {
            return base.Channel.UpdateUrunDilAsync(UyeKodu, request);
        }
        
        public int StokAdediGuncelle(string UyeKodu, System.Collections.Generic.List<Varyasyon> urunler) {
            return base.Channel.StokAdediGuncelle(UyeKodu, urunler);
        }
        
        public System.Threading.Tasks.Task<int> StokAdediGuncelleAsync(string UyeKodu, System.Collections.Generic.List<Varyasyon> urunler) {
            return base.Channel.StokAdediGuncelleAsync(UyeKodu, urunler);
        }
        
        public int VaryasyonGuncelle(string UyeKodu, Varyasyon urun, VaryasyonAyar ayar) {
            return base.Channel.VaryasyonGuncelle(UyeKodu, urun, ayar);
        }
        
        public System.Threading.Tasks.Task<int> VaryasyonGuncelleAsync(string UyeKodu, Varyasyon urun, VaryasyonAyar ayar) {
            return base.Channel.VaryasyonGuncelleAsync(UyeKodu, urun, ayar);
        }
        
        public void OptimizeUrun(string UyeKodu) {
            base.Channel.OptimizeUrun(UyeKodu);
        }
        
        public System.Threading.Tasks.Task OptimizeUrunAsync(string UyeKodu) {
            return base.Channel.OptimizeUrunAsync(UyeKodu);
        }
        
        public void SaveResim(string UyeKodu, System.Collections.Generic.List<UrunKarti> kartlar, string alanAdi, string userAgent) {
            base.Channel.SaveResim(UyeKodu, kartlar, alanAdi, userAgent);
        }
        
        public System.Threading.Tasks.Task SaveResimAsync(string UyeKodu, System.Collections.Generic.List<UrunKarti> kartlar, string alanAdi, string userAgent) {
            return base.Channel.SaveResimAsync(UyeKodu, kartlar, alanAdi, userAgent);
        }
        
        public SaveResponse SaveUrunVideo(string UyeKodu, SaveUrunKartiVideoRequest request) {
            return base.Channel.SaveUrunVideo(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveResponse> SaveUrunVideoAsync(string UyeKodu, SaveUrunKartiVideoRequest request) {
            return base.Channel.SaveUrunVideoAsync(UyeKodu, request);
        }
        
        public UrunResimYukleResponse UrunResimYukle(string UyeKodu, UrunResimYukleRequest request) {
            return base.Channel.UrunResimYukle(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UrunResimYukleResponse> UrunResimYukleAsync(string UyeKodu, UrunResimYukleRequest request) {
            return base.Channel.UrunResimYukleAsync(UyeKodu, request);
        }
        
        public UpdateAksesuarResimResponse UpdateAksesuarResim(string UyeKodu, UpdateAksesuarResimRequest request) {
            return base.Channel.UpdateAksesuarResim(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UpdateAksesuarResimResponse> UpdateAksesuarResimAsync(string UyeKodu, UpdateAksesuarResimRequest request) {
            return base.Channel.UpdateAksesuarResimAsync(UyeKodu, request);
        }
        
        public DeleteAksesuarResimResponse DeleteAksesuarResim(string UyeKodu, DeleteAksesuarResimRequest request) {
            return base.Channel.DeleteAksesuarResim(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<DeleteAksesuarResimResponse> DeleteAksesuarResimAsync(string UyeKodu, DeleteAksesuarResimRequest request) {
            return base.Channel.DeleteAksesuarResimAsync(UyeKodu, request);
        }
        
        public SelectMagazaStokResponse SelectMagazaStok(string UyeKodu, SelectMagazaStokRequest request) {
            return base.Channel.SelectMagazaStok(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SelectMagazaStokResponse> SelectMagazaStokAsync(string UyeKodu, SelectMagazaStokRequest request) {
            return base.Channel.SelectMagazaStokAsync(UyeKodu, request);
        }
        
        public SaveMagazaStokResponse SaveMagazaStok(string UyeKodu, SaveMagazaStokRequest request) {
            return base.Channel.SaveMagazaStok(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveMagazaStokResponse> SaveMagazaStokAsync(string UyeKodu, SaveMagazaStokRequest request) {
            return base.Channel.SaveMagazaStokAsync(UyeKodu, request);
        }
        
        public UpdateMagazaSiparisAdimindaGosterResponse UpdateMagazaSiparisAdimindaGoster(string UyeKodu, UpdateMagazaSiparisAdimindaGosterRequest request) {
            return base.Channel.UpdateMagazaSiparisAdimindaGoster(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UpdateMagazaSiparisAdimindaGosterResponse> UpdateMagazaSiparisAdimindaGosterAsync(string UyeKodu, UpdateMagazaSiparisAdimindaGosterRequest request) {
            return base.Channel.UpdateMagazaSiparisAdimindaGosterAsync(UyeKodu, request);
        }
        
        public UpdateUrlResponse UpdateUrl(string UyeKodu, UpdateUrlRequest request) {
            return base.Channel.UpdateUrl(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UpdateUrlResponse> UpdateUrlAsync(string UyeKodu, UpdateUrlRequest request) {
            return base.Channel.UpdateUrlAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<UrunOdemeSecenek> SelectUrunOdemeSecenek(string UyeKodu, int varyasyonId) {
            return base.Channel.SelectUrunOdemeSecenek(UyeKodu, varyasyonId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunOdemeSecenek>> SelectUrunOdemeSecenekAsync(string UyeKodu, int varyasyonId) {
            return base.Channel.SelectUrunOdemeSecenekAsync(UyeKodu, varyasyonId);
        }
        
        public System.Collections.Generic.List<UrunYorum> SelectUrunYorum(string UyeKodu, int urunKartId) {
            return base.Channel.SelectUrunYorum(UyeKodu, urunKartId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunYorum>> SelectUrunYorumAsync(string UyeKodu, int urunKartId) {
            return base.Channel.SelectUrunYorumAsync(UyeKodu, urunKartId);
        }
        
        public System.Collections.Generic.List<UrunOdemeSecenekBanka> GetTaksitSecenekleri(string UyeKodu, double Tutar, int MaximumTaksitSayisi, string DovizKodu) {
            return base.Channel.GetTaksitSecenekleri(UyeKodu, Tutar, MaximumTaksitSayisi, DovizKodu);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunOdemeSecenekBanka>> GetTaksitSecenekleriAsync(string UyeKodu, double Tutar, int MaximumTaksitSayisi, string DovizKodu) {
            return base.Channel.GetTaksitSecenekleriAsync(UyeKodu, Tutar, MaximumTaksitSayisi, DovizKodu);
        }
        
        public System.Collections.Generic.List<SiparisUrunDurumlari> GetProductStatus(string UyeKodu) {
            return base.Channel.GetProductStatus(UyeKodu);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SiparisUrunDurumlari>> GetProductStatusAsync(string UyeKodu) {
            return base.Channel.GetProductStatusAsync(UyeKodu);
        }
        
        public System.Collections.Generic.List<UrunKategori> SelectUrunKategori(string UyeKodu, int KategoriID, int UrunKartiID) {
            return base.Channel.SelectUrunKategori(UyeKodu, KategoriID, UrunKartiID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunKategori>> SelectUrunKategoriAsync(string UyeKodu, int KategoriID, int UrunKartiID) {
            return base.Channel.SelectUrunKategoriAsync(UyeKodu, KategoriID, UrunKartiID);
        }
        
        public void SaveUrunKategori(string UyeKodu, System.Collections.Generic.List<UrunKategori> list) {
            base.Channel.SaveUrunKategori(UyeKodu, list);
        }
        
        public System.Threading.Tasks.Task SaveUrunKategoriAsync(string UyeKodu, System.Collections.Generic.List<UrunKategori> list) {
            return base.Channel.SaveUrunKategoriAsync(UyeKodu, list);
        }
        
        public void DeleteUrunKategori(string UyeKodu, System.Collections.Generic.List<UrunKategori> list) {
            base.Channel.DeleteUrunKategori(UyeKodu, list);
        }
        
        public System.Threading.Tasks.Task DeleteUrunKategoriAsync(string UyeKodu, System.Collections.Generic.List<UrunKategori> list) {
            return base.Channel.DeleteUrunKategoriAsync(UyeKodu, list);
        }
        
        public System.Collections.Generic.List<UrunEtiket> SelectUrunEtiket(string UyeKodu, int EtiketID, int UrunKartiID) {
            return base.Channel.SelectUrunEtiket(UyeKodu, EtiketID, UrunKartiID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<UrunEtiket>> SelectUrunEtiketAsync(string UyeKodu, int EtiketID, int UrunKartiID) {
            return base.Channel.SelectUrunEtiketAsync(UyeKodu, EtiketID, UrunKartiID);
        }
        
        public void SaveUrunEtiket(string UyeKodu, System.Collections.Generic.List<UrunEtiket> list) {
            base.Channel.SaveUrunEtiket(UyeKodu, list);
        }
        
        public System.Threading.Tasks.Task SaveUrunEtiketAsync(string UyeKodu, System.Collections.Generic.List<UrunEtiket> list) {
            return base.Channel.SaveUrunEtiketAsync(UyeKodu, list);
        }
        
        public void DeleteUrunEtiket(string UyeKodu, System.Collections.Generic.List<UrunEtiket> list) {
            base.Channel.DeleteUrunEtiket(UyeKodu, list);
        }
        
        public System.Threading.Tasks.Task DeleteUrunEtiketAsync(string UyeKodu, System.Collections.Generic.List<UrunEtiket> list) {
            return base.Channel.DeleteUrunEtiketAsync(UyeKodu, list);
        }
        
        public System.Collections.Generic.List<IlgiliUrun> SelectIlgiliUrun(string UyeKodu, int UrunKartiID, int IlgiliUrunKartiID) {
            return base.Channel.SelectIlgiliUrun(UyeKodu, UrunKartiID, IlgiliUrunKartiID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IlgiliUrun>> SelectIlgiliUrunAsync(string UyeKodu, int UrunKartiID, int IlgiliUrunKartiID) {
            return base.Channel.SelectIlgiliUrunAsync(UyeKodu, UrunKartiID, IlgiliUrunKartiID);
        }
        
        public void SaveIlgiliUrun(string UyeKodu, System.Collections.Generic.List<IlgiliUrun> list) {
            base.Channel.SaveIlgiliUrun(UyeKodu, list);
        }
        
        public System.Threading.Tasks.Task SaveIlgiliUrunAsync(string UyeKodu, System.Collections.Generic.List<IlgiliUrun> list) {
            return base.Channel.SaveIlgiliUrunAsync(UyeKodu, list);
        }
        
        public void DeleteIlgiliUrun(string UyeKodu, int UrunKartiID) {
            base.Channel.DeleteIlgiliUrun(UyeKodu, UrunKartiID);
        }
        
        public System.Threading.Tasks.Task DeleteIlgiliUrunAsync(string UyeKodu, int UrunKartiID) {
            return base.Channel.DeleteIlgiliUrunAsync(UyeKodu, UrunKartiID);
        }
        
        public UrunBarkodGuncelleResponse UrunBarkodGuncelle(string UyeKodu, UrunBarkodGuncelleRequest request) {
            return base.Channel.UrunBarkodGuncelle(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UrunBarkodGuncelleResponse> UrunBarkodGuncelleAsync(string UyeKodu, UrunBarkodGuncelleRequest request) {
            return base.Channel.UrunBarkodGuncelleAsync(UyeKodu, request);
        }
        
        public WebServisResponse UrunTakimKaydet(string UyeKodu, Takim request) {
            return base.Channel.UrunTakimKaydet(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<WebServisResponse> UrunTakimKaydetAsync(string UyeKodu, Takim request) {
            return base.Channel.UrunTakimKaydetAsync(UyeKodu, request);
        }
        
        public UrunKategoriGuncelleByStokKoduResponse UrunKategoriGuncelleByStokKodu(string UyeKodu, System.Collections.Generic.List<UrunKategoriGuncelleByStokKoduRequest> request) {
            return base.Channel.UrunKategoriGuncelleByStokKodu(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UrunKategoriGuncelleByStokKoduResponse> UrunKategoriGuncelleByStokKoduAsync(string UyeKodu, System.Collections.Generic.List<UrunKategoriGuncelleByStokKoduRequest> request) {
            return base.Channel.UrunKategoriGuncelleByStokKoduAsync(UyeKodu, request);
        }
        
        public Urun360ResimYukleResponse Urun360ResimYukle(string UyeKodu, Urun360ResimYukleRequest request) {
            return base.Channel.Urun360ResimYukle(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<Urun360ResimYukleResponse> Urun360ResimYukleAsync(string UyeKodu, Urun360ResimYukleRequest request) {
            return base.Channel.Urun360ResimYukleAsync(UyeKodu, request);
        }
        
        public UrunResimListeleResponse SelectUrunResim(string UyeKodu, UrunResimListeleRequest request) {
            return base.Channel.SelectUrunResim(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UrunResimListeleResponse> SelectUrunResimAsync(string UyeKodu, UrunResimListeleRequest request) {
            return base.Channel.SelectUrunResimAsync(UyeKodu, request);
        }
        
        public SaveKombinUrunResponse SaveKombinUrun(string UyeKodu, SaveKombinUrunRequestV2 request) {
            return base.Channel.SaveKombinUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveKombinUrunResponse> SaveKombinUrunAsync(string UyeKodu, SaveKombinUrunRequestV2 request) {
            return base.Channel.SaveKombinUrunAsync(UyeKodu, request);
        }
        
        public DeleteKombinUrunResponse DeleteKombinUrun(string UyeKodu, DeleteKombinUrunRequest request) {
            return base.Channel.DeleteKombinUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<DeleteKombinUrunResponse> DeleteKombinUrunAsync(string UyeKodu, DeleteKombinUrunRequest request) {
            return base.Channel.DeleteKombinUrunAsync(UyeKodu, request);
        }
        
        public SelectKombinurunResponse SelectKombinUrun(string UyeKodu, SelectKombinUrunFiltre filtre) {
            return base.Channel.SelectKombinUrun(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<SelectKombinurunResponse> SelectKombinUrunAsync(string UyeKodu, SelectKombinUrunFiltre filtre) {
            return base.Channel.SelectKombinUrunAsync(UyeKodu, filtre);
        }
        
        public SaveTamamlayiciUrunResponse SaveTamamlayiciUrun(string UyeKodu, SaveTamamlayiciUrunRequestV2 request) {
            return base.Channel.SaveTamamlayiciUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveTamamlayiciUrunResponse> SaveTamamlayiciUrunAsync(string UyeKodu, SaveTamamlayiciUrunRequestV2 request) {
            return base.Channel.SaveTamamlayiciUrunAsync(UyeKodu, request);
        }
        
        public DeleteTamamlayiciUrunResponse DeleteTamamlayiciUrun(string UyeKodu, DeleteTamamlayiciUrunRequest request) {
            return base.Channel.DeleteTamamlayiciUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<DeleteTamamlayiciUrunResponse> DeleteTamamlayiciUrunAsync(string UyeKodu, DeleteTamamlayiciUrunRequest request) {
            return base.Channel.DeleteTamamlayiciUrunAsync(UyeKodu, request);
        }
        
        public SelectTamamlayiciUrunResponse SelectTamamlayiciUrun(string UyeKodu, SelectTamamlayiciUrunFiltre filtre) {
            return base.Channel.SelectTamamlayiciUrun(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<SelectTamamlayiciUrunResponse> SelectTamamlayiciUrunAsync(string UyeKodu, SelectTamamlayiciUrunFiltre filtre) {
            return base.Channel.SelectTamamlayiciUrunAsync(UyeKodu, filtre);
        }
        
        public SaveTakimUrunResponse SaveTakimUrun(string UyeKodu, SaveTakimUrunRequestV2 request) {
            return base.Channel.SaveTakimUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveTakimUrunResponse> SaveTakimUrunAsync(string UyeKodu, SaveTakimUrunRequestV2 request) {
            return base.Channel.SaveTakimUrunAsync(UyeKodu, request);
        }
        
        public DeleteTakimUrunResponse DeleteTakimUrun(string UyeKodu, DeleteTakimUrunRequest request) {
            return base.Channel.DeleteTakimUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<DeleteTakimUrunResponse> DeleteTakimUrunAsync(string UyeKodu, DeleteTakimUrunRequest request) {
            return base.Channel.DeleteTakimUrunAsync(UyeKodu, request);
        }
        
        public SelectTakimUrunResponse SelectTakimUrun(string UyeKodu, SelectTakimUrunFiltre filtre) {
            return base.Channel.SelectTakimUrun(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<SelectTakimUrunResponse> SelectTakimUrunAsync(string UyeKodu, SelectTakimUrunFiltre filtre) {
            return base.Channel.SelectTakimUrunAsync(UyeKodu, filtre);
        }
        
        public int UrunKartiGuncelle(string UyeKodu, UrunKarti urunKarti, UrunKartiAyar urunKartiAyar) {
            return base.Channel.UrunKartiGuncelle(UyeKodu, urunKarti, urunKartiAyar);
        }
        
        public System.Threading.Tasks.Task<int> UrunKartiGuncelleAsync(string UyeKodu, UrunKarti urunKarti, UrunKartiAyar urunKartiAyar) {
            return base.Channel.UrunKartiGuncelleAsync(UyeKodu, urunKarti, urunKartiAyar);
        }
        
        public SaveUrunDetayTabResponse SaveUrunDetayTab(string UyeKodu, UrunDetayTab urunDetayTab) {
            return base.Channel.SaveUrunDetayTab(UyeKodu, urunDetayTab);
        }
        
        public System.Threading.Tasks.Task<SaveUrunDetayTabResponse> SaveUrunDetayTabAsync(string UyeKodu, UrunDetayTab urunDetayTab) {
            return base.Channel.SaveUrunDetayTabAsync(UyeKodu, urunDetayTab);
        }
        
        public DeleteUrunDetayTabResponse DeleteUrunDetayTab(string UyeKodu, int UrunDetayTabId) {
            return base.Channel.DeleteUrunDetayTab(UyeKodu, UrunDetayTabId);
        }
        
        public System.Threading.Tasks.Task<DeleteUrunDetayTabResponse> DeleteUrunDetayTabAsync(string UyeKodu, int UrunDetayTabId) {
            return base.Channel.DeleteUrunDetayTabAsync(UyeKodu, UrunDetayTabId);
        }
        
        public SelectUrunDetayTabResponse SelectUrunDetayTab(string UyeKodu, SelectUrunDetayTabRequest filtre) {
            return base.Channel.SelectUrunDetayTab(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<SelectUrunDetayTabResponse> SelectUrunDetayTabAsync(string UyeKodu, SelectUrunDetayTabRequest filtre) {
            return base.Channel.SelectUrunDetayTabAsync(UyeKodu, filtre);
        }
        
        public UpdateUrunDetayTabResponse UpdateUrunDetayTab(string UyeKodu, UpdateUrunDetayTabRequest request) {
            return base.Channel.UpdateUrunDetayTab(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UpdateUrunDetayTabResponse> UpdateUrunDetayTabAsync(string UyeKodu, UpdateUrunDetayTabRequest request) {
            return base.Channel.UpdateUrunDetayTabAsync(UyeKodu, request);
        }
        
        public SaveAksesuarGrupResponse SaveAksesuarGrup(string UyeKodu, string AksesuarGrupTanim) {
            return base.Channel.SaveAksesuarGrup(UyeKodu, AksesuarGrupTanim);
        }
        
        public System.Threading.Tasks.Task<SaveAksesuarGrupResponse> SaveAksesuarGrupAsync(string UyeKodu, string AksesuarGrupTanim) {
            return base.Channel.SaveAksesuarGrupAsync(UyeKodu, AksesuarGrupTanim);
        }
        
        public SelectAksesuarGrupResponse SelectAksesuarGrup(string UyeKodu, SelectAksesuarGrupRequest request) {
            return base.Channel.SelectAksesuarGrup(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SelectAksesuarGrupResponse> SelectAksesuarGrupAsync(string UyeKodu, SelectAksesuarGrupRequest request) {
            return base.Channel.SelectAksesuarGrupAsync(UyeKodu, request);
        }
        
        public SaveAksesuarUrunResponse SaveAksesuarUrun(string UyeKodu, SaveAksesuarUrunRequest request) {
            return base.Channel.SaveAksesuarUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveAksesuarUrunResponse> SaveAksesuarUrunAsync(string UyeKodu, SaveAksesuarUrunRequest request) {
            return base.Channel.SaveAksesuarUrunAsync(UyeKodu, request);
        }
        
        public SelectAksesuarUrunResponse SelectAksesuarUrun(string UyeKodu, SelectAksesuarUrunRequest request) {
            return base.Channel.SelectAksesuarUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SelectAksesuarUrunResponse> SelectAksesuarUrunAsync(string UyeKodu, SelectAksesuarUrunRequest request) {
            return base.Channel.SelectAksesuarUrunAsync(UyeKodu, request);
        }
        
        public UpdateKonsinyeUrunResponse UpdateKonsinyeUrun(string UyeKodu, UpdateKonsinyeUrunRequest request) {
            return base.Channel.UpdateKonsinyeUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<UpdateKonsinyeUrunResponse> UpdateKonsinyeUrunAsync(string UyeKodu, UpdateKonsinyeUrunRequest request) {
            return base.Channel.UpdateKonsinyeUrunAsync(UyeKodu, request);
        }
        
        public SaveKonsinyeUrunResponse SaveKonsinyeUrun(string UyeKodu, SaveKonsinyeUrunRequest request) {
            return base.Channel.SaveKonsinyeUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SaveKonsinyeUrunResponse> SaveKonsinyeUrunAsync(string UyeKodu, SaveKonsinyeUrunRequest request) {
            return base.Channel.SaveKonsinyeUrunAsync(UyeKodu, request);
        }
        
        public SetAksesuarUrunResimResponse SetAksesuarUrunResim(string UyeKodu, SetAksesuarUrunResimRequest request) {
            return base.Channel.SetAksesuarUrunResim(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<SetAksesuarUrunResimResponse> SetAksesuarUrunResimAsync(string UyeKodu, SetAksesuarUrunResimRequest request) {
            return base.Channel.SetAksesuarUrunResimAsync(UyeKodu, request);
        }
        
        public DeleteKonsinyeUrunResponse DeleteKonsinyeUrun(string UyeKodu, DeleteKonsinyeUrunRequest request) {
            return base.Channel.DeleteKonsinyeUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<DeleteKonsinyeUrunResponse> DeleteKonsinyeUrunAsync(string UyeKodu, DeleteKonsinyeUrunRequest request) {
            return base.Channel.DeleteKonsinyeUrunAsync(UyeKodu, request);
        }
        
        public SelectKonsinyeUrunResponse SelectKonsinyeUrun(string UyeKodu, SelectKonsinyeUrunFiltre filtre) {
            return base.Channel.SelectKonsinyeUrun(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<SelectKonsinyeUrunResponse> SelectKonsinyeUrunAsync(string UyeKodu, SelectKonsinyeUrunFiltre filtre) {
            return base.Channel.SelectKonsinyeUrunAsync(UyeKodu, filtre);
        }

        public UpdateAnaUrunResponse UpdateAnaUrun(string UyeKodu, UpdateAnaUrunRequest request)
        {
            return base.Channel.UpdateAnaUrun(UyeKodu, request);
        }

        public System.Threading.Tasks.Task<UpdateAnaUrunResponse> UpdateAnaUrunAsync(string UyeKodu, UpdateAnaUrunRequest request)
        {
            return base.Channel.UpdateAnaUrunAsync(UyeKodu, request);
        }

        public UpdateUrunDetayTabResponse UpdateUrunDetayTabByLang(string uyeKodu, System.Collections.Generic.List<UpdateUrunDetayTabByLang> request)
        {
            return base.Channel.UpdateUrunDetayTabByLang(uyeKodu, request);
        }

        public System.Threading.Tasks.Task<UpdateUrunDetayTabResponse> UpdateUrunDetayTabByLangAsync(string uyeKodu, System.Collections.Generic.List<UpdateUrunDetayTabByLang> request)
        {
            return base.Channel.UpdateUrunDetayTabByLangAsync(uyeKodu, request);
        }

        public SaveUrunOlusturmaGrupResponse SaveUrunOlusturmaGrup(string UyeKodu, SaveUrunOlusturmaGrupRequest urunOlusturmaGrupRequest)
        {
            return base.Channel.SaveUrunOlusturmaGrup(UyeKodu, urunOlusturmaGrupRequest);
        }

        public System.Threading.Tasks.Task<SaveUrunOlusturmaGrupResponse> SaveUrunOlusturmaGrupAsync(string UyeKodu, SaveUrunOlusturmaGrupRequest urunOlusturmaGrupRequest)
        {
            return base.Channel.SaveUrunOlusturmaGrupAsync(UyeKodu, urunOlusturmaGrupRequest);
        }

        public SelectUrunOlusturmaGrupResponse SelectUrunOlusturmaGrup(string UyeKodu, SelectUrunOlusturmaGrupRequest request)
        {
            return base.Channel.SelectUrunOlusturmaGrup(UyeKodu, request);
        }

        public System.Threading.Tasks.Task<SelectUrunOlusturmaGrupResponse> SelectUrunOlusturmaGrupAsync(string UyeKodu, SelectUrunOlusturmaGrupRequest request)
        {
            return base.Channel.SelectUrunOlusturmaGrupAsync(UyeKodu, request);
        }

        public SelectUrunOlusturmaResponse SelectUrunOlusturmaGrupUrun(string UyeKodu, SelectUrunOlusturmaUrunRequest request)
        {
            return base.Channel.SelectUrunOlusturmaGrupUrun(UyeKodu, request);
        }

        public System.Threading.Tasks.Task<SelectUrunOlusturmaResponse> SelectUrunOlusturmaGrupUrunAsync(string UyeKodu, SelectUrunOlusturmaUrunRequest request)
        {
            return base.Channel.SelectUrunOlusturmaGrupUrunAsync(UyeKodu, request);
        }

        public SaveUrunOlusturmaGrupUrunResponse SaveUrunOlusturmaGrupUrun(string uyeKodu, SaveUrunOlusturmaGrupUrunRequest request)
        {
            return base.Channel.SaveUrunOlusturmaGrupUrun(uyeKodu, request);
        }

        public System.Threading.Tasks.Task<SaveUrunOlusturmaGrupUrunResponse> SaveUrunOlusturmaGrupUrunAsync(string uyeKodu, SaveUrunOlusturmaGrupUrunRequest request)
        {
            return base.Channel.SaveUrunOlusturmaGrupUrunAsync(uyeKodu, request);
        }

        public DeleteUrunOlusturmaGrupResponse DeleteUrunOlusturmaUrun(string uyeKodu, int urunKartiId, int urunOlusturmaGrupId, int eklenenUrunKartiId)
        {
            return base.Channel.DeleteUrunOlusturmaUrun(uyeKodu, urunKartiId, urunOlusturmaGrupId, eklenenUrunKartiId);
        }

        public System.Threading.Tasks.Task<DeleteUrunOlusturmaGrupResponse> DeleteUrunOlusturmaUrunAsync(string uyeKodu, int urunKartiId, int urunOlusturmaGrupId, int eklenenUrunKartiId)
        {
            return base.Channel.DeleteUrunOlusturmaUrunAsync(uyeKodu, urunKartiId, urunOlusturmaGrupId, eklenenUrunKartiId);
        }

        public DeleteUrunOlusturmaGrupResponse DeleteUrunOlusturmaGrup(string uyeKodu, int urunOlusturmaGrupId)
        {
            return base.Channel.DeleteUrunOlusturmaGrup(uyeKodu, urunOlusturmaGrupId);
        }

        public System.Threading.Tasks.Task<DeleteUrunOlusturmaGrupResponse> DeleteUrunOlusturmaGrupAsync(string uyeKodu, int urunOlusturmaGrupId)
        {
            return base.Channel.DeleteUrunOlusturmaGrupAsync(uyeKodu, urunOlusturmaGrupId);
        }

        public UpdateIlgiliUrunResimResponse UpdateIlgiliUrunResim(string uyeKodu, UpdateIlgiliUrunResimRequest request)
        {
            return base.Channel.UpdateIlgiliUrunResim(uyeKodu, request);
        }

        public System.Threading.Tasks.Task<UpdateIlgiliUrunResimResponse> UpdateIlgiliUrunResimAsync(string uyeKodu, UpdateIlgiliUrunResimRequest request)
        {
            return base.Channel.UpdateIlgiliUrunResimAsync(uyeKodu, request);
        }

        public UpdateUrunFiyatResponse UpdateUrunFiyat(string uyeKodu, System.Collections.Generic.List<UpdateUrunFiyat> request, UpdateUrunFiyatAyar ayar)
        {
            return base.Channel.UpdateUrunFiyat(uyeKodu, request, ayar);
        }

        public System.Threading.Tasks.Task<UpdateUrunFiyatResponse> UpdateUrunFiyatAsync(string uyeKodu, System.Collections.Generic.List<UpdateUrunFiyat> request, UpdateUrunFiyatAyar ayar)
        {
            return base.Channel.UpdateUrunFiyatAsync(uyeKodu, request, ayar);
        }
    }
}
