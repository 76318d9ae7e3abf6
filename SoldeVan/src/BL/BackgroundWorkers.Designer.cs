namespace SoldeVan.BL
{
    
    
    /// <summary>
    /// BackgroundWorkers class'ı
    /// </summary>
    public partial class BackgroundWorkers
    {
        
        
        /// <summary>
        /// urunListelemeWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker urunListelemeWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// n11AutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker n11AutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// getirAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker getirAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbexAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbexAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// trdyAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker trdyAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// csAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker csAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// flAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker flAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// amznAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker amznAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// trdgoAutoProductMagazaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker trdgoAutoProductMagazaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// isBankAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker isBankAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyV2Worker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyV2Worker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// OmniProductStockPriceWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker OmniProductStockPriceWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// MailBilgilendirWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker MailBilgilendirWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// siparisIptalEtWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker siparisIptalEtWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// kargoTakipnoGuncelleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker kargoTakipnoGuncelleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// siparisWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker siparisWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// timerWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker timerWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// MagazaurunListelemeWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker MagazaurunListelemeWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// siparisTekrarAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker siparisTekrarAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// n11Worker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker n11Worker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// N11OnaylaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker N11OnaylaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbV2Worker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbV2Worker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HBPaketleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HBPaketleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// PazaramaHazirlaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker PazaramaHazirlaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// VodafonePaketleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker VodafonePaketleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// isBankWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker isBankWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// mrWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker mrWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// MagazaOmniProductStockPriceWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker MagazaOmniProductStockPriceWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// RASiparisWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker RASiparisWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// RAStatuKargoGuncelle backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker RAStatuKargoGuncelle = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// RAWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker RAWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// sfWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker sfWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// sfAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker sfAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// flWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker flWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// CSHazirlaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker CSHazirlaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// CSPaketleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker CSPaketleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// csWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker csWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tySiparisDurumWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tySiparisDurumWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HBIadeSiparisWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HBIadeSiparisWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// FaturaLinkGuncelleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker FaturaLinkGuncelleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// pazaramaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker pazaramaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// pazaramaAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker pazaramaAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// alAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker alAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// alWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker alWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TrendIadeSiparisWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TrendIadeSiparisWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HbgWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HbgWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbgAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbgAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// modanisaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker modanisaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// modanisaAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker modanisaAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HBGPaketleWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HBGPaketleWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// ModanisaSiparisIptalWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker ModanisaSiparisIptalWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TYGOWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TYGOWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HepsiExpressWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HepsiExpressWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// GetirAutoProductMagazaWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker GetirAutoProductMagazaWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hopiStockPriceWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hopiStockPriceWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HopiWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HopiWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// VodafoneWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker VodafoneWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// VodafoneAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker VodafoneAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// BeymenWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker BeymenWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// BeymenAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker BeymenAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// FruugoWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker FruugoWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// FruugoAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker FruugoAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbSiparisDurumWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbSiparisDurumWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyIadeCalderelAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyIadeCalderelAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyIadePazaryeriAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyIadePazaryeriAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyVadeWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyVadeWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyKargoTeslimWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyKargoTeslimWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbIadeCalderelAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbIadeCalderelAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbIadePazaryeriAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbIadePazaryeriAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbVadeWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbVadeWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbKargoTeslimWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbKargoTeslimWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tySiparisDurumWorkerV2 backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tySiparisDurumWorkerV2 = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// dordadorWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker dordadorWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// dordadorAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker dordadorAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// dordadorAutoOrderWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker dordadorAutoOrderWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// dordadorOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker dordadorOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// dordadorCampaignCodeUpdateWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker dordadorCampaignCodeUpdateWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// getirAutoOrderWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker getirAutoOrderWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// getirAutoOrderStateWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker getirAutoOrderStateWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// beymenOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker beymenOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// beymenVadeWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker beymenVadeWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// beymenKargoTeslimWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker beymenKargoTeslimWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// pazaramaOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker pazaramaOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// etsyWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker etsyWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// amazonOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker amazonOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// n11OrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker n11OrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// etsyAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker etsyAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// boynerWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker boynerWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// boynerOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker boynerOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// boynerAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker boynerAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// MailBilgilendirStokFiyatWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker MailBilgilendirStokFiyatWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TYsiparisPaketBolWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TYsiparisPaketBolWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// HBsiparisPaketBolWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker HBsiparisPaketBolWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// amznDEAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker amznDEAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// beymenIadeCalderelAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker beymenIadeCalderelAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// beymenIadePazaryeriAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker beymenIadePazaryeriAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwOrderStatusPackageWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwOrderStatusPackageWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwCalderelOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwCalderelOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// pttavmWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker pttavmWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// pttavmAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker pttavmAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// emagAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker emagAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// emagWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker emagWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// emagOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker emagOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// emagAutoPackageWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker emagAutoPackageWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// boynerIadeCalderelAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker boynerIadeCalderelAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// boynerIadePazaryeriAktarWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker boynerIadePazaryeriAktarWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// hbBuyboxWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker hbBuyboxWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TrendyolIhracatMerkeziWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TrendyolIhracatMerkeziWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TrendyolIhracatMerkeziAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TrendyolIhracatMerkeziAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TrendyolIhracatMerkeziOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TrendyolIhracatMerkeziOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// TrendyolIhracatMerkeziPaketListele backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker TrendyolIhracatMerkeziPaketListele = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyIadeCalderelUpdate backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyIadeCalderelUpdate = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// lcwCampaignCodeUpdateWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker lcwCampaignCodeUpdateWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// idfxAutoProductWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker idfxAutoProductWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// idfxWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker idfxWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// idfxCalderelOrderStatusWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker idfxCalderelOrderStatusWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// azBuyboxWorker backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker azBuyboxWorker = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// tyGoAlternatifTeslimat backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker tyGoAlternatifTeslimat = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// workerSendProgramIsOn backgroundworker'ı
        /// </summary>
        public System.ComponentModel.BackgroundWorker workerSendProgramIsOn = new System.ComponentModel.BackgroundWorker();
        
        /// <summary>
        /// BackgroundWorkers class'ın yapıcı fonksiyonu
        /// </summary>
        private BackgroundWorkers()
        {
            this.urunListelemeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.urunListelemeWorker_DoWork);
            this.urunListelemeWorker.WorkerReportsProgress = true;
            this.urunListelemeWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.urunListelemeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.urunListelemeWorker_RunWorkerCompleted);
            this.idfxAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.idfxAutoProductWorker_DoWork);
            this.idfxAutoProductWorker.WorkerReportsProgress = true;
            this.idfxAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.idfxAutoProductWorker_RunWorkerCompleted);
            this.idfxAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.idfxCalderelOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IdefixSiparisOnayWorker_DuzenleDoWork);
            this.idfxWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IdefixSiparisOnayWorker_DoWork);
            this.idfxWorker.WorkerReportsProgress = true;
            this.idfxWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.n11AutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.n11AutoProductWorker_DoWork);
            this.n11AutoProductWorker.WorkerReportsProgress = true;
            this.n11AutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.n11AutoProductWorker_RunWorkerCompleted);
            this.n11AutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.getirAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getirAutoProductWorker_DoWork);
            this.getirAutoProductWorker.WorkerReportsProgress = true;
            this.getirAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getirAutoProductWorker_RunWorkerCompleted);
            this.getirAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.hbAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbAutoProductWorker_DoWork);
            this.hbAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbAutoProductWorker_RunWorkerCompleted);
            this.hbAutoProductWorker.WorkerReportsProgress = true;
            this.hbAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.hbexAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbexAutoProductWorker_DoWork);
            this.hbexAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbexAutoProductWorker_RunWorkerCompleted);
            this.hbexAutoProductWorker.WorkerReportsProgress = true;
            this.hbexAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.trdyAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.trdyAutoProductWorker_DoWork);
            this.trdyAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.trdyAutoProductWorker_RunWorkerCompleted);
            this.trdyAutoProductWorker.WorkerReportsProgress = true;
            this.trdyAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.flAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.flAutoProductWorker_DoWork);
            this.flAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.flAutoProductWorker_RunWorkerCompleted);
            this.flAutoProductWorker.WorkerReportsProgress = true;
            this.flAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.csAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.csAutoProductWorker_DoWork);
            this.csAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.csAutoProductWorker_RunWorkerCompleted);
            this.csAutoProductWorker.WorkerReportsProgress = true;
            this.csAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.amznAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.amznAutoProductWorker_DoWork);
            this.amznAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.amznAutoProductWorker_RunWorkerCompleted);
            this.amznAutoProductWorker.WorkerReportsProgress = true;
            this.amznAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.isBankAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.isBankAutoProductWorker_DoWork);
            this.isBankAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.isBankAutoProductWorker_RunWorkerCompleted);
            this.isBankAutoProductWorker.WorkerReportsProgress = true;
            this.isBankAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.trdgoAutoProductMagazaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.trdgoAutoProductMagazaWorker_DoWork);
            this.trdgoAutoProductMagazaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.trdgoAutoProductMagazaWorker_RunWorkerCompleted);
            this.trdgoAutoProductMagazaWorker.WorkerReportsProgress = true;
            this.trdgoAutoProductMagazaWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.TrendyolIhracatMerkeziPaketListele.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TrendyolSiparisOnayWorker_DoWork);
            this.tyV2Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.aktarilacaklarBWorker_DoWork);
            this.tyV2Worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.tyV2Worker.WorkerReportsProgress = true;
            this.OmniProductStockPriceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrk_Background_DoWork);
            this.OmniProductStockPriceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wrk_Background_RunWorkerCompleted);
            this.OmniProductStockPriceWorker.WorkerReportsProgress = true;
            this.OmniProductStockPriceWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.MailBilgilendirWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrk_SiparisKayipTriggerKontrol_DoWorkAsync);
            this.MailBilgilendirWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wrk_SiparisKayipTriggerKontrol_RunWorkerCompleted);
            this.n11Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.EslestirilenUrunleriAktar);
            this.n11Worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.n11Worker.WorkerReportsProgress = true;
            this.N11OnaylaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.N11OnaylaWorker_DoWork);
            this.N11OnaylaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.N11OnaylaWorker_RunWorkerCompleted);
            this.hbV2Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_PlatformUrunAktar_DoWork);
            this.hbV2Worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.hbV2Worker.WorkerReportsProgress = true;
            this.hbV2Worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_PlatformUrunAktar_ProgressChanged);
            this.HBPaketleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HBPaketleWorker_DoWork);
            this.HBPaketleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.HBPaketleWorker_RunWorkerCompleted);
            this.PazaramaHazirlaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_PazaramaCalistir_DoWork);
            this.PazaramaHazirlaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg_PazaramaCalistir_RunWorkerCompleted);
            this.VodafonePaketleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PrepareForCalderel);
            this.VodafonePaketleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UrunPreparatorBackgroundWorker_RunWorkerCompleted);
            this.isBankWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.isBankWorker_DoWork);
            this.isBankWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.isBankWorker.WorkerReportsProgress = true;
            this.MagazaurunListelemeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MagazaurunListelemeWorker_DoWork);
            this.MagazaurunListelemeWorker.WorkerReportsProgress = true;
            this.MagazaurunListelemeWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.magazaWorker_ProgressChanged);
            this.MagazaurunListelemeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MagazaurunListelemeWorker_RunWorkerCompleted);
            this.MagazaOmniProductStockPriceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MagazaOmniProductStockPriceWorker_DoWork);
            this.MagazaOmniProductStockPriceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerOmniProductStockPrice_Completed);
            this.MagazaOmniProductStockPriceWorker.WorkerReportsProgress = true;
            this.MagazaOmniProductStockPriceWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.magazaWorker_ProgressChanged);
            this.RAWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RAWorker_DoWork);
            this.RAWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.RAWorker.WorkerReportsProgress = true;
            this.RAWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.RASiparisWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.siparisWorker_DoWork);
            this.RASiparisWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.siparisWorker_RunWorkerCompleted);
            this.RAStatuKargoGuncelle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.siparisDurumWorker_DoWork);
            this.RAStatuKargoGuncelle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.siparisDurumWorker_RunWorkerCompleted);
            this.sfWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.doWorkSF);
            this.sfWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.sfWorker.WorkerReportsProgress = true;
            this.sfAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sfAutoProductWorker_DoWork);
            this.sfAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sfAutoProductWorker_RunWorkerCompleted);
            this.sfAutoProductWorker.WorkerReportsProgress = true;
            this.sfAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.flWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.doWorkFlo);
            this.flWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.flWorker.WorkerReportsProgress = true;
            this.CSHazirlaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.csSiparisHazirla_DoWork);
            this.CSHazirlaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.csSiparisPaketleme_RunWorkerComplete);
            this.CSPaketleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.csOtomatikPaketleme_DoWork);
            this.CSPaketleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.csSiparisHazirla_RunWorkerCompleted);
            this.csWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.doWorkCargoService);
            this.csWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.csWorker.WorkerReportsProgress = true;
            this.tySiparisDurumWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrk_Background_TrendyolSiparisDurum);
            this.tySiparisDurumWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tySiparisDurumWorker_RunWorkerCompleted);
            this.HBIadeSiparisWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HBSiparisUrunIadeDoWork);
            this.HBIadeSiparisWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.HBSiparisUrunIadeRunWorkerCompleted);
            this.HBIadeSiparisWorker.WorkerReportsProgress = false;
            this.FaturaLinkGuncelleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sfAutoInvoive_DoWork);
            this.FaturaLinkGuncelleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sfAutoInvoive_RunWorkerCompleted);
            this.pazaramaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pazaramaWorker_DoWork);
            this.pazaramaWorker.WorkerReportsProgress = true;
            this.pazaramaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.pazaramaAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pazaramaAutoProductWorker_DoWork);
            this.pazaramaAutoProductWorker.WorkerReportsProgress = true;
            this.pazaramaAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.pazaramaAutoProductWorker_RunWorkerCompleted);
            this.alWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.alWorker_DoWork);
            this.alWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.alWorker.WorkerReportsProgress = true;
            this.alWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.alAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.alAutoProductWorker_DoWork);
            this.alAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.alAutoProductWorker_RunWorkerCompleted);
            this.alAutoProductWorker.WorkerReportsProgress = true;
            this.alAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.TrendIadeSiparisWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TrendyolSiparisUrunIadeDoWork);
            this.TrendIadeSiparisWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TrendyolSiparisUrunIadeRunWorkerCompleted);
            this.TrendIadeSiparisWorker.WorkerReportsProgress = true;
            this.HbgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hepsiGlobal_RaporOlustur);
            this.HbgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.HbgWorker.WorkerReportsProgress = true;
            this.hbgAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hepsiGlobalAutoProductWorker_DoWork);
            this.hbgAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hepsiGlobal_RaporOlusturCompleted);
            this.hbgAutoProductWorker.WorkerReportsProgress = true;
            this.hbgAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.modanisaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.modanisa_RaporOlustur);
            this.modanisaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.modanisaWorker.WorkerReportsProgress = true;
            this.modanisaAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sfAutoProductWorker_DoWorkv2);
            this.modanisaAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.modanisa_RaporOlusturCompleted);
            this.modanisaAutoProductWorker.WorkerReportsProgress = true;
            this.modanisaAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.HBGPaketleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hepsiGlobalSiparisWorker_DoWork);
            this.HBGPaketleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hepsiGlobalSiparisWorker_RunWorkerCompleted);
            this.ModanisaSiparisIptalWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ModanisaSiparisIptalWorker_DoWork);
            this.ModanisaSiparisIptalWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ModanisaSiparisIptalWorker_RunWorkerCompleted);
            this.TYGOWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.trendyolGO_RaporOlustur);
            this.TYGOWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.TYGOWorker.WorkerReportsProgress = true;
            this.HepsiExpressWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HepsiExpressWorker_DoWork);
            this.HepsiExpressWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.HepsiExpressWorker.WorkerReportsProgress = true;
            this.HopiWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HopiWorker_DoWork);
            this.HopiWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.HopiWorker.WorkerReportsProgress = true;
            this.hopiStockPriceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hopiStockPriceWorker_DoWork);
            this.hopiStockPriceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hopiStockPriceWorker_RunWorkerCompleted);
            this.hopiStockPriceWorker.WorkerReportsProgress = true;
            this.hopiStockPriceWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.GetirAutoProductMagazaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetirAutoProductMagazaUrun);
            this.GetirAutoProductMagazaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.GetirAutoProductMagazaWorkerComplete);
            this.GetirAutoProductMagazaWorker.WorkerReportsProgress = true;
            this.GetirAutoProductMagazaWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.siparisIptalEtWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SitedenSiparisMumkunseIptalEtWorker_DoWork);
            this.siparisIptalEtWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.siparisIptalEtWorker_RunWorkerCompleted);
            this.timerWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TimerSiparisleriAktarWorker_DoWork);
            this.timerWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.timerWorker_RunWorkerCompleted);
            this.siparisTekrarAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SiparisEslesenleriSipirisIcinGetir);
            this.siparisTekrarAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SiparisEslesenleriSipirisIcinGetirTamamlandi);
            this.kargoTakipnoGuncelleWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.kargoTakipnoGuncelleWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            this.VodafoneWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.urunEslestirmecat);
            this.VodafoneWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.VodafoneWorker.WorkerReportsProgress = true;
            this.VodafoneAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.VodafoneAutoProductWorker_DoWork);
            this.VodafoneAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.VodafoneAutoProductWorker_RunWorkerCompleted);
            this.VodafoneAutoProductWorker.WorkerReportsProgress = true;
            this.VodafoneAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.BeymenWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BeymenUrunAktar);
            this.BeymenWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.BeymenWorker.WorkerReportsProgress = true;
            this.BeymenAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BeymenAutoProductWorker_DoWork);
            this.BeymenAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BeymenAutoProductWorker_RunWorkerCompleted);
            this.BeymenAutoProductWorker.WorkerReportsProgress = true;
            this.BeymenAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.FruugoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FruugoWorker_DoWork);
            this.FruugoWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FruugoWorker_RunWorkerCompleted);
            this.FruugoWorker.WorkerReportsProgress = true;
            this.FruugoAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FruugoAutoProductWorker_DoWork);
            this.FruugoAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FruugoAutoProductWorker_RunWorkerCompleted);
            this.FruugoAutoProductWorker.WorkerReportsProgress = true;
            this.FruugoAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.hbSiparisDurumWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_PlatformSiparisGuncelle_DoWork);
            this.hbSiparisDurumWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbSiparisDurumWorker_RunWorkerCompleted);
            this.tyIadeCalderelAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tyIadeCalderelAktarWorker_DoWork);
            this.tyIadeCalderelAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tyIadeCalderelAktarWorker_RunWorkerCompleted);
            this.tyIadePazaryeriAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tyIadePazaryeriAktarWorker_DoWork);
            this.tyIadePazaryeriAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tyIadePazaryeriAktarWorker_RunWorkerCompleted);
            this.tyVadeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tyVadeWorker_DoWork);
            this.tyVadeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tyVadeWorker_RunWorkerCompleted);
            this.tyKargoTeslimWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tyKargoTeslimWorker_DoWork);
            this.tyKargoTeslimWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tyKargoTeslimWorker_RunWorkerCompleted);
            this.tySiparisDurumWorkerV2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.tySiparisDurumWorkerV2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.dordadorWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dordadorWorker_DoWork);
            this.dordadorWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.dordadorWorker.WorkerReportsProgress = true;
            this.dordadorAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dordadorAutoProductWorker_DoWork);
            this.dordadorAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.dordadorAutoProductWorker_RunWorkerCompleted);
            this.dordadorAutoProductWorker.WorkerReportsProgress = true;
            this.dordadorAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.hbIadeCalderelAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbIadeCalderelAktarWorker_DoWork);
            this.hbIadeCalderelAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbIadeCalderelAktarWorker_RunWorkerCompleted);
            this.hbIadePazaryeriAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbIadePazaryeriAktarWorker_DoWork);
            this.hbIadePazaryeriAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbIadePazaryeriAktarWorker_RunWorkerCompleted);
            this.hbVadeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbVadeWorker_DoWork);
            this.hbVadeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbVadeWorker_RunWorkerCompleted);
            this.hbKargoTeslimWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbKargoTeslimWorker_DoWork);
            this.hbKargoTeslimWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.hbKargoTeslimWorker_RunWorkerCompleted);
            this.dordadorAutoOrderWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dordadorOrderWorker_DoWork);
            this.getirAutoOrderWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getirAutoOrderWorker_DoWork);
            this.getirAutoOrderStateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getirAutoOrderStateWorker_DoWork);
            this.dordadorOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dordadorOrderUpdateWorker_DoWork);
            this.dordadorCampaignCodeUpdateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dordadorKargoTakipWorker_DoWork);
            this.lcwCampaignCodeUpdateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._LCW_Kargo_Entegrasyon_Worker_DoWork);
            this.beymenOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SiparisCalderelAktarWorker_DoWork);
            this.beymenVadeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.beymenVadeWorker_DoWork);
            this.beymenVadeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.beymenVadeWorker_RunWorkerCompleted);
            this.beymenKargoTeslimWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.beymenKargoTeslimWorker_DoWork);
            this.beymenKargoTeslimWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.beymenKargoTeslimWorker_RunWorkerCompleted);
            this.amazonOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.AmazonSiparisDurumWorker_DoWork);
            this.n11OrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CalderelSiparisGuncelleAsync);
            this.pazaramaOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_SiparisDurumGuncelleme_DoWork);
            this.TYsiparisPaketBolWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tysiparisPaketBolWorker_DoWork);
            this.HBsiparisPaketBolWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hbsiparisPaketBolWorker_DoWork);
            this.etsyWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.etsyAktarWorker_DoWork);
            this.etsyWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.etsyWorker.WorkerReportsProgress = true;
            this.etsyAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.etsyAutoProductWorker_DoWork);
            this.etsyAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.etsyAutoProductWorker_RunWorkerCompleted);
            this.etsyAutoProductWorker.WorkerReportsProgress = true;
            this.etsyAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.boynerWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.boynerAktarWorker_DoWork);
            this.boynerWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.boynerWorker.WorkerReportsProgress = true;
            this.boynerAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.boynerAutoProductWorker_DoWork);
            this.boynerAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.boynerAktarWorker_RunWorkerCompleted);
            this.boynerAutoProductWorker.WorkerReportsProgress = true;
            this.boynerAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.boynerOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PazaryeriSiparisGuncelle_DoWork);
            this.lcwWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lcWaikiki_RaporOlustur);
            this.lcwWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.lcwWorker.WorkerReportsProgress = true;
            this.lcwAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lcwAutoProductWorker_DoWork_v2);
            this.lcwAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lcwAutoProductWorker_RunWorkerCompleted);
            this.lcwAutoProductWorker.WorkerReportsProgress = true;
            this.lcwAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.lcwOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lcwAutoProductHazirlama_DoWork);
            this.lcwCalderelOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lcwSiparisDurumuWorker_DoWork);
            this.lcwOrderStatusPackageWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lcwAutoProductPaketleme_DoWork);
            this.MailBilgilendirStokFiyatWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrk_SendTopProdutsReportMail_DoWork);
            this.amznDEAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.amznDEAutoProductWorker_DoWork);
            this.amznDEAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.amznDEAutoProductWorker_RunWorkerCompleted);
            this.amznDEAutoProductWorker.WorkerReportsProgress = true;
            this.amznDEAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.pttavmWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pttavmWorker_DoWork);
            this.pttavmWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.pttavmWorker.WorkerReportsProgress = true;
            this.pttavmAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pttavmAutoProductWorker_DoWork);
            this.pttavmAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.pttavmAutoProductWorker_RunWorkerCompleted);
            this.pttavmAutoProductWorker.WorkerReportsProgress = true;
            this.pttavmAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.emagWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emagWorker_DoWork);
            this.emagWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.emagWorker.WorkerReportsProgress = true;
            this.emagAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emagAutoProductWorker_DoWork_v2);
            this.emagAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.emagAutoProductWorker_RunWorkerCompleted);
            this.emagAutoProductWorker.WorkerReportsProgress = true;
            this.emagAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.emagOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emagSiparisDurumuWorker_DoWork);
            this.emagAutoPackageWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.newIPSiparisOlusturWorker_DoWork);
            this.boynerIadeCalderelAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.boynerIadeCalderelAktarWorker_DoWork);
            this.boynerIadePazaryeriAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.boynerIadePazaryeriAktarWorker_DoWork);
            this.beymenIadeCalderelAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.beymenIadeCalderelAktarWorker_DoWork);
            this.beymenIadeCalderelAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.beymenIadeCalderelAktarWorker_RunWorkerCompleted);
            this.beymenIadePazaryeriAktarWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.beymenIadePazaryeriAktarWorker_DoWork);
            this.beymenIadePazaryeriAktarWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.beymenIadePazaryeriAktarWorker_RunWorkerCompleted);
            this.hbBuyboxWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_PlatformFiyatGuncelleme_DoWork);
            this.azBuyboxWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BuyboxFiyatBackgroundWorker);
            this.TrendyolIhracatMerkeziWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UrunAktarimBackgroundWorker);
            this.TrendyolIhracatMerkeziWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aktarilacaklarBWorker_RunWorkerCompleted);
            this.TrendyolIhracatMerkeziWorker.WorkerReportsProgress = true;
            this.TrendyolIhracatMerkeziAutoProductWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TrendyolIhracatMerkeziAutoProductWorker_DoWork);
            this.TrendyolIhracatMerkeziAutoProductWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TrendyolIhracatMerkeziAutoProductWorker_RunWorkerCompleted);
            this.TrendyolIhracatMerkeziAutoProductWorker.WorkerReportsProgress = true;
            this.TrendyolIhracatMerkeziAutoProductWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.autoProductWorker_ProgressChanged);
            this.TrendyolIhracatMerkeziOrderStatusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SiparisDurumBackgroundWorker);
            this.tyIadeCalderelUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tyIadeWorker_DoWork);
            this.tyGoAlternatifTeslimat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PazaryeriSiparisDurumBildirim);
            this.workerSendProgramIsOn.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSendProgramIsOn_DoWork);
        }
    }
}
