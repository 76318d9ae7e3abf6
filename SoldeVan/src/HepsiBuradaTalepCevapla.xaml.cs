using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for HepsiBuradaTalepCevapla.xaml
    /// </summary>
    public partial class HepsiBuradaTalepCevapla : Window
    {
        BL.HepsiBuradaV2.ClaimsRespons _claimsRespons{ get; set; }
        public HepsiBuradaTalepCevapla(BL.HepsiBuradaV2.ClaimsRespons _p)
        {
            InitializeComponent();
            // Must be assigned before SayfaElemanlariniDoldur, because setting
            // cmbanswer.SelectedIndex there raises cmbanswer_SelectionChanged, which reads
            // _claimsRespons.RequestedProduct.
            _claimsRespons = _p;
            // SayfaHazirla decides which panels are visible; SayfaElemanlariniDoldur then fills
            // the combo boxes, and its first selection re-runs the answer-panel visibility logic.
            SayfaHazirla();
            SayfaElemanlariniDoldur();
        }

        /// <summary>
        /// Fills the read-only claim fields and picks the mode: already answered, awaiting an
        /// answer, or neither. It is called again after a successful answer to switch the window
        /// into the answered state.
        /// </summary>
        private void SayfaHazirla()
        {
            if (_claimsRespons!=null)
            {
                lblTalepNo.Content = _claimsRespons.number.ToString();

                if (!string.IsNullOrEmpty(_claimsRespons.Reason))
                {
                    lblReason.Visibility = Visibility.Visible;
                    tbReason.Text = _claimsRespons.Reason;
                }
                else
                {
                    lblReason.Visibility = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(_claimsRespons.claimType))
                {
                    spClaimType.Visibility = Visibility.Visible;
                    tbClaimType.Text = _claimsRespons.claimType;
                }
                else
                {
                    spClaimType.Visibility = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(_claimsRespons.explanation))
                {
                    spExplanation.Visibility = Visibility.Visible;
                    tbExplanation.Text = _claimsRespons.explanation;
                }
                else
                {
                    spExplanation.Visibility = Visibility.Collapsed;
                }

                lblClaimDate.Content = _claimsRespons.claimDate.ToString("dd.MM.yyyy HH:mm");

                if (_claimsRespons.AwaitingActionExpireDate.HasValue)
                {
                    spPreviousDesicionExpirationDate.Visibility = Visibility.Visible;
                    lblpreviousDesicionExpirationDate.Content = _claimsRespons.AwaitingActionExpireDate.Value.ToString("dd.MM.yyyy HH:mm");
                }
                else
                {
                    spPreviousDesicionExpirationDate.Visibility = Visibility.Collapsed;
                }
                lblStatus.Content = _claimsRespons.status;
                lblBarkod.Content = _claimsRespons.sku;
                lblOrderNumber.Content = _claimsRespons.orderNumber;
                lblCompanyCode.Content = _claimsRespons.customerName;

                // A non-empty merchantRejectionStatement counts as already answered, whatever the
                // status. The answer inputs are hidden so the claim is not answered twice, and the
                // stored text is shown instead.
                if (!string.IsNullOrEmpty(_claimsRespons.merchantRejectionStatement))
                {
                    spMarketPlaceExplanation.Visibility = Visibility.Visible;
                    tbMarketPlaceExplanation.Text = _claimsRespons.merchantRejectionStatement;
                    spAnswerCombo.Visibility = Visibility.Collapsed;
                    spAnswerButton.Visibility = Visibility.Collapsed;
                }
                else if (_claimsRespons.status == "AWAITING_ACTION" || _claimsRespons.status == "AWAITING_RESOLUTION")
                {
                    spAnswerCombo.Visibility= Visibility.Visible;
                    spAnswerButton.Visibility= Visibility.Visible;
                    spMarketPlaceExplanation.Visibility = Visibility.Collapsed;
                }
                else
                {
                    spAnswerButton.Visibility = Visibility.Collapsed;
                    spAnswerCombo.Visibility= Visibility.Collapsed;
                }
                
                lblQuantity.Content = _claimsRespons.quantity;

                if (_claimsRespons.refundAmount.HasValue)
                {
                    spRequestAmount.Visibility = Visibility.Visible;
                    // The amount and currency are joined with one space, so an amount of 25 with
                    // currency code "X" shows as "25 X". The number's text follows the current
                    // culture.
                    lblRequestAmount.Content = _claimsRespons.refundAmount.ToString()+" "+_claimsRespons.refundCurrency;
                }else
                {
                    spRequestAmount.Visibility = Visibility.Collapsed;
                }

                if (_claimsRespons.RequestedProduct != null)
                {
                    spRequestedProduct.Visibility = Visibility.Visible;
                    // One header line with the barcode, then one "name | value" line per variant
                    // property, each ending in a newline.
                    lblRequestedProduct.Text = "Ürün Barkodu : " + _claimsRespons.RequestedProduct.Sku + " | " + Environment.NewLine;
                    foreach(BL.HepsiBuradaV2.ClaimsRespons.VariantProperty variantProperty in _claimsRespons.RequestedProduct.VariantProperties)
                    {
                        string c = "Özellik Adı : " + variantProperty.Name + " | " + variantProperty.Value + Environment.NewLine;
                        lblRequestedProduct.Text += c;
                    }
                }
                else
                {
                    lblRequestedProduct.Visibility = Visibility.Collapsed;
                } 
                
            }
            else
            {
                MessageBoxResult result = MessageBox.Show("Hata");
            }
        }

        /// <summary>
        /// Every list keeps an empty Deger at index 0 as a "Seçiniz" placeholder. btnAnswer_Click
        /// treats an empty SelectedValue as "nothing chosen", so that entry must stay first and
        /// keep its empty value.
        /// </summary>
        private void SayfaElemanlariniDoldur()
        {
           
            List<BL.OzellikDeger> cevaplar = new List<BL.OzellikDeger>();
            cevaplar.Add(new BL.OzellikDeger
            {
                Ozellik = "Ürünü Geri Gönder",
                Deger = "AnswerClaim"
            });
            cevaplar.Add(new BL.OzellikDeger
            {
                Ozellik = "Ürünü Geri Gönderme",
                Deger = "DeclineClaim"
            }); 
            // Set SelectedValuePath and DisplayMemberPath before ItemsSource, so the first
            // selection already exposes Deger as SelectedValue.
            cmbanswer.SelectedValuePath = "Deger";
            cmbanswer.DisplayMemberPath = "Ozellik";
            cmbanswer.ItemsSource = cevaplar;
            // Selecting index 0 (AnswerClaim) raises cmbanswer_SelectionChanged, which sets up the
            // accept-side panels.
            cmbanswer.SelectedIndex = 0;

            // Reason codes are sent to the marketplace as they are, so each Deger must match a
            // code it accepts. Ozellik is only the label shown.
            List<BL.OzellikDeger> redSebepleri=new List<BL.OzellikDeger>();
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik="Seçiniz",
                Deger=""
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik="Tahsisli Ürün",
                Deger="RES_01"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Hatalı Resim",
                Deger = "RES_02"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Hatalı Marka",
                Deger = "RES_03"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Hatalı Kategori",
                Deger = "RES_04"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Kategoriye Uymayan Ürün",
                Deger = "RES_05"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Yasaklı Ürün",
                Deger = "RES_06"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Manuel Analiz Sonucu Ürün Durumu",
                Deger = "RES_07"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Hatalı Desi",
                Deger = "RES_08"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "İndirilemez Ürün Analiz Sonucu",
                Deger = "RES_09"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Ürünün Orijnal Olmadığı",
                Deger = "RES_10"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Ölçü Analiz Sonucu",
                Deger = "RES_11"
            });
            redSebepleri.Add(new BL.OzellikDeger
            {
                Ozellik = "Ürünün Eksik Olması",
                Deger = "RES_12"
            });
            cmbRejectContent.SelectedValuePath = "Deger";
            cmbRejectContent.DisplayMemberPath = "Ozellik";
            cmbRejectContent.ItemsSource = redSebepleri;
            cmbRejectContent.SelectedIndex = 0;

               
            // The Deger codes here are separate from the rejection reasons. Only "RES_02" is read
            // as "Evet" in the stored answer text.
            List<BL.OzellikDeger> ozellikDegers=new List<BL.OzellikDeger>();
            ozellikDegers.Add(new BL.OzellikDeger
            {
                Ozellik="Seçiniz",
                Deger=""
            });
            ozellikDegers.Add(new BL.OzellikDeger 
            {
                Ozellik="Ürünü Geri Gönderme",
                Deger="RES_01"
            });
            ozellikDegers.Add(new BL.OzellikDeger
            {
                Ozellik = "Ürünü Geri Gönder",
                Deger = "RES_02"
            });
            cmbAcceptCategoryAttributeQuestion.SelectedValuePath = "Deger";
            cmbAcceptCategoryAttributeQuestion.DisplayMemberPath = "Ozellik";
            cmbAcceptCategoryAttributeQuestion.ItemsSource = ozellikDegers;
            cmbAcceptCategoryAttributeQuestion.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a local summary text (Claim) and a code (acceptCategoryAttributeQuestion), sends
        /// the answer, and stores the summary only after the service reports success.
        /// </summary>
        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Cevap vere emin misiniz?", "Cevapla", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;

            BL.HepsiBuradaV2 hepsiBuradaV2 = new BL.HepsiBuradaV2();
            string acceptCategoryAttributeQuestion="";
            string Claim = "";
            if (cmbanswer.SelectedValue.ToString() == "AnswerClaim")
            {
                Claim = @"Acık Görünen Alımlarından dolayı onaylandı. Bu iade Üçüncü ve sonraki iadeler çok yüksek bedelli iadeler olup iade dosyaları analist tarafından incelenip iade teslim tutanağı karşı taraftan imza atılıp bu süreç iade süresini uzatmaktadır bu izade işleminden sonra bu müşteriden gelecek olan iade taleplerini kabul etmeyebilirsiniz bir sonraki müşteri talebine göre işleme alacaksınız gerekli tüm durumlarda tüm ihtiyacımın Yurtiçi Kargo'ya bildirmesi şiddetle tavsiye edilmektedir.";
                if (_claimsRespons.RequestedProduct != null)
                {
                    // When a specific product was requested, accepting requires choosing something
                    // other than the empty placeholder.
                    if (cmbAcceptCategoryAttributeQuestion.SelectedValue.ToString() == "")
                    {
                        MessageBox.Show("Talebin yanıtlanmış olduğu ürün seçilebilir olduğu bilgisine ulaşılmıştır.Revize ürün için bilgi almak isterseniz değerlendirme incelemeye açılmadığı için incelenen ürün revize edilemiyor seçmek gerekiyor.Hatalı ürünün geri gönderilip yerine doğru bilgilerin içerdiği koli açılmış olup bu sonucun Hepsiburada ya gönderir. Hepsiburada'dan onay alındır Talebin yanıtlanmış olduğu ürün seçilebilir olduğu bilgisine ulaşılmıştır.Revize ürün için bilgi almak isterseniz değerlendirme incelemeye açılmaması bilgisine ulaşılmıştır.");
                        return;
                    }
                }
                // Without a requested product that combo stays on the placeholder, so this reads
                // "Hayır" and an empty code is sent.
                Claim += Environment.NewLine + "talepteki ürün ile eş değer ürün barkod bilgisi : " + (cmbAcceptCategoryAttributeQuestion.SelectedValue.ToString() == "RES_02" ? "Evet" : "Hayır");
                acceptCategoryAttributeQuestion=cmbAcceptCategoryAttributeQuestion.SelectedValue.ToString();
            }
            else
            {
                // Trim makes text made only of whitespace count as empty.
                if (string.IsNullOrEmpty(txtmerchantrejectionStatement.Text.Trim()))
                {
                    MessageBox.Show("Red nedenini lütfen düzgün bir şekilde dolduru");
                    return;
                }
                if (cmbRejectContent.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("Seçim için alanlardan birini seçiniz");
                    return;
                }
                // On rejection this variable carries the reason code, not an equivalent-product
                // answer, and it goes in the same argument position.
                acceptCategoryAttributeQuestion = cmbRejectContent.SelectedValue.ToString();

                Claim = "Claim reddedilmiştir.";
                Claim += Environment.NewLine + "Red sebebi : " + ((BL.OzellikDeger)cmbRejectContent.SelectedItem).Ozellik;
                Claim += Environment.NewLine + "Red Metin : " + txtmerchantrejectionStatement.Text.Trim();
            }

            // The rejection text is passed on accept as well. It is usually empty then, because
            // its panel is hidden.
            MarketPlace.Model.WebResponse webResponse = hepsiBuradaV2.TalepCevapla(_claimsRespons.number, cmbanswer.SelectedValue.ToString(), acceptCategoryAttributeQuestion, txtmerchantrejectionStatement.Text.Trim());
            // On failure nothing local changes, so the window stays answerable and the user can
            // try again.
            if (webResponse.Hatali)
            {
                MessageBox.Show("Cevap Işlenmedi" + webResponse.Mesaj);
                return;
            }

            // Setting this before SayfaHazirla makes the window redraw in the answered state with
            // the answer controls hidden. The value is kept only in memory.
            _claimsRespons.merchantRejectionStatement = Claim;
            MessageBoxResult result = MessageBox.Show("Cevaplama işlemi gerçekleştirildi", "Claims", MessageBoxButton.OK, MessageBoxImage.Information);
            SayfaHazirla();
        }

        private void copyOrderNumber_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Clipboard.SetText(lblOrderNumber.Content.ToString());
        }

        /// <summary>
        /// DeclineClaim shows the reason and free-text inputs. Accept shows the equivalent-product
        /// choice only when a product was requested.
        /// </summary>
        private void cmbanswer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbanswer.SelectedValue.ToString() == "DeclineClaim")
            {
                stpMarketPlaceExplanation.Visibility = Visibility.Visible;
                stpAnswerComponentAttribute.Visibility= Visibility.Visible;
                stpAnswerCategoryAttribute.Visibility = Visibility.Collapsed;
            }
            else
            {
                // This branch never collapses stpAnswerCategoryAttribute, so its visibility
                // carries over from the previous state.
                if (_claimsRespons.RequestedProduct !=null)
                {
                    stpAnswerCategoryAttribute.Visibility = Visibility.Visible;
                }
                stpMarketPlaceExplanation.Visibility = Visibility.Collapsed;
                stpAnswerComponentAttribute.Visibility = Visibility.Collapsed;
            }
        }

        private void cmbRejectContent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }
    }
}
