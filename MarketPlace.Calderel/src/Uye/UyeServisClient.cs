namespace MarketPlace.Calderel.Uye
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UyeServisClient : System.ServiceModel.ClientBase<IUyeServis>, IUyeServis {
        
        public UyeServisClient() {
        }
        
        public UyeServisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UyeServisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UyeServisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UyeServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MarketPlace.Calderel.Uye.UyeGirisiSonuc GirisYap(MarketPlace.Calderel.Uye.UyeGirisi ug) {
            return base.Channel.GirisYap(ug);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UyeGirisiSonuc> GirisYapAsync(MarketPlace.Calderel.Uye.UyeGirisi ug) {
            return base.Channel.GirisYapAsync(ug);
        }
        
        public MarketPlace.Calderel.Uye.Uye[] SelectUyeler(string UyeKodu, MarketPlace.Calderel.Uye.UyeFiltre filtre, MarketPlace.Calderel.Uye.UyeSayfalama sayfalama) {
            return base.Channel.SelectUyeler(UyeKodu, filtre, sayfalama);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.Uye[]> SelectUyelerAsync(string UyeKodu, MarketPlace.Calderel.Uye.UyeFiltre filtre, MarketPlace.Calderel.Uye.UyeSayfalama sayfalama) {
            return base.Channel.SelectUyelerAsync(UyeKodu, filtre, sayfalama);
        }
        
        public int[] SelectUyeIdByMailOrTel(string UyeKodu, string uyeMail, string tel) {
            return base.Channel.SelectUyeIdByMailOrTel(UyeKodu, uyeMail, tel);
        }
        
        public System.Threading.Tasks.Task<int[]> SelectUyeIdByMailOrTelAsync(string UyeKodu, string uyeMail, string tel) {
            return base.Channel.SelectUyeIdByMailOrTelAsync(UyeKodu, uyeMail, tel);
        }
        
        public int SaveUye(string UyeKodu, MarketPlace.Calderel.Uye.Uye u, MarketPlace.Calderel.Uye.UyeAyar ayar) {
            return base.Channel.SaveUye(UyeKodu, u, ayar);
        }
        
        public System.Threading.Tasks.Task<int> SaveUyeAsync(string UyeKodu, MarketPlace.Calderel.Uye.Uye u, MarketPlace.Calderel.Uye.UyeAyar ayar) {
            return base.Channel.SaveUyeAsync(UyeKodu, u, ayar);
        }
        
        public MarketPlace.Calderel.Uye.UyeAdres[] SelectUyeAdres(string UyeKodu, int adresId, int uyeId) {
            return base.Channel.SelectUyeAdres(UyeKodu, adresId, uyeId);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UyeAdres[]> SelectUyeAdresAsync(string UyeKodu, int adresId, int uyeId) {
            return base.Channel.SelectUyeAdresAsync(UyeKodu, adresId, uyeId);
        }
        
        public int SaveUyeAdres(string UyeKodu, MarketPlace.Calderel.Uye.UyeAdres adres) {
            return base.Channel.SaveUyeAdres(UyeKodu, adres);
        }
        
        public System.Threading.Tasks.Task<int> SaveUyeAdresAsync(string UyeKodu, MarketPlace.Calderel.Uye.UyeAdres adres) {
            return base.Channel.SaveUyeAdresAsync(UyeKodu, adres);
        }
        
        public MarketPlace.Calderel.Uye.UyeTuru[] SelectUyeTuru(string UyeKodu, int uyeTuruId) {
            return base.Channel.SelectUyeTuru(UyeKodu, uyeTuruId);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UyeTuru[]> SelectUyeTuruAsync(string UyeKodu, int uyeTuruId) {
            return base.Channel.SelectUyeTuruAsync(UyeKodu, uyeTuruId);
        }
        
        public int SaveUyeTuru(string UyeKodu, MarketPlace.Calderel.Uye.UyeTuru u) {
            return base.Channel.SaveUyeTuru(UyeKodu, u);
        }
        
        public System.Threading.Tasks.Task<int> SaveUyeTuruAsync(string UyeKodu, MarketPlace.Calderel.Uye.UyeTuru u) {
            return base.Channel.SaveUyeTuruAsync(UyeKodu, u);
        }
        
        public MarketPlace.Calderel.Uye.UyeSilResponse DeleteUye(string UyeKodu, int uyeId, string mailAdresi) {
            return base.Channel.DeleteUye(UyeKodu, uyeId, mailAdresi);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UyeSilResponse> DeleteUyeAsync(string UyeKodu, int uyeId, string mailAdresi) {
            return base.Channel.DeleteUyeAsync(UyeKodu, uyeId, mailAdresi);
        }
        
        public MarketPlace.Calderel.Uye.UyeIzinGecmisiResponse SelectUyeIzinGecmisi(string UyeKodu, MarketPlace.Calderel.Uye.UyeIzinGecmisiFiltre filtre) {
            return base.Channel.SelectUyeIzinGecmisi(UyeKodu, filtre);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UyeIzinGecmisiResponse> SelectUyeIzinGecmisiAsync(string UyeKodu, MarketPlace.Calderel.Uye.UyeIzinGecmisiFiltre filtre) {
            return base.Channel.SelectUyeIzinGecmisiAsync(UyeKodu, filtre);
        }
        
        public MarketPlace.Calderel.Uye.UpdateUyeIzinResponse UpdateUyeIzin(string UyeKodu, MarketPlace.Calderel.Uye.UpdateUyeIzinRequest request) {
            return base.Channel.UpdateUyeIzin(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.UpdateUyeIzinResponse> UpdateUyeIzinAsync(string UyeKodu, MarketPlace.Calderel.Uye.UpdateUyeIzinRequest request) {
            return base.Channel.UpdateUyeIzinAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Uye.ParaPuanGuncelleResponse ParaPuanGucelle(string UyeKodu, MarketPlace.Calderel.Uye.ParaPuanGuncelleRequest request) {
            return base.Channel.ParaPuanGucelle(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Uye.ParaPuanGuncelleResponse> ParaPuanGucelleAsync(string UyeKodu, MarketPlace.Calderel.Uye.ParaPuanGuncelleRequest request) {
            return base.Channel.ParaPuanGucelleAsync(UyeKodu, request);
        }
    }
}
