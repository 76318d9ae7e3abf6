/*
 * Lists Modanisa return claims for a date range and optional order number, shows one grid row per
 * returned product, and approves the rows the user selects. Each button click copies its inputs
 * into the window's fields or into the worker argument, disables buttons and starts a
 * BackgroundWorker. The matching completed handler turns the buttons back on and reports errors.
 * Approval groups the selected rows by claim id and sends one approve request per claim. On
 * success it sets each matching Calderel order product, and then the order, to the return status,
 * using the status mapping read from the database.
 */
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using static SoldeVan.BL.Modanisa;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for PazaryeriIadeTalepWindow.xaml
    /// </summary>
    public partial class PazaryeriIadeTalepWindow : Window
    {
        /// <summary>
        /// Filter values copied from the controls in btnListele_Click before the list worker
        /// starts; the worker reads these fields, not the controls.
        /// </summary>
        string SiparisNo;
        DateTime dtBaslangicTarih;
        DateTime dtBitisTarih;

        /// <summary>
        /// Each worker is created once and reused; its handlers are attached in the constructor.
        /// </summary>
        BackgroundWorker WorkerIadeTalepListele = new BackgroundWorker();
        BackgroundWorker WorkerIadeTalepOnayla = new BackgroundWorker();

        public PazaryeriIadeTalepWindow()
        {
            InitializeComponent();

            WorkerIadeTalepListele.DoWork += WorkerIadeTalepListele_DoWork;
            WorkerIadeTalepListele.RunWorkerCompleted += WorkerIadeTalepListele_RunWorkerCompleted;

            WorkerIadeTalepOnayla.DoWork += WorkerIadeTalepOnayla_DoWork;
            WorkerIadeTalepOnayla.RunWorkerCompleted += WorkerIadeTalepOnayla_RunWorkerCompleted;

            // The default filter covers the last seven days up to now, so both pickers hold a
            // value before the first listing.
            dpBaslangicTarihi.SelectedDate = DateTime.Now.AddDays(-7);
            dpBitisTarihi.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// Runs after the approve worker ends, whether DoWork finished, returned early or threw,
        /// and re-enables both buttons that btnSecilenleriOnayla_Click disabled.
        /// </summary>
        private void WorkerIadeTalepOnayla_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            btnSecilenleriOnayla.IsEnabled = true;
            lblStatus.Content = "";

            // Only an exception escaping DoWork shows here; failed approvals of single claims are
            // reported inside DoWork.
            if (e.Error != null)
            {
                MessageBoxResult hataSonuc = MessageBox.Show("İade Talepleri Onaylanırken Hata Oluştu : " + e.Error.Message, "Hata", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void WorkerIadeTalepOnayla_DoWork(object sender, DoWorkEventArgs e)
        {
            // The selected grid rows passed by btnSecilenleriOnayla_Click.
            List<GridIadeTalep> secilenKayitlar = (List<GridIadeTalep>)e.Argument;

            int basari = 0;
            int hata = 0;

            StringBuilder hataMesaj = new StringBuilder();

            BL.Modanisa m = new BL.Modanisa();

            List<string> IadeTalepIdListesi = new List<string>();

            // Distinct claim ids make several selected products of one claim into a single
            // request; rows with ids 10, 10, 11 give requests for 10 and 11.
            IadeTalepIdListesi = secilenKayitlar.Select(x => x.IadeTalepId).Distinct().ToList();

            // The stored Modanisa mapping supplies the Calderel status, return reason and
            // operation ids; without a mapped status no claim is sent to the marketplace.
            BL.DBIslemleri.UrunIadeEslestirmeleri esleme = BL.DBIslemleri.GetUrunIadeEslestirmesi(ETicaretCode.Modanisa);

            if (esleme == null || esleme.CalderelDurumId == 0)
            {
                MessageBoxResult tekrarDeneSonuc = MessageBox.Show("Lütfen Ürün iade işlemi için mevcut durumu calderel üzerindeki karşılık gelen durum ile eşleştiriniz.");
                return;
            }


            foreach (string iadeTalepid in IadeTalepIdListesi)
            {
                // All selected products of this claim; their Modanisa variant ids form the
                // request's product list.
                List<GridIadeTalep> uruns = secilenKayitlar.Where(x => x.IadeTalepId == iadeTalepid).ToList();
                BL.Modanisa.IadeTalepOnayRequest itr = new BL.Modanisa.IadeTalepOnayRequest();

                // The claim id is a string in the grid and is converted here; a non-numeric id
                // throws and ends the whole batch through e.Error.
                itr.claimId = Convert.ToInt32(iadeTalepid);
                itr.orderProductIds = new List<string>();
                foreach (GridIadeTalep urun in uruns)
                {
                    itr.orderProductIds.Add(urun.IadeUrunId);
                }

                BL.Modanisa.ModanisaApiReponse talepSonucu = m.IadeTalepOnayla(itr);


                // A successful approval counts in basari even when the Calderel update below is
                // skipped.
                if (talepSonucu.success)
                {
                    basari++;



                    // Finds the Calderel order whose number is "M" plus the order id, with -1 for
                    // the other numeric filters and cancelled products included; rows of one claim
                    // come from one ClaimDetail, so the first row's order id serves for all.
                    List<WebSiparis> siparisler = BL.CalderelServis.SelectSiparis(new WebSiparisFiltre
                    {
                        OdemeDurumu = -1,
                        OdemeTamamlandi = -1,
                        OdemeTipi = -1,
                        PaketlemeDurumu = -1,
                        TedarikciID = -1,
                        SiparisNo = "M" + uruns.FirstOrDefault().SiparisId,
                        IptalEdilmisUrunler = true,
                        EntegrasyonAktarildi = -1,
                        KargoFirmaID = -1,
                        SiparisDurumu = -1,

                    });


                    WebSiparis ilgili = siparisler.FirstOrDefault();

                    if (ilgili != null)
                    {
                        // An order already in the return status is left unchanged, and the loop
                        // moves on to the next claim.
                        if (ilgili.Durum == (int)WebSiparisDurumlari.Iade)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (GridIadeTalep urun in uruns)
                            {
                                // Matches the Calderel product id to the row's variant id,
                                // searching only products whose Durum is 0; a product with any
                                // other Durum is not updated.
                                WebSiparisUrun urunSiparis = ilgili.Urunler.FirstOrDefault(x => x.UrunID.ToString() == urun.CalderelVaryantId && x.Durum == 0);

                                if (urunSiparis != null)
                                {
                                    // Sets the whole ordered quantity (Adet) to the mapped status,
                                    // not the claimed quantity.
                                    BL.CalderelServis.SetSiparisUrunDurum(new SetSiparisUrunDurumRequest
                                    {
                                        SiparisID = ilgili.ID,
                                        SiparisUrunID = urunSiparis.ID,
                                        Adet = urunSiparis.Adet,
                                        DurumID = esleme.CalderelDurumId,
                                        IadeNedenID = esleme.CalderelUrunIadeNedenId,
                                        Islem = esleme.CalderelUrunIslemId
                                    });
                                }
                            }

                            // After the product updates, the order itself is set to the return
                            // status, even if no product matched.
                            BL.CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest
                            {
                                SiparisID = ilgili.ID,
                                Durum = WebSiparisDurumlari.Iade
                            });
                        }

                    }
                }
                else
                {
                    // Failed claims are gathered into one message that is shown after the loop.
                    hataMesaj.AppendLine(iadeTalepid + " Numaralı Talep Onaylanırken Hata : " + talepSonucu.message);
                    hata++;
                }
            }


            // Only marketplace failures are counted, so a claim whose order is missing in Calderel
            // still counts as approved.
            if (hata == 0)
            {
                MessageBoxResult sonuc = MessageBox.Show("Secili Talepler Onaylandı.");
            }
            else
            {
                MessageBoxResult sonuc = MessageBox.Show(hataMesaj.ToString(), "Onaylanırken Hata Oluştu");
            }
        }

        private void WorkerIadeTalepListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            // A load that threw shows its error message; it and a null Result give neither the
            // grid nor the status text.
            lblStatus.Content = e.Error == null ? "" : e.Error.Message;
            if (e.Error == null && e.Result != null)
            {
                // The response from GetIadeTalepleri, set by the list worker.
                IadeTalepResponseModel result = (IadeTalepResponseModel)e.Result;

                if (!result.success)
                {
                    MessageBoxResult tekrarDeneSonuc = MessageBox.Show("İade Talepleri çekinlernken Hata Oluştu : " + result.message, "Hata", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (result.data != null)
                {
                    if (result.data.returns != null)
                    {
                        if (result.data.returns.details != null)
                        {
                            List<GridIadeTalep> grid = new List<GridIadeTalep>();

                            // Each claim detail expands to one row per product; a claim with three
                            // products gives three rows that share the claim and order ids.
                            foreach (ClaimDetail detay in result.data.returns.details)
                            {
                                foreach (ClaimProduct urun in detay.products)
                                {
                                    GridIadeTalep satir = new GridIadeTalep
                                    {
                                        SiparisId = detay.orderId,
                                        IadeTalepId = detay.claimId,
                                        IadeAdet = urun.quantity.ToString(),
                                        IadeFiyat = urun.price.ToString(),
                                        IadeTarih = detay.date,
                                        IadeUrunId = urun.modanisaVariantId,
                                        CalderelVaryantId = urun.variantId,
                                        UrunAdi = urun.productName
                                    };
                                    grid.Add(satir);
                                }
                            }

                            // The new list replaces the grid's rows; the return that follows keeps
                            // the "no records" text from showing.
                            dgIadeTalepler.ItemsSource = grid;

                            return;

                        }
                    }
                }
                // Reached when data, returns or details is null; the grid keeps whatever rows it
                // already had.
                lblStatus.Content = "Taleplerken Hiçbir Kayıt Bulunamadı.";
            }


        }

        /// <summary>
        /// Runs off the UI thread and builds the request from the fields set in btnListele_Click.
        /// </summary>
        private void WorkerIadeTalepListele_DoWork(object sender, DoWorkEventArgs e)
        {
            BL.Modanisa m = new BL.Modanisa();
            e.Result = m.GetIadeTalepleri(new SiparisListeRequestModel
            {
                dtBaslangicTarih = dtBaslangicTarih,
                dtBitisTarih = dtBitisTarih,
                SiparisNo = SiparisNo
            });
        }


        private void btnSecilenleriOnayla_Click(object sender, RoutedEventArgs e)
        {
            // Only rows selected in the grid are sent for approval.
            List<GridIadeTalep> secilenKayitlar = dgIadeTalepler.SelectedItems.Cast<GridIadeTalep>().ToList();

            if (secilenKayitlar == null || secilenKayitlar.Count == 0)
            {
                MessageBoxResult onaySonucu = MessageBox.Show("Önce Onaylanacak Talepleri Seçiniz.");
                return;
            }


            btnListele.IsEnabled = false;
            btnSecilenleriOnayla.IsEnabled = false;
            lblStatus.Content = "İade Talepleri Onaylanıyor Lütfen Bekleyiniz.";

            // The list becomes the worker's argument; both buttons stay disabled until the
            // completed handler runs.
            WorkerIadeTalepOnayla.RunWorkerAsync(secilenKayitlar);

        }

        /// <summary>
        /// Opens the UrunIadeEslestirme dialog modally and waits until it closes.
        /// </summary>
        private void btnIadeEslestir_Click(object sender, RoutedEventArgs e)
        {
            UrunIadeEslestirme ed = new UrunIadeEslestirme();
            ed.ShowDialog();

        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            btnListele.IsEnabled = false;

            // The order number is trimmed, and an empty value is passed to the request unchanged.
            SiparisNo = txtSiparisNo.Text.Trim();

            // Both pickers get a value in the constructor; the dates are copied into fields that
            // the worker reads.
            dtBaslangicTarih = dpBaslangicTarihi.SelectedDate.Value;
            dtBitisTarih = dpBitisTarihi.SelectedDate.Value;
            lblStatus.Content = "İade Talepleri Listeleniyor Lütfen Bekleyiniz.";

            WorkerIadeTalepListele.RunWorkerAsync();
        }


        #region classes
        /// <summary>
        /// One grid row, holding one returned product of one claim with every value as a string;
        /// IadeUrunId is the Modanisa variant id sent on approval, and CalderelVaryantId is matched
        /// against the Calderel product id.
        /// </summary>
        public class GridIadeTalep
        {
            public string IadeTalepId { get; set; }

            public string SiparisId { get; set; }

            public string IadeTarih { get; set; }

            public string UrunAdi { get; set; }

            public string IadeAdet { get; set; }

            public string IadeFiyat { get; set; }

            public string IadeUrunId { get; set; }

            public string CalderelVaryantId { get; set; }
        }


        #endregion
    }
}
