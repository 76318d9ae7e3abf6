/*
 * Bundles one client for each remote service (products, orders, stock, categories, claims,
 * invoices) with the loaded settings, so the partial class's other parts share them, and forces
 * TLS 1.2 on construction.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Net;
using System.Windows;
using SoldeVan.BL;
using SoldeVan.N11ClaimServis;
using SoldeVan.N11FaturaServis;
using SoldeVan.N11SiparisServis;
using SoldeVan.N11StokServis;
using SoldeVan.N11WebKategoriServis;
using SoldeVan.N11WebUrunServis;

namespace A
{
    internal partial class N11Entegrasyon : SoldeVan.BL.BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Field initializers like this run before the constructor body, once per instance.
        /// </summary>
        private readonly BLAyar ayarlar = Statik.GetAyarlar();
        private readonly ProductServicePortService urunServis = new ProductServicePortService();
        private readonly OrderServicePortClient siparisServis = new OrderServicePortClient();
        private readonly ProductStockServicePortClient stokServis = new ProductStockServicePortClient();
        private readonly CategoryServicePortService kategoriServis = new CategoryServicePortService();
        private readonly ClaimCancelServicePortClient claimServis = new ClaimCancelServicePortClient();
        private readonly SellerInvoiceServicePortClient faturaServis = new SellerInvoiceServicePortClient();

        public N11Entegrasyon()
        {
            // This static setting is process-wide, so it governs HTTPS connections opened
            // afterwards by any client, not only these.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }
    }
}
