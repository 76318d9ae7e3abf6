namespace MarketPlace.Calderel.Custom {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Custom.ICustomServis")]
    public interface ICustomServis {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/SaveEntegrasyonIdResponse")]
        WebServisResponse SaveEntegrasyonId(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/SaveEntegrasyonIdResponse")]
        System.Threading.Tasks.Task<WebServisResponse> SaveEntegrasyonIdAsync(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/SelectEntegrasyonIdResponse")]
        string SelectEntegrasyonId(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/SelectEntegrasyonIdResponse")]
        System.Threading.Tasks.Task<string> SelectEntegrasyonIdAsync(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/DeleteEntegrasyonIdResponse")]
        void DeleteEntegrasyonId(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteEntegrasyonId", ReplyAction="http://tempuri.org/ICustomServis/DeleteEntegrasyonIdResponse")]
        System.Threading.Tasks.Task DeleteEntegrasyonIdAsync(string UyeKodu, Entegrasyon entegrasyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectMailList", ReplyAction="http://tempuri.org/ICustomServis/SelectMailListResponse")]
        System.Collections.Generic.List<MailList> SelectMailList(string UyeKodu, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectMailList", ReplyAction="http://tempuri.org/ICustomServis/SelectMailListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<MailList>> SelectMailListAsync(string UyeKodu, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectEntegrasyon", ReplyAction="http://tempuri.org/ICustomServis/SelectEntegrasyonResponse")]
        System.Collections.Generic.List<Entegrasyon> SelectEntegrasyon(string UyeKodu, string EntegrasyonKodu, int KayitSayisi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectEntegrasyon", ReplyAction="http://tempuri.org/ICustomServis/SelectEntegrasyonResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Entegrasyon>> SelectEntegrasyonAsync(string UyeKodu, string EntegrasyonKodu, int KayitSayisi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectKargoDesiFiyat", ReplyAction="http://tempuri.org/ICustomServis/SelectKargoDesiFiyatResponse")]
        KargoDesiFiyatSelectResponse SelectKargoDesiFiyat(string UyeKodu, KargoDesiFiyatSelectRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectKargoDesiFiyat", ReplyAction="http://tempuri.org/ICustomServis/SelectKargoDesiFiyatResponse")]
        System.Threading.Tasks.Task<KargoDesiFiyatSelectResponse> SelectKargoDesiFiyatAsync(string UyeKodu, KargoDesiFiyatSelectRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GuncelleKargoDesiFiyat", ReplyAction="http://tempuri.org/ICustomServis/GuncelleKargoDesiFiyatResponse")]
        KargoDesiFiyatSelectResponse GuncelleKargoDesiFiyat(string UyeKodu, KargoDesiFiyatGuncelleRequest GuncelleRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GuncelleKargoDesiFiyat", ReplyAction="http://tempuri.org/ICustomServis/GuncelleKargoDesiFiyatResponse")]
        System.Threading.Tasks.Task<KargoDesiFiyatSelectResponse> GuncelleKargoDesiFiyatAsync(string UyeKodu, KargoDesiFiyatGuncelleRequest GuncelleRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectUlkeler", ReplyAction="http://tempuri.org/ICustomServis/SelectUlkelerResponse")]
        System.Collections.Generic.List<KargoUlke> SelectUlkeler(string UyeKodu, SelectUlkeRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectUlkeler", ReplyAction="http://tempuri.org/ICustomServis/SelectUlkelerResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KargoUlke>> SelectUlkelerAsync(string UyeKodu, SelectUlkeRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIller", ReplyAction="http://tempuri.org/ICustomServis/SelectIllerResponse")]
        System.Collections.Generic.List<KargoIl> SelectIller(string UyeKodu, SelectIlRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIller", ReplyAction="http://tempuri.org/ICustomServis/SelectIllerResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KargoIl>> SelectIllerAsync(string UyeKodu, SelectIlRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIlceler", ReplyAction="http://tempuri.org/ICustomServis/SelectIlcelerResponse")]
        System.Collections.Generic.List<KargoIlce> SelectIlceler(string UyeKodu, SelectIlceRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIlceler", ReplyAction="http://tempuri.org/ICustomServis/SelectIlcelerResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KargoIlce>> SelectIlcelerAsync(string UyeKodu, SelectIlceRequest SelectRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectKargoFirmalari", ReplyAction="http://tempuri.org/ICustomServis/SelectKargoFirmalariResponse")]
        System.Collections.Generic.List<KargoFirma> SelectKargoFirmalari(string UyeKodu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectKargoFirmalari", ReplyAction="http://tempuri.org/ICustomServis/SelectKargoFirmalariResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KargoFirma>> SelectKargoFirmalariAsync(string UyeKodu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeTalebi", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeTalebiResponse")]
        WebIadeTalepResponse SelectIadeTalebi(string UyeKodu, WebIadeTalepSelectRequest IadeTalebiRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeTalebi", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeTalebiResponse")]
        System.Threading.Tasks.Task<WebIadeTalepResponse> SelectIadeTalebiAsync(string UyeKodu, WebIadeTalepSelectRequest IadeTalebiRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeTalebiUrun", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeTalebiUrunResponse")]
        WebIadeTalepUrunResponse SelectIadeTalebiUrun(string UyeKodu, WebIadeTalepUrunSelectRequest IadeTalebiUrunRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeTalebiUrun", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeTalebiUrunResponse")]
        System.Threading.Tasks.Task<WebIadeTalepUrunResponse> SelectIadeTalebiUrunAsync(string UyeKodu, WebIadeTalepUrunSelectRequest IadeTalebiUrunRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateIadeTalebi", ReplyAction="http://tempuri.org/ICustomServis/UpdateIadeTalebiResponse")]
        WebIadeTalepUpdateResponse UpdateIadeTalebi(string UyeKodu, WebIadeTalepGuncelleRequest IadeTalebi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateIadeTalebi", ReplyAction="http://tempuri.org/ICustomServis/UpdateIadeTalebiResponse")]
        System.Threading.Tasks.Task<WebIadeTalepUpdateResponse> UpdateIadeTalebiAsync(string UyeKodu, WebIadeTalepGuncelleRequest IadeTalebi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectDegisimTalebi", ReplyAction="http://tempuri.org/ICustomServis/SelectDegisimTalebiResponse")]
        WebDegisimTalepResponse SelectDegisimTalebi(string UyeKodu, WebDegisimTalepSelectRequest DegisimTalepRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectDegisimTalebi", ReplyAction="http://tempuri.org/ICustomServis/SelectDegisimTalebiResponse")]
        System.Threading.Tasks.Task<WebDegisimTalepResponse> SelectDegisimTalebiAsync(string UyeKodu, WebDegisimTalepSelectRequest DegisimTalepRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectDegisimTalebiUrun", ReplyAction="http://tempuri.org/ICustomServis/SelectDegisimTalebiUrunResponse")]
        WebDegisimTalepUrunResponse SelectDegisimTalebiUrun(string UyeKodu, WebDegisimTalepUrunSelectRequest DegisimTalepUrunRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectDegisimTalebiUrun", ReplyAction="http://tempuri.org/ICustomServis/SelectDegisimTalebiUrunResponse")]
        System.Threading.Tasks.Task<WebDegisimTalepUrunResponse> SelectDegisimTalebiUrunAsync(string UyeKodu, WebDegisimTalepUrunSelectRequest DegisimTalepUrunRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateDegisimTalebi", ReplyAction="http://tempuri.org/ICustomServis/UpdateDegisimTalebiResponse")]
        WebDegisimTalepUpdateResponse UpdateDegisimTalebi(string UyeKodu, WebDegisimTalepGuncelleRequest DegisimTalep);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateDegisimTalebi", ReplyAction="http://tempuri.org/ICustomServis/UpdateDegisimTalebiResponse")]
        System.Threading.Tasks.Task<WebDegisimTalepUpdateResponse> UpdateDegisimTalebiAsync(string UyeKodu, WebDegisimTalepGuncelleRequest DegisimTalep);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetTaksitSecenek", ReplyAction="http://tempuri.org/ICustomServis/GetTaksitSecenekResponse")]
        WebTaksitSecenekResponse GetTaksitSecenek(string UyeKodu, WebTaksitSecenekRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetTaksitSecenek", ReplyAction="http://tempuri.org/ICustomServis/GetTaksitSecenekResponse")]
        System.Threading.Tasks.Task<WebTaksitSecenekResponse> GetTaksitSecenekAsync(string UyeKodu, WebTaksitSecenekRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetKampanya", ReplyAction="http://tempuri.org/ICustomServis/GetKampanyaResponse")]
        System.Collections.Generic.List<WebKampanya> GetKampanya(string UyeKodu, int KampanyaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetKampanya", ReplyAction="http://tempuri.org/ICustomServis/GetKampanyaResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<WebKampanya>> GetKampanyaAsync(string UyeKodu, int KampanyaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetFavoriUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetFavoriUrunlerResponse")]
        GetFavoriUrunlerResponse GetFavoriUrunler(string UyeKodu, GetFavoriUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetFavoriUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetFavoriUrunlerResponse")]
        System.Threading.Tasks.Task<GetFavoriUrunlerResponse> GetFavoriUrunlerAsync(string UyeKodu, GetFavoriUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddFavoriUrun", ReplyAction="http://tempuri.org/ICustomServis/AddFavoriUrunResponse")]
        AddFavoriUrunResponse AddFavoriUrun(string UyeKodu, AddFavoriUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddFavoriUrun", ReplyAction="http://tempuri.org/ICustomServis/AddFavoriUrunResponse")]
        System.Threading.Tasks.Task<AddFavoriUrunResponse> AddFavoriUrunAsync(string UyeKodu, AddFavoriUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveFavoriUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveFavoriUrunResponse")]
        RemoveFavoriUrunResponse RemoveFavoriUrun(string UyeKodu, RemoveFavoriUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveFavoriUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveFavoriUrunResponse")]
        System.Threading.Tasks.Task<RemoveFavoriUrunResponse> RemoveFavoriUrunAsync(string UyeKodu, RemoveFavoriUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetFiyatAlarmUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetFiyatAlarmUrunlerResponse")]
        GetFiyatAlarmUrunlerResponse GetFiyatAlarmUrunler(string UyeKodu, GetFiyatAlarmUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetFiyatAlarmUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetFiyatAlarmUrunlerResponse")]
        System.Threading.Tasks.Task<GetFiyatAlarmUrunlerResponse> GetFiyatAlarmUrunlerAsync(string UyeKodu, GetFiyatAlarmUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddFiyatAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/AddFiyatAlarmUrunResponse")]
        AddFiyatAlarmUrunResponse AddFiyatAlarmUrun(string UyeKodu, AddFiyatAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddFiyatAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/AddFiyatAlarmUrunResponse")]
        System.Threading.Tasks.Task<AddFiyatAlarmUrunResponse> AddFiyatAlarmUrunAsync(string UyeKodu, AddFiyatAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveFiyatAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveFiyatAlarmUrunResponse")]
        RemoveFiyatAlarmUrunResponse RemoveFiyatAlarmUrun(string UyeKodu, RemoveFiyatAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveFiyatAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveFiyatAlarmUrunResponse")]
        System.Threading.Tasks.Task<RemoveFiyatAlarmUrunResponse> RemoveFiyatAlarmUrunAsync(string UyeKodu, RemoveFiyatAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetStokAlarmUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetStokAlarmUrunlerResponse")]
        GetStokAlarmUrunlerResponse GetStokAlarmUrunler(string UyeKodu, GetStokAlarmUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetStokAlarmUrunler", ReplyAction="http://tempuri.org/ICustomServis/GetStokAlarmUrunlerResponse")]
        System.Threading.Tasks.Task<GetStokAlarmUrunlerResponse> GetStokAlarmUrunlerAsync(string UyeKodu, GetStokAlarmUrunlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddStokAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/AddStokAlarmUrunResponse")]
        AddStokAlarmUrunResponse AddStokAlarmUrun(string UyeKodu, AddStokAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/AddStokAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/AddStokAlarmUrunResponse")]
        System.Threading.Tasks.Task<AddStokAlarmUrunResponse> AddStokAlarmUrunAsync(string UyeKodu, AddStokAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveStokAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveStokAlarmUrunResponse")]
        RemoveStokAlarmUrunResponse RemoveStokAlarmUrun(string UyeKodu, RemoveStokAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/RemoveStokAlarmUrun", ReplyAction="http://tempuri.org/ICustomServis/RemoveStokAlarmUrunResponse")]
        System.Threading.Tasks.Task<RemoveStokAlarmUrunResponse> RemoveStokAlarmUrunAsync(string UyeKodu, RemoveStokAlarmUrunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetMenu", ReplyAction="http://tempuri.org/ICustomServis/GetMenuResponse")]
        GetMenuResponse GetMenu(string UyeKodu, GetMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetMenu", ReplyAction="http://tempuri.org/ICustomServis/GetMenuResponse")]
        System.Threading.Tasks.Task<GetMenuResponse> GetMenuAsync(string UyeKodu, GetMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveMenu", ReplyAction="http://tempuri.org/ICustomServis/SaveMenuResponse")]
        SaveMenuResponse SaveMenu(string UyeKodu, SaveMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveMenu", ReplyAction="http://tempuri.org/ICustomServis/SaveMenuResponse")]
        System.Threading.Tasks.Task<SaveMenuResponse> SaveMenuAsync(string UyeKodu, SaveMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteMenu", ReplyAction="http://tempuri.org/ICustomServis/DeleteMenuResponse")]
        DeleteMenuResponse DeleteMenu(string UyeKodu, DeleteMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteMenu", ReplyAction="http://tempuri.org/ICustomServis/DeleteMenuResponse")]
        System.Threading.Tasks.Task<DeleteMenuResponse> DeleteMenuAsync(string UyeKodu, DeleteMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveSupportTicket", ReplyAction="http://tempuri.org/ICustomServis/SaveSupportTicketResponse")]
        ServisSaveSupportTicketResponse SaveSupportTicket(string UyeKodu, ServisSaveSupportTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveSupportTicket", ReplyAction="http://tempuri.org/ICustomServis/SaveSupportTicketResponse")]
        System.Threading.Tasks.Task<ServisSaveSupportTicketResponse> SaveSupportTicketAsync(string UyeKodu, ServisSaveSupportTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTicketSubject", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketSubjectResponse")]
        ServisGetSupportTicketSubjectsResponse GetSupportTicketSubject(string UyeKodu, ServisGetSupportTicketSubjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTicketSubject", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketSubjectResponse")]
        System.Threading.Tasks.Task<ServisGetSupportTicketSubjectsResponse> GetSupportTicketSubjectAsync(string UyeKodu, ServisGetSupportTicketSubjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveSupportTicketAnswer", ReplyAction="http://tempuri.org/ICustomServis/SaveSupportTicketAnswerResponse")]
        ServisSaveSupportTicketAnswerResponse SaveSupportTicketAnswer(string UyeKodu, ServisSaveSupportTicketAnswerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveSupportTicketAnswer", ReplyAction="http://tempuri.org/ICustomServis/SaveSupportTicketAnswerResponse")]
        System.Threading.Tasks.Task<ServisSaveSupportTicketAnswerResponse> SaveSupportTicketAnswerAsync(string UyeKodu, ServisSaveSupportTicketAnswerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateTicketStatus", ReplyAction="http://tempuri.org/ICustomServis/UpdateTicketStatusResponse")]
        ServisUpdateTicketStatusResponse UpdateTicketStatus(string UyeKodu, ServisUpdateTicketStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/UpdateTicketStatus", ReplyAction="http://tempuri.org/ICustomServis/UpdateTicketStatusResponse")]
        System.Threading.Tasks.Task<ServisUpdateTicketStatusResponse> UpdateTicketStatusAsync(string UyeKodu, ServisUpdateTicketStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTickets", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketsResponse")]
        ServisGetSupportTicketsResponse GetSupportTickets(string UyeKodu, ServisGetSupportTicketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTickets", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketsResponse")]
        System.Threading.Tasks.Task<ServisGetSupportTicketsResponse> GetSupportTicketsAsync(string UyeKodu, ServisGetSupportTicketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetAllSupportTickets", ReplyAction="http://tempuri.org/ICustomServis/GetAllSupportTicketsResponse")]
        ServisGetSupportTicketsResponse GetAllSupportTickets(string UyeKodu, ServisGetAllSupportTicketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetAllSupportTickets", ReplyAction="http://tempuri.org/ICustomServis/GetAllSupportTicketsResponse")]
        System.Threading.Tasks.Task<ServisGetSupportTicketsResponse> GetAllSupportTicketsAsync(string UyeKodu, ServisGetAllSupportTicketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTicketMessages", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketMessagesResponse")]
        ServisGetSupportTicketMessagesResponse GetSupportTicketMessages(string UyeKodu, ServisGetSupportTicketMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetSupportTicketMessages", ReplyAction="http://tempuri.org/ICustomServis/GetSupportTicketMessagesResponse")]
        System.Threading.Tasks.Task<ServisGetSupportTicketMessagesResponse> GetSupportTicketMessagesAsync(string UyeKodu, ServisGetSupportTicketMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetCampaingBanners", ReplyAction="http://tempuri.org/ICustomServis/GetCampaingBannersResponse")]
        GetCampaingBannersResponse GetCampaingBanners(string UyeKodu, GetCampaingBannersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetCampaingBanners", ReplyAction="http://tempuri.org/ICustomServis/GetCampaingBannersResponse")]
        System.Threading.Tasks.Task<GetCampaingBannersResponse> GetCampaingBannersAsync(string UyeKodu, GetCampaingBannersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetKampanyaV2", ReplyAction="http://tempuri.org/ICustomServis/GetKampanyaV2Response")]
        System.Collections.Generic.List<WebKampanyaCalderel> GetKampanyaV2(string UyeKodu, int KampanyaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetKampanyaV2", ReplyAction="http://tempuri.org/ICustomServis/GetKampanyaV2Response")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<WebKampanyaCalderel>> GetKampanyaV2Async(string UyeKodu, int KampanyaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSiparisKaynaklari", ReplyAction="http://tempuri.org/ICustomServis/SelectSiparisKaynaklariResponse")]
        System.Collections.Generic.List<string> SelectSiparisKaynaklari(string UyeKodu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSiparisKaynaklari", ReplyAction="http://tempuri.org/ICustomServis/SelectSiparisKaynaklariResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> SelectSiparisKaynaklariAsync(string UyeKodu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectBanka", ReplyAction="http://tempuri.org/ICustomServis/SelectBankaResponse")]
        SelectBankaResponse SelectBanka(string UyeKodu, int BankaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectBanka", ReplyAction="http://tempuri.org/ICustomServis/SelectBankaResponse")]
        System.Threading.Tasks.Task<SelectBankaResponse> SelectBankaAsync(string UyeKodu, int BankaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSilinenUyeList", ReplyAction="http://tempuri.org/ICustomServis/SelectSilinenUyeListResponse")]
        SelectSilinenUyelerResponse SelectSilinenUyeList(string UyeKodu, SelectSilinenUyelerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSilinenUyeList", ReplyAction="http://tempuri.org/ICustomServis/SelectSilinenUyeListResponse")]
        System.Threading.Tasks.Task<SelectSilinenUyelerResponse> SelectSilinenUyeListAsync(string UyeKodu, SelectSilinenUyelerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetMailList", ReplyAction="http://tempuri.org/ICustomServis/GetMailListResponse")]
        GetMailListResponse GetMailList(string UyeKodu, GetMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetMailList", ReplyAction="http://tempuri.org/ICustomServis/GetMailListResponse")]
        System.Threading.Tasks.Task<GetMailListResponse> GetMailListAsync(string UyeKodu, GetMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveMailList", ReplyAction="http://tempuri.org/ICustomServis/SaveMailListResponse")]
        SaveMailListResponse SaveMailList(string UyeKodu, MailList mailList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveMailList", ReplyAction="http://tempuri.org/ICustomServis/SaveMailListResponse")]
        System.Threading.Tasks.Task<SaveMailListResponse> SaveMailListAsync(string UyeKodu, MailList mailList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveWebhook", ReplyAction="http://tempuri.org/ICustomServis/SaveWebhookResponse")]
        SaveWebhookResponse SaveWebhook(string UyeKodu, Webhook webhook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveWebhook", ReplyAction="http://tempuri.org/ICustomServis/SaveWebhookResponse")]
        System.Threading.Tasks.Task<SaveWebhookResponse> SaveWebhookAsync(string UyeKodu, Webhook webhook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectWebhook", ReplyAction="http://tempuri.org/ICustomServis/SelectWebhookResponse")]
        SelectWebhookResponse SelectWebhook(string UyeKodu, SelectWebhookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectWebhook", ReplyAction="http://tempuri.org/ICustomServis/SelectWebhookResponse")]
        System.Threading.Tasks.Task<SelectWebhookResponse> SelectWebhookAsync(string UyeKodu, SelectWebhookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteWebhook", ReplyAction="http://tempuri.org/ICustomServis/DeleteWebhookResponse")]
        DeleteWebhookResponse DeleteWebhook(string UyeKodu, int webhookId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteWebhook", ReplyAction="http://tempuri.org/ICustomServis/DeleteWebhookResponse")]
        System.Threading.Tasks.Task<DeleteWebhookResponse> DeleteWebhookAsync(string UyeKodu, int webhookId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeOdemeListesi", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeOdemeListesiResponse")]
        SelectIadeOdemeListesiResponse SelectIadeOdemeListesi(string UyeKodu, SelectIadeOdemeListesiRequest filtre, WebServisSayfalama sayfalama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectIadeOdemeListesi", ReplyAction="http://tempuri.org/ICustomServis/SelectIadeOdemeListesiResponse")]
        System.Threading.Tasks.Task<SelectIadeOdemeListesiResponse> SelectIadeOdemeListesiAsync(string UyeKodu, SelectIadeOdemeListesiRequest filtre, WebServisSayfalama sayfalama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteMailList", ReplyAction="http://tempuri.org/ICustomServis/DeleteMailListResponse")]
        DeleteMailListResponse DeleteMailList(string UyeKodu, DeleteMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/DeleteMailList", ReplyAction="http://tempuri.org/ICustomServis/DeleteMailListResponse")]
        System.Threading.Tasks.Task<DeleteMailListResponse> DeleteMailListAsync(string UyeKodu, DeleteMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectOdemeBildirimi", ReplyAction="http://tempuri.org/ICustomServis/SelectOdemeBildirimiResponse")]
        SelectOdemeBildirimiResponse SelectOdemeBildirimi(string UyeKodu, SelectOdemeBildirimiRequest selectOdemeBildirimiRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectOdemeBildirimi", ReplyAction="http://tempuri.org/ICustomServis/SelectOdemeBildirimiResponse")]
        System.Threading.Tasks.Task<SelectOdemeBildirimiResponse> SelectOdemeBildirimiAsync(string UyeKodu, SelectOdemeBildirimiRequest selectOdemeBildirimiRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveOdemeBildirimDurum", ReplyAction="http://tempuri.org/ICustomServis/SaveOdemeBildirimDurumResponse")]
        SaveOdemeBildirimDurumResponse SaveOdemeBildirimDurum(string UyeKodu, SaveOdemeBildirimDurumRequest saveOdemeBildirimRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SaveOdemeBildirimDurum", ReplyAction="http://tempuri.org/ICustomServis/SaveOdemeBildirimDurumResponse")]
        System.Threading.Tasks.Task<SaveOdemeBildirimDurumResponse> SaveOdemeBildirimDurumAsync(string UyeKodu, SaveOdemeBildirimDurumRequest saveOdemeBildirimRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSiparisMarketplaceBilgi", ReplyAction="http://tempuri.org/ICustomServis/SelectSiparisMarketplaceBilgiResponse")]
        SelectMarketPlaceBilgiRespone SelectSiparisMarketplaceBilgi(string UyeKodu, SelectMarketPlaceBilgiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/SelectSiparisMarketplaceBilgi", ReplyAction="http://tempuri.org/ICustomServis/SelectSiparisMarketplaceBilgiResponse")]
        System.Threading.Tasks.Task<SelectMarketPlaceBilgiRespone> SelectSiparisMarketplaceBilgiAsync(string UyeKodu, SelectMarketPlaceBilgiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetDinamikFormData", ReplyAction="http://tempuri.org/ICustomServis/GetDinamikFormDataResponse")]
        GetDinamikFormDataResponse GetDinamikFormData(string uyeKodu, GetDinamikFormDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomServis/GetDinamikFormData", ReplyAction="http://tempuri.org/ICustomServis/GetDinamikFormDataResponse")]
        System.Threading.Tasks.Task<GetDinamikFormDataResponse> GetDinamikFormDataAsync(string uyeKodu, GetDinamikFormDataRequest request);
    }
}
