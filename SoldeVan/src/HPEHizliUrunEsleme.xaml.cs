/*
 * Matches local products of one category to HepsiExpress listings and handles the matches waiting
 * on the HepsiExpress side. The constructor stores the integration type and the category. It then
 * fills the left grid from the local database and the right grid with pending matches fetched
 * through HPEApi. The button handlers do four jobs: send selected left-grid products for quick
 * matching, approve or reject selected pending matches, and mark local products as matched when
 * their barcode appears in the pending list. Every method catches exceptions and shows their
 * message rather than letting them escape.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using static SoldeVan.BL.DBLocal;

namespace SoldeVan
{
 /// <summary>
 /// Interaction logic for HPEHizliUrunEsleme.xaml
 /// </summary>
 public partial class HPEHizliUrunEsleme : Window
 {
 EntegrasyonTipi EntegrasyonTipi;
 /// <summary>
 /// Each new window overwrites this static reference, so it points at the most recently constructed
 /// instance.
 /// </summary>
 internal static HPEHizliUrunEsleme main;
 /// <summary>
 /// The category passed to the constructor, which may be null; the update button uses it to reload
 /// the left grid for the same category.
 /// </summary>
 BLEslestirme Kategori;

 BLAyar AyarDataset = Statik.GetAyarlar();
 public HPEHizliUrunEsleme(EntegrasyonTipi _tip, BLEslestirme p = null)
 {
 InitializeComponent();
 main = this;
 EntegrasyonTipi = _tip;
 Kategori = p;
 if (p != null)
 {
 // Puts the ID and OmniKategori in front of the XAML title, joined by hyphens.
 this.Title = p.ID + "-" + p.OmniKategori + "-" + this.Title;
 }

 // The local list loads first and the API list second; each catches its own errors, so a failing
 // API call still leaves the left grid filled.
 UrunleriListele(p);
 EslesenUrunlerListele();
 }

 public void UrunleriListele(BLEslestirme secilenKategori)
 {
 //bağlı ürün listesindeki ürünleri veri tabanından çekip burada listviewe aktarıyoruz

 try
 {
 // When the window was opened without a category there is nothing to query, so the left grid
 // stays empty.
 if (secilenKategori == null)
 return;
 // Matched products for the category's CalderelKategoriID are preferred; if this returns null or
 // an empty list, the grid shows the category's unmatched products instead, so with 0 matches the
 // user sees candidates to match.
 List<HPEUrunlerGridList> siparisler = DBLocal.SelectHepsiExpressEslesenUrunler(secilenKategori.CalderelKategoriID);
 if (siparisler != null)
 {
 if (siparisler.Count > 0)
 {
 siparisleriListele.ItemsSource = siparisler.ToList();
 }
 else
 {
 List<HPEUrunlerGridList> eslesmemisUrunler = DBLocal.SelectCalderelHepsiExpressEslesmemisUrunler(secilenKategori.CalderelKategoriID);

 siparisleriListele.ItemsSource = eslesmemisUrunler.ToList();
 }
 }
 else
 {
 List<HPEUrunlerGridList> eslesmemisUrunler = DBLocal.SelectCalderelHepsiExpressEslesmemisUrunler(secilenKategori.CalderelKategoriID);

 siparisleriListele.ItemsSource = eslesmemisUrunler.ToList();
 }
 }

 catch (Exception ex)
 {
 MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex.Message, "Hata");
 }
 }

 public void EslesenUrunlerListele()
 {
 //hepsiexpresste eşleşmiş ürünlerin listesini alıyoruz

 try
 {
 HPEApi api = new HPEApi();
 HepsiExpressEslesenUrunler urunler = api.BekleyeneEslesenUrunleriGetir();
 if (urunler != null)
 {
 if (urunler.data != null)
 {
 if (urunler.data.Count > 0)
 {
 // If the response, its data or its count is empty, ItemsSource is left unchanged, so any earlier
 // listing stays visible.
 eslesenUrunler.ItemsSource = urunler.data.ToList();
 }
 }
 }
 }
 catch (Exception ex)
 {
 MessageBox.Show(ex.Message, "Hata");
 }
 }

 private void btnUrunListesiniGuncelle_Click(object sender, RoutedEventArgs e)
 {
 try
 {
 // Takes every row of the left grid, not only the selected ones.
 List<HPEUrunlerGridList> urunler = siparisleriListele.Items.Cast<HPEUrunlerGridList>().ToList();//listedeki ürünleri cast edip aldık list oldu
 if (urunler != null) // bazı urunler varsa 
 {
 if (urunler.Count > 0)
 {
 HPEApi api = new HPEApi();
 HepsiExpressEslesenUrunler esuruns = api.BekleyeneEslesenUrunleriGetir();//hepsiexpresste eşleşmiş tüm ürünleri getiriyoruz
 // Both totalElements and the data count must be positive; otherwise the "no pending match"
 // message is shown.
 if (esuruns.totalElements > 0 && esuruns.data != null && esuruns.data.Count > 0) //bazı ürünler varsa hepsiexpressten gelen ürünlerin sayısı
 {
 foreach (HPEUrunlerGridList URun in urunler)// kendi ürünlerimiz içerisinde gezip hepsiexpress barkodu ile eşleşenlerin durumunu veritabanında güncelliyoruz
 {
 // Only a single barcode hit updates the status; a barcode found twice (count 2) or not at all
 // leaves the product unchanged.
 if (esuruns.data.Where(x => x.barcode == URun.Barkod).Count() == 1)
 {
 DBLocal.HPEUrunDurumGuncelle(URun.Barkod);
 }
 }

 System.Windows.MessageBox.Show("Eşleşmiş ürünler listeniz güncellenmiş bulunmaktadır", "Hata");
 // Reloads the left grid for the stored category so it shows the updated statuses.
 UrunleriListele(Kategori);
 }
 else
 System.Windows.MessageBox.Show("Herhangi bir kategoride bekleyen eşleşme onayınız mevcut değildir.", "Hata");
 }
 }
 }
 catch (Exception ex)
 {
 MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex.Message, "Hata");
 }
 }

 private void btnSeciliUrunleriEslestir_Click(object sender, RoutedEventArgs e)
 {

 try
 {
 List<HepsiExpressHizliUrunYukle> hizliUrunYukleRequests = new List<HepsiExpressHizliUrunYukle>();
 HPEApi api = new HPEApi();
 // Uses only the selected rows; each maps VaryasyonID to merchantSku, UrunAdi to productName and
 // Barkod to barcode.
 List<HPEUrunlerGridList> urunler = ((IEnumerable<object>)siparisleriListele.SelectedItems).Cast<HPEUrunlerGridList>().ToList();//List olarak ürünleri aldık linqden
 if (urunler != null && urunler.Count > 0) // ürünlerden varsa
 {
 foreach (HPEUrunlerGridList item in urunler)//her birinin aldık sırasıyla enumerate ile gezdik
 {
 HepsiExpressHizliUrunYukle hpe = new HepsiExpressHizliUrunYukle();
 hpe.merchantSku = item.VaryasyonID;
 hpe.productName = item.UrunAdi;
 hpe.barcode = item.Barkod;
 hizliUrunYukleRequests.Add(hpe);
 }

 HepsiExpressHizliUrunResponse responseDataMdl = api.UrunTrendyoldaHizliEslestir(hizliUrunYukleRequests);
 if (responseDataMdl != null)
 {
 // A non-empty trackingId counts as acceptance and refreshes the right grid; a null response or an
 // empty trackingId gives no message at all.
 if (!String.IsNullOrEmpty(responseDataMdl.trackingId))
 {
 System.Windows.MessageBox.Show("Başarıyla gönderilmiş olan ürünler hepsiexpress tarafından yüklenmiş olup kısa süre içerisinde ürünleriniz listelenecektir", "Hata");
 EslesenUrunlerListele();//hepsiexpresten gelen ürünleri getirme
 }
 }
 }
 else
 {
 System.Windows.MessageBox.Show("Lütfen güncelleme yapılacak ürünleri seçiniz.", "Hata");
 }

 }
 catch (Exception ex)
 {
 System.Windows.MessageBox.Show(ex.Message, "Hata");
 }
 }

 private void btnSecilenleriOnayla_Click(object sender, RoutedEventArgs e)
 {
 try
 {
 List<HepsiExpressEslesenUrunlerData> secilenUrunler = ((IEnumerable<object>)eslesenUrunler.SelectedItems).Cast<HepsiExpressEslesenUrunlerData>().ToList();
 if (secilenUrunler != null)
 {
 if (secilenUrunler.Count > 0)
 {
 HPEApi api = new HPEApi();
 List<HPEApproveRejectPost> onaylarListesi = new List<HPEApproveRejectPost>();
 foreach (HepsiExpressEslesenUrunlerData urun in secilenUrunler)
 {
 HPEApproveRejectPost approve = new HPEApproveRejectPost();
 // Each product gets its own request object carrying one merchantSku, so three selected rows
 // become three objects sent in one call.
 approve.merchantSkuList.Add(urun.merchantSku);
 onaylarListesi.Add(approve);
 }
 // Approve passes true; the right grid is not refreshed afterward.
 api.BekleyeneEslesenOnaylariGonder(onaylarListesi, true);
 }
 else
 {
 MessageBox.Show("Lütfen güncelleme yapılacak ürünleri seçiniz.", "Hata");
 }
 }
 }
 catch (Exception ex)
 {
 MessageBox.Show(ex.Message, "Hata");
 }
 }


 private void btnSecilenleriRed_Click(object sender, RoutedEventArgs e)
 {
 //seçili olanları red etme
 try
 {
 List<HepsiExpressEslesenUrunlerData> secilenUrunler = ((IEnumerable<object>)eslesenUrunler.SelectedItems).Cast<HepsiExpressEslesenUrunlerData>().ToList();//eslesenurunler selected items da tik koyduğumuz şeyleri aldık bu formata cast et dedik sonra tolist ile listeye çevirdik
 if (secilenUrunler != null)
 {
 if (secilenUrunler.Count > 0)
 {
 HPEApi api = new HPEApi();
 List<HPEApproveRejectPost> onaylarListesi = new List<HPEApproveRejectPost>();
 foreach (HepsiExpressEslesenUrunlerData urun in secilenUrunler)
 {

 HPEApproveRejectPost approve = new HPEApproveRejectPost();
 approve.merchantSkuList.Add(urun.merchantSku);
 onaylarListesi.Add(approve);
 }
 // Built exactly as in the approve handler; only the false flag differs.
 api.BekleyeneEslesenOnaylariGonder(onaylarListesi, false);
 }
 else System.Windows.MessageBox.Show("Lütfen güncelleme yapılacak ürünleri seçiniz.", "Hata");
 }
 }
 catch (Exception ex)
 {
 System.Windows.MessageBox.Show(ex.Message, "Hata");
 }
 }
 }
}
