namespace MarketPlace.Calderel.Custom {
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CustomServisClient : System.ServiceModel.ClientBase<MarketPlace.Calderel.Custom.ICustomServis>, MarketPlace.Calderel.Custom.ICustomServis {
        
        public CustomServisClient() {
        }
        
        public CustomServisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomServisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomServisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MarketPlace.Calderel.Custom.WebServisResponse SaveEntegrasyonId(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            return base.Channel.SaveEntegrasyonId(UyeKodu, entegrasyon);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebServisResponse> SaveEntegrasyonIdAsync(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            return base.Channel.SaveEntegrasyonIdAsync(UyeKodu, entegrasyon);
        }
        
        public string SelectEntegrasyonId(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            return base.Channel.SelectEntegrasyonId(UyeKodu, entegrasyon);
        }
        
        public System.Threading.Tasks.Task<string> SelectEntegrasyonIdAsync(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            return base.Channel.SelectEntegrasyonIdAsync(UyeKodu, entegrasyon);
        }
        
        public void DeleteEntegrasyonId(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            base.Channel.DeleteEntegrasyonId(UyeKodu, entegrasyon);
        }
        
        public System.Threading.Tasks.Task DeleteEntegrasyonIdAsync(string UyeKodu, MarketPlace.Calderel.Custom.Entegrasyon entegrasyon) {
            return base.Channel.DeleteEntegrasyonIdAsync(UyeKodu, entegrasyon);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.MailList> SelectMailList(string UyeKodu, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi) {
            return base.Channel.SelectMailList(UyeKodu, BaslangicTarihi, BitisTarihi);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.MailList>> SelectMailListAsync(string UyeKodu, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi) {
            return base.Channel.SelectMailListAsync(UyeKodu, BaslangicTarihi, BitisTarihi);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.Entegrasyon> SelectEntegrasyon(string UyeKodu, string EntegrasyonKodu, int KayitSayisi) {
            return base.Channel.SelectEntegrasyon(UyeKodu, EntegrasyonKodu, KayitSayisi);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.Entegrasyon>> SelectEntegrasyonAsync(string UyeKodu, string EntegrasyonKodu, int KayitSayisi) {
            return base.Channel.SelectEntegrasyonAsync(UyeKodu, EntegrasyonKodu, KayitSayisi);
        }
        
        public MarketPlace.Calderel.Custom.KargoDesiFiyatSelectResponse SelectKargoDesiFiyat(string UyeKodu, MarketPlace.Calderel.Custom.KargoDesiFiyatSelectRequest SelectRequest) {
            return base.Channel.SelectKargoDesiFiyat(UyeKodu, SelectRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.KargoDesiFiyatSelectResponse> SelectKargoDesiFiyatAsync(string UyeKodu, MarketPlace.Calderel.Custom.KargoDesiFiyatSelectRequest SelectRequest) {
            return base.Channel.SelectKargoDesiFiyatAsync(UyeKodu, SelectRequest);
        }
        
        public MarketPlace.Calderel.Custom.KargoDesiFiyatSelectResponse GuncelleKargoDesiFiyat(string UyeKodu, MarketPlace.Calderel.Custom.KargoDesiFiyatGuncelleRequest GuncelleRequest) {
            return base.Channel.GuncelleKargoDesiFiyat(UyeKodu, GuncelleRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.KargoDesiFiyatSelectResponse> GuncelleKargoDesiFiyatAsync(string UyeKodu, MarketPlace.Calderel.Custom.KargoDesiFiyatGuncelleRequest GuncelleRequest) {
            return base.Channel.GuncelleKargoDesiFiyatAsync(UyeKodu, GuncelleRequest);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoUlke> SelectUlkeler(string UyeKodu, MarketPlace.Calderel.Custom.SelectUlkeRequest SelectRequest) {
            return base.Channel.SelectUlkeler(UyeKodu, SelectRequest);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoUlke>> SelectUlkelerAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectUlkeRequest SelectRequest) {
            return base.Channel.SelectUlkelerAsync(UyeKodu, SelectRequest);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoIl> SelectIller(string UyeKodu, MarketPlace.Calderel.Custom.SelectIlRequest SelectRequest) {
            return base.Channel.SelectIller(UyeKodu, SelectRequest);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoIl>> SelectIllerAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectIlRequest SelectRequest) {
            return base.Channel.SelectIllerAsync(UyeKodu, SelectRequest);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoIlce> SelectIlceler(string UyeKodu, MarketPlace.Calderel.Custom.SelectIlceRequest SelectRequest) {
            return base.Channel.SelectIlceler(UyeKodu, SelectRequest);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoIlce>> SelectIlcelerAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectIlceRequest SelectRequest) {
            return base.Channel.SelectIlcelerAsync(UyeKodu, SelectRequest);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoFirma> SelectKargoFirmalari(string UyeKodu) {
            return base.Channel.SelectKargoFirmalari(UyeKodu);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.KargoFirma>> SelectKargoFirmalariAsync(string UyeKodu) {
            return base.Channel.SelectKargoFirmalariAsync(UyeKodu);
        }
        
        public MarketPlace.Calderel.Custom.WebIadeTalepResponse SelectIadeTalebi(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest IadeTalebiRequest) {
            return base.Channel.SelectIadeTalebi(UyeKodu, IadeTalebiRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebIadeTalepResponse> SelectIadeTalebiAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest IadeTalebiRequest) {
            return base.Channel.SelectIadeTalebiAsync(UyeKodu, IadeTalebiRequest);
        }
        
        public MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse SelectIadeTalebiUrun(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepUrunSelectRequest IadeTalebiUrunRequest) {
            return base.Channel.SelectIadeTalebiUrun(UyeKodu, IadeTalebiUrunRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse> SelectIadeTalebiUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepUrunSelectRequest IadeTalebiUrunRequest) {
            return base.Channel.SelectIadeTalebiUrunAsync(UyeKodu, IadeTalebiUrunRequest);
        }
        
        public MarketPlace.Calderel.Custom.WebIadeTalepUpdateResponse UpdateIadeTalebi(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest IadeTalebi) {
            return base.Channel.UpdateIadeTalebi(UyeKodu, IadeTalebi);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebIadeTalepUpdateResponse> UpdateIadeTalebiAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest IadeTalebi) {
            return base.Channel.UpdateIadeTalebiAsync(UyeKodu, IadeTalebi);
        }
        
        public MarketPlace.Calderel.Custom.WebDegisimTalepResponse SelectDegisimTalebi(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepSelectRequest DegisimTalepRequest) {
            return base.Channel.SelectDegisimTalebi(UyeKodu, DegisimTalepRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebDegisimTalepResponse> SelectDegisimTalebiAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepSelectRequest DegisimTalepRequest) {
            return base.Channel.SelectDegisimTalebiAsync(UyeKodu, DegisimTalepRequest);
        }
        
        public MarketPlace.Calderel.Custom.WebDegisimTalepUrunResponse SelectDegisimTalebiUrun(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepUrunSelectRequest DegisimTalepUrunRequest) {
            return base.Channel.SelectDegisimTalebiUrun(UyeKodu, DegisimTalepUrunRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebDegisimTalepUrunResponse> SelectDegisimTalebiUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepUrunSelectRequest DegisimTalepUrunRequest) {
            return base.Channel.SelectDegisimTalebiUrunAsync(UyeKodu, DegisimTalepUrunRequest);
        }
        
        public MarketPlace.Calderel.Custom.WebDegisimTalepUpdateResponse UpdateDegisimTalebi(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepGuncelleRequest DegisimTalep) {
            return base.Channel.UpdateDegisimTalebi(UyeKodu, DegisimTalep);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebDegisimTalepUpdateResponse> UpdateDegisimTalebiAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebDegisimTalepGuncelleRequest DegisimTalep) {
            return base.Channel.UpdateDegisimTalebiAsync(UyeKodu, DegisimTalep);
        }
        
        public MarketPlace.Calderel.Custom.WebTaksitSecenekResponse GetTaksitSecenek(string UyeKodu, MarketPlace.Calderel.Custom.WebTaksitSecenekRequest request) {
            return base.Channel.GetTaksitSecenek(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.WebTaksitSecenekResponse> GetTaksitSecenekAsync(string UyeKodu, MarketPlace.Calderel.Custom.WebTaksitSecenekRequest request) {
            return base.Channel.GetTaksitSecenekAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.WebKampanya> GetKampanya(string UyeKodu, int KampanyaId) {
            return base.Channel.GetKampanya(UyeKodu, KampanyaId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.WebKampanya>> GetKampanyaAsync(string UyeKodu, int KampanyaId) {
            return base.Channel.GetKampanyaAsync(UyeKodu, KampanyaId);
        }
        
        public MarketPlace.Calderel.Custom.GetFavoriUrunlerResponse GetFavoriUrunler(string UyeKodu, MarketPlace.Calderel.Custom.GetFavoriUrunlerRequest request) {
            return base.Channel.GetFavoriUrunler(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetFavoriUrunlerResponse> GetFavoriUrunlerAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetFavoriUrunlerRequest request) {
            return base.Channel.GetFavoriUrunlerAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.AddFavoriUrunResponse AddFavoriUrun(string UyeKodu, MarketPlace.Calderel.Custom.AddFavoriUrunRequest request) {
            return base.Channel.AddFavoriUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.AddFavoriUrunResponse> AddFavoriUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.AddFavoriUrunRequest request) {
            return base.Channel.AddFavoriUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.RemoveFavoriUrunResponse RemoveFavoriUrun(string UyeKodu, MarketPlace.Calderel.Custom.RemoveFavoriUrunRequest request) {
            return base.Channel.RemoveFavoriUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.RemoveFavoriUrunResponse> RemoveFavoriUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.RemoveFavoriUrunRequest request) {
            return base.Channel.RemoveFavoriUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetFiyatAlarmUrunlerResponse GetFiyatAlarmUrunler(string UyeKodu, MarketPlace.Calderel.Custom.GetFiyatAlarmUrunlerRequest request) {
            return base.Channel.GetFiyatAlarmUrunler(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetFiyatAlarmUrunlerResponse> GetFiyatAlarmUrunlerAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetFiyatAlarmUrunlerRequest request) {
            return base.Channel.GetFiyatAlarmUrunlerAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.AddFiyatAlarmUrunResponse AddFiyatAlarmUrun(string UyeKodu, MarketPlace.Calderel.Custom.AddFiyatAlarmUrunRequest request) {
            return base.Channel.AddFiyatAlarmUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.AddFiyatAlarmUrunResponse> AddFiyatAlarmUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.AddFiyatAlarmUrunRequest request) {
            return base.Channel.AddFiyatAlarmUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.RemoveFiyatAlarmUrunResponse RemoveFiyatAlarmUrun(string UyeKodu, MarketPlace.Calderel.Custom.RemoveFiyatAlarmUrunRequest request) {
            return base.Channel.RemoveFiyatAlarmUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.RemoveFiyatAlarmUrunResponse> RemoveFiyatAlarmUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.RemoveFiyatAlarmUrunRequest request) {
            return base.Channel.RemoveFiyatAlarmUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetStokAlarmUrunlerResponse GetStokAlarmUrunler(string UyeKodu, MarketPlace.Calderel.Custom.GetStokAlarmUrunlerRequest request) {
            return base.Channel.GetStokAlarmUrunler(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetStokAlarmUrunlerResponse> GetStokAlarmUrunlerAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetStokAlarmUrunlerRequest request) {
            return base.Channel.GetStokAlarmUrunlerAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.AddStokAlarmUrunResponse AddStokAlarmUrun(string UyeKodu, MarketPlace.Calderel.Custom.AddStokAlarmUrunRequest request) {
            return base.Channel.AddStokAlarmUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.AddStokAlarmUrunResponse> AddStokAlarmUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.AddStokAlarmUrunRequest request) {
            return base.Channel.AddStokAlarmUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.RemoveStokAlarmUrunResponse RemoveStokAlarmUrun(string UyeKodu, MarketPlace.Calderel.Custom.RemoveStokAlarmUrunRequest request) {
            return base.Channel.RemoveStokAlarmUrun(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.RemoveStokAlarmUrunResponse> RemoveStokAlarmUrunAsync(string UyeKodu, MarketPlace.Calderel.Custom.RemoveStokAlarmUrunRequest request) {
            return base.Channel.RemoveStokAlarmUrunAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetMenuResponse GetMenu(string UyeKodu, MarketPlace.Calderel.Custom.GetMenuRequest request) {
            return base.Channel.GetMenu(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetMenuResponse> GetMenuAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetMenuRequest request) {
            return base.Channel.GetMenuAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.SaveMenuResponse SaveMenu(string UyeKodu, MarketPlace.Calderel.Custom.SaveMenuRequest request) {
            return base.Channel.SaveMenu(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SaveMenuResponse> SaveMenuAsync(string UyeKodu, MarketPlace.Calderel.Custom.SaveMenuRequest request) {
            return base.Channel.SaveMenuAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.DeleteMenuResponse DeleteMenu(string UyeKodu, MarketPlace.Calderel.Custom.DeleteMenuRequest request) {
            return base.Channel.DeleteMenu(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.DeleteMenuResponse> DeleteMenuAsync(string UyeKodu, MarketPlace.Calderel.Custom.DeleteMenuRequest request) {
            return base.Channel.DeleteMenuAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisSaveSupportTicketResponse SaveSupportTicket(string UyeKodu, MarketPlace.Calderel.Custom.ServisSaveSupportTicketRequest request) {
            return base.Channel.SaveSupportTicket(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisSaveSupportTicketResponse> SaveSupportTicketAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisSaveSupportTicketRequest request) {
            return base.Channel.SaveSupportTicketAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisGetSupportTicketSubjectsResponse GetSupportTicketSubject(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketSubjectsRequest request) {
            return base.Channel.GetSupportTicketSubject(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisGetSupportTicketSubjectsResponse> GetSupportTicketSubjectAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketSubjectsRequest request) {
            return base.Channel.GetSupportTicketSubjectAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisSaveSupportTicketAnswerResponse SaveSupportTicketAnswer(string UyeKodu, MarketPlace.Calderel.Custom.ServisSaveSupportTicketAnswerRequest request) {
            return base.Channel.SaveSupportTicketAnswer(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisSaveSupportTicketAnswerResponse> SaveSupportTicketAnswerAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisSaveSupportTicketAnswerRequest request) {
            return base.Channel.SaveSupportTicketAnswerAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisUpdateTicketStatusResponse UpdateTicketStatus(string UyeKodu, MarketPlace.Calderel.Custom.ServisUpdateTicketStatusRequest request) {
            return base.Channel.UpdateTicketStatus(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisUpdateTicketStatusResponse> UpdateTicketStatusAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisUpdateTicketStatusRequest request) {
            return base.Channel.UpdateTicketStatusAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisGetSupportTicketsResponse GetSupportTickets(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketsRequest request) {
            return base.Channel.GetSupportTickets(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisGetSupportTicketsResponse> GetSupportTicketsAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketsRequest request) {
            return base.Channel.GetSupportTicketsAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisGetSupportTicketsResponse GetAllSupportTickets(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetAllSupportTicketsRequest request) {
            return base.Channel.GetAllSupportTickets(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisGetSupportTicketsResponse> GetAllSupportTicketsAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetAllSupportTicketsRequest request) {
            return base.Channel.GetAllSupportTicketsAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.ServisGetSupportTicketMessagesResponse GetSupportTicketMessages(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketMessagesRequest request) {
            return base.Channel.GetSupportTicketMessages(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.ServisGetSupportTicketMessagesResponse> GetSupportTicketMessagesAsync(string UyeKodu, MarketPlace.Calderel.Custom.ServisGetSupportTicketMessagesRequest request) {
            return base.Channel.GetSupportTicketMessagesAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetCampaingBannersResponse GetCampaingBanners(string UyeKodu, MarketPlace.Calderel.Custom.GetCampaingBannersRequest request) {
            return base.Channel.GetCampaingBanners(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetCampaingBannersResponse> GetCampaingBannersAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetCampaingBannersRequest request) {
            return base.Channel.GetCampaingBannersAsync(UyeKodu, request);
        }
        
        public System.Collections.Generic.List<MarketPlace.Calderel.Custom.WebKampanyaCalderel> GetKampanyaV2(string UyeKodu, int KampanyaId) {
            return base.Channel.GetKampanyaV2(UyeKodu, KampanyaId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MarketPlace.Calderel.Custom.WebKampanyaCalderel>> GetKampanyaV2Async(string UyeKodu, int KampanyaId) {
            return base.Channel.GetKampanyaV2Async(UyeKodu, KampanyaId);
        }
        
        public System.Collections.Generic.List<string> SelectSiparisKaynaklari(string UyeKodu) {
            return base.Channel.SelectSiparisKaynaklari(UyeKodu);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> SelectSiparisKaynaklariAsync(string UyeKodu) {
            return base.Channel.SelectSiparisKaynaklariAsync(UyeKodu);
        }
        
        public MarketPlace.Calderel.Custom.SelectBankaResponse SelectBanka(string UyeKodu, int BankaID) {
            return base.Channel.SelectBanka(UyeKodu, BankaID);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectBankaResponse> SelectBankaAsync(string UyeKodu, int BankaID) {
            return base.Channel.SelectBankaAsync(UyeKodu, BankaID);
        }
        
        public MarketPlace.Calderel.Custom.SelectSilinenUyelerResponse SelectSilinenUyeList(string UyeKodu, MarketPlace.Calderel.Custom.SelectSilinenUyelerRequest request) {
            return base.Channel.SelectSilinenUyeList(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectSilinenUyelerResponse> SelectSilinenUyeListAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectSilinenUyelerRequest request) {
            return base.Channel.SelectSilinenUyeListAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetMailListResponse GetMailList(string UyeKodu, MarketPlace.Calderel.Custom.GetMailListRequest request) {
            return base.Channel.GetMailList(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetMailListResponse> GetMailListAsync(string UyeKodu, MarketPlace.Calderel.Custom.GetMailListRequest request) {
            return base.Channel.GetMailListAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.SaveMailListResponse SaveMailList(string UyeKodu, MarketPlace.Calderel.Custom.MailList mailList) {
            return base.Channel.SaveMailList(UyeKodu, mailList);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SaveMailListResponse> SaveMailListAsync(string UyeKodu, MarketPlace.Calderel.Custom.MailList mailList) {
            return base.Channel.SaveMailListAsync(UyeKodu, mailList);
        }
        
        public MarketPlace.Calderel.Custom.SaveWebhookResponse SaveWebhook(string UyeKodu, MarketPlace.Calderel.Custom.Webhook webhook) {
            return base.Channel.SaveWebhook(UyeKodu, webhook);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SaveWebhookResponse> SaveWebhookAsync(string UyeKodu, MarketPlace.Calderel.Custom.Webhook webhook) {
            return base.Channel.SaveWebhookAsync(UyeKodu, webhook);
        }
        
        public MarketPlace.Calderel.Custom.SelectWebhookResponse SelectWebhook(string UyeKodu, MarketPlace.Calderel.Custom.SelectWebhookRequest request) {
            return base.Channel.SelectWebhook(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectWebhookResponse> SelectWebhookAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectWebhookRequest request) {
            return base.Channel.SelectWebhookAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.DeleteWebhookResponse DeleteWebhook(string UyeKodu, int webhookId) {
            return base.Channel.DeleteWebhook(UyeKodu, webhookId);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.DeleteWebhookResponse> DeleteWebhookAsync(string UyeKodu, int webhookId) {
            return base.Channel.DeleteWebhookAsync(UyeKodu, webhookId);
        }
        
        public MarketPlace.Calderel.Custom.SelectIadeOdemeListesiResponse SelectIadeOdemeListesi(string UyeKodu, MarketPlace.Calderel.Custom.SelectIadeOdemeListesiRequest filtre, MarketPlace.Calderel.Custom.WebServisSayfalama sayfalama) {
            return base.Channel.SelectIadeOdemeListesi(UyeKodu, filtre, sayfalama);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectIadeOdemeListesiResponse> SelectIadeOdemeListesiAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectIadeOdemeListesiRequest filtre, MarketPlace.Calderel.Custom.WebServisSayfalama sayfalama) {
            return base.Channel.SelectIadeOdemeListesiAsync(UyeKodu, filtre, sayfalama);
        }
        
        public MarketPlace.Calderel.Custom.DeleteMailListResponse DeleteMailList(string UyeKodu, MarketPlace.Calderel.Custom.DeleteMailListRequest request) {
            return base.Channel.DeleteMailList(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.DeleteMailListResponse> DeleteMailListAsync(string UyeKodu, MarketPlace.Calderel.Custom.DeleteMailListRequest request) {
            return base.Channel.DeleteMailListAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.SelectOdemeBildirimiResponse SelectOdemeBildirimi(string UyeKodu, MarketPlace.Calderel.Custom.SelectOdemeBildirimiRequest selectOdemeBildirimiRequest) {
            return base.Channel.SelectOdemeBildirimi(UyeKodu, selectOdemeBildirimiRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectOdemeBildirimiResponse> SelectOdemeBildirimiAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectOdemeBildirimiRequest selectOdemeBildirimiRequest) {
            return base.Channel.SelectOdemeBildirimiAsync(UyeKodu, selectOdemeBildirimiRequest);
        }
        
        public MarketPlace.Calderel.Custom.SaveOdemeBildirimDurumResponse SaveOdemeBildirimDurum(string UyeKodu, MarketPlace.Calderel.Custom.SaveOdemeBildirimDurumRequest saveOdemeBildirimRequest) {
            return base.Channel.SaveOdemeBildirimDurum(UyeKodu, saveOdemeBildirimRequest);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SaveOdemeBildirimDurumResponse> SaveOdemeBildirimDurumAsync(string UyeKodu, MarketPlace.Calderel.Custom.SaveOdemeBildirimDurumRequest saveOdemeBildirimRequest) {
            return base.Channel.SaveOdemeBildirimDurumAsync(UyeKodu, saveOdemeBildirimRequest);
        }
        
        public MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone SelectSiparisMarketplaceBilgi(string UyeKodu, MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest request) {
            return base.Channel.SelectSiparisMarketplaceBilgi(UyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone> SelectSiparisMarketplaceBilgiAsync(string UyeKodu, MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest request) {
            return base.Channel.SelectSiparisMarketplaceBilgiAsync(UyeKodu, request);
        }
        
        public MarketPlace.Calderel.Custom.GetDinamikFormDataResponse GetDinamikFormData(string uyeKodu, MarketPlace.Calderel.Custom.GetDinamikFormDataRequest request) {
            return base.Channel.GetDinamikFormData(uyeKodu, request);
        }
        
        public System.Threading.Tasks.Task<MarketPlace.Calderel.Custom.GetDinamikFormDataResponse> GetDinamikFormDataAsync(string uyeKodu, MarketPlace.Calderel.Custom.GetDinamikFormDataRequest request) {
            return base.Channel.GetDinamikFormDataAsync(uyeKodu, request);
        }
    }
}
