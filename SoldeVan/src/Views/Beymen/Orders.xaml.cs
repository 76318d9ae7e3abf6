using MarketPlace.Model.BeymenModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.Views.Beymen
{
    /// <summary>
    /// Beymen orders tab
    /// </summary>
    public partial class Orders : UserControl
    {
        // Beymen orders tab

        BL.Beymen _Beymen = new BL.Beymen();

        System.ComponentModel.BackgroundWorker WorkerSiparisListele = new System.ComponentModel.BackgroundWorker();

        System.ComponentModel.BackgroundWorker WorkerSiparisGuncelle = new System.ComponentModel.BackgroundWorker();

        MarketPlace.Model.BLAyar _Ayarlar = BL.Statik.GetAyarlar();

        /// <summary>
        /// Initializes a new instance of the <see cref="Orders"/> class.
        /// </summary>
        public Orders()
        {
            // Initializes a new instance of the <see cref="Orders"/> class

            InitializeComponent();
            WorkerSiparisListele.DoWork += WorkerSiparisListele_DoWork;
            WorkerSiparisListele.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;
            WorkerSiparisGuncelle.DoWork += WorkerSiparisGuncelle_DoWork;
            WorkerSiparisGuncelle.RunWorkerCompleted += WorkerSiparisGuncelle_RunWorkerCompleted;
            // The default range covers yesterday through tomorrow so today's orders show
            // regardless of time of day.
            dtdBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-1);
            dtdBitisTarih.SelectedDate = DateTime.Now.AddDays(1);
            Init_cb();
        }

        /// <summary>
        /// Inits the cb.
        /// </summary>
        private void Init_cb()
        {
            // Inits the cb

            var objects = new List<BL.OzellikDeger>
        {
          new BL.OzellikDeger
          {
            // Ozellik holds the reason id sent with a cancel request; Deger is the label shown in
            // the combo box.
            Ozellik = "2488",
            Deger = "İptal Et"
          },
          new BL.OzellikDeger
          {
            Ozellik = "31809",
            Deger = "Reddet"
          },
          new BL.OzellikDeger
          {
            Ozellik = "43520",
            Deger = "Kritik Stok"
          },
          new BL.OzellikDeger
          {
            Ozellik = "43884",
            Deger = "Sistem Hatası"
          } ,
          new BL.OzellikDeger
          {
            Ozellik = "52439",
            Deger = "Ücreti Alınamadı"
          } ,
          new BL.OzellikDeger
          {
            Ozellik = "231870",
            Deger = "Teslim Edilmedi"
          }
        };
            // SelectedValue returns the Ozellik id, which the cancel click passes on as the
            // reason.
            cmbIptalReddetNedeni.SelectedValuePath = "Ozellik";
            cmbIptalReddetNedeni.DisplayMemberPath = "Deger";
            cmbIptalReddetNedeni.ItemsSource = objects;
            // Selecting the first entry ensures SelectedValue is never null when the cancel button
            // is pressed.
            cmbIptalReddetNedeni.SelectedIndex = 0;
        }

        /// <summary>
        /// Enables the disable controls.
        /// </summary>
        /// <param name="_IsEnabled">Is enabled.</param>
        private void EnableDisableControls(bool _IsEnabled)
        {
            // Enables the disable controls

            btnListele.IsEnabled = _IsEnabled;
            btnSecilenleriIptalEt.IsEnabled = _IsEnabled;
            btnSecilenleriPickingYap.IsEnabled = _IsEnabled;
        }

        /// <summary>
        /// Works the cb site siparis guncelle run worker completed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void WorkerSiparisGuncelle_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Works the cb site siparis guncelle run worker completed

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Result != null)
            {
                MessageBox.Show(e.Result.ToString());
            }
            // Buttons are re-enabled after every update run, whether it succeeded or failed, so
            // the same worker is never started twice while busy.
            EnableDisableControls(true);
            lblInformation.Content = "";
        }

        /// <summary>
        /// Works the cb site siparis guncelle do work.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void WorkerSiparisGuncelle_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Works the cb site siparis guncelle do work

            var sb_sonuc = new StringBuilder();
            var islemYapilanlar = 0;
            var arg = e.Argument as Dictionary<string, object>;
            // The grid holds one row per ordered product, so several selected rows can share an
            // order Id; they are grouped below so each order is sent once.
            var selectedItems = (List<cb_SelectedTrendyolSiparis>)arg["selectedUrunler"];

            var ids = selectedItems.Select( x => x.Id ).Distinct().ToList();

                if ( arg[ "status" ].ToString() == "Iptal" )
                {

                    // The reason arrives as the string form of the combo box's SelectedValue, so
                    // it must parse as an integer or the conversion throws on the worker thread.
                    var nedenId = Convert.ToInt32( arg[ "Neden" ] );

                    foreach ( var id in ids )
                    {
                        // All selected product rows of this order go out together in one cancel
                        // request as its shipment lines; rows of the order that were not selected
                        // are left out.
                        var siparis = selectedItems.Where( x => x.Id == id ).Select( x => new MarketPlace.Model.BeymenModels.Shipmentline
                        {
                            productId = x.UrunId,
                            quantity = x.Adet
                        } ).ToList();

                        var result = _Beymen.OrderCancel( id , siparis , nedenId );
                        // Any status other than OK counts as a failure; the response body is added
                        // to the message and the loop goes on with the next order, so one failure
                        // does not stop the rest.
                        if ( result.StatusCode != System.Net.HttpStatusCode.OK )
                        {
                            sb_sonuc.AppendLine( id + "numaralı sipariş iptal edilirken bir hata oluştu.\nHata:" + result.Content );
                        }
                        else
                        {
                            islemYapilanlar++;
                        }
                    }
                }
                else
                {
                    foreach ( var id in ids )
                    {
                        var result = _Beymen.OrderPicking( id );
                        if ( result.StatusCode != System.Net.HttpStatusCode.OK )
                        {
                            sb_sonuc.AppendLine( id + "numaralı sipariş picking yapılırken hata oluştu.\nHata:" + result.Content );
                        }
                        else
                        {
                            islemYapilanlar++;
                        }
                    }
                }


            // The count line is added only when at least one order succeeded; if every call
            // failed, the message holds only the errors.
            if ( islemYapilanlar > 0 )
            {
                sb_sonuc.AppendLine( string.Format( "Toplam {0} adet sipariş güncellendi." , islemYapilanlar ) );
            }

            // The result is always a string, possibly empty when nothing was processed, so the
            // completed handler shows a message box even when it has no text.
            e.Result = sb_sonuc.ToString();
        }

        /// <summary>
        /// Works the cb site siparis listele run worker completed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void WorkerSiparisListele_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Works the cb site siparis listele run worker completed

            EnableDisableControls( true );

            if ( e.Error != null )
            {
                MessageBox.Show( e.Error.Message );
                lblInformation.Content = "";
                return;
            }

            // An exception thrown in GetOrders is shown above as a message; otherwise the
            // result is cast without further checks.
            var siparisler = ( List<OrderItem> )e.Result;

            var beymenSiparisleri = new List<cb_SelectedTrendyolSiparis>();
            foreach ( var item in siparisler )
            {
                // Each shipment line becomes its own grid row carrying the parent order's Id,
                // number, date and customer; an order with three products gives three rows.
                foreach ( var shipment in item.shipmentLines )
                {
                    beymenSiparisleri.Add( new cb_SelectedTrendyolSiparis
                    {
                        SiparisId = item.orderNumber ,
                        SiparisTarih = item.orderDate ,
                        Adet = shipment.quantity ,
                        AliciAdi = item.shipmentAddress.customerName ,
                        Fiyat = shipment.price,
                        UrunAdi = shipment.product.name ,
                        UrunId = shipment.product.id ,
                        Id = item.id
                    } );
                }
            }
            dtgTrenyolSiparisler.ItemsSource = beymenSiparisleri;
            // The count shown is the number of product rows, not distinct orders.
            lblInformation.Content = string.Format("Listelenen Sipariş {0} adetdir.",beymenSiparisleri.Count) ;
        }

        /// <summary>
        /// Works the cb site siparis listele do work.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void WorkerSiparisListele_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Works the cb site siparis listele do work
            BL.SiparisListeRequestModel arg = (BL.SiparisListeRequestModel)e.Argument;
            e.Result = _Beymen.GetOrders(arg);
        }

        /// <summary>
        /// Btns the cb site siparisleri listele click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            // Btns the cb site siparisleri listele click

            if ( dtdBaslangicTarih.SelectedDate == null )
            {
                // Only the start date is required; the end date is optional and is set on the
                // request only when chosen.
                MessageBox.Show( "Sipariş tarih aralığダ seçiniz." );
                return;
            }

            // Disabling the buttons before starting the worker keeps a second click from calling
            // RunWorkerAsync on a busy worker, which would throw.
            EnableDisableControls( false );

            lblInformation.Content = "Sipariş listesi yükleniyor";

            var arg = new BL.SiparisListeRequestModel();
            arg.SiparisNo = txtSiparisNo.Text.Trim();
            arg.dtBaslangicTarih = dtdBaslangicTarih.SelectedDate.Value;
            // The status filter comes from the stored settings, not from the screen.
            arg.Status = _Ayarlar.BeymenAyar.OrderStatus;
            if ( dtdBitisTarih.SelectedDate.HasValue )
            {
                arg.dtBitisTarih = dtdBitisTarih.SelectedDate.Value;
            }
            WorkerSiparisListele.RunWorkerAsync( arg );
        }


        /// <summary>
        /// Selecteds the cb trends X iptalet.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void btnSecilenleriIptalEt_Click(object sender, RoutedEventArgs e)
        {
            // Selecteds the cb trends X iptalet
            var selectedItems = dtgTrenyolSiparisler.SelectedItems.Cast<cb_SelectedTrendyolSiparis>().ToList();
            // Nothing is sent when no rows are selected.
            if ( selectedItems.Count == 0 )
            {
                MessageBox.Show( "Lütfen siparişlerinizi seçiniz." );
                return;
            }
            lblInformation.Content = "İptal işlemleri gerçekleştiriliyor";
            var arg = new Dictionary<string , object>();
            arg.Add( "selectedUrunler" , selectedItems );
            // The reason is passed as a string and parsed back to an integer in the worker.
            arg.Add( "Neden" , cmbIptalReddetNedeni.SelectedValue.ToString() );
            arg.Add( "status" , "Iptal" );
            EnableDisableControls( false );
            WorkerSiparisGuncelle.RunWorkerAsync( arg );
        }

        /// <summary>
        /// Selecteds the cb trends X picking yap click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The e.</param>
        private void btnSecilenleriPickingYap_Click(object sender, RoutedEventArgs e)
        {
            // Selecteds the cb trends X picking yap click

            var selectedItems = dtgTrenyolSiparisler.SelectedItems.Cast<cb_SelectedTrendyolSiparis>().ToList();
            if ( selectedItems.Count == 0 )
            {
                MessageBox.Show( "Lütfen siparişlerinizi seçiniz." );
                return;
            }
            // The picking run reuses the same worker as cancel; the status key decides which call
            // is made.
            lblInformation.Content = "İptal işlemleri gerçekleştiriliyor";
            var arg = new Dictionary<string , object>();
            arg.Add( "selectedUrunler" , selectedItems );
            // No reason is added for picking, since only the cancel branch reads it.
            arg.Add( "status" , "Picking" );
            EnableDisableControls( false );
            WorkerSiparisGuncelle.RunWorkerAsync( arg );
        }

        /// <summary>
        /// CbTrendyolSiparis class.
        /// </summary>
        private class cb_SelectedTrendyolSiparis
        {
            // Beymen cb tab sip object class


            /// <summary>
            /// Gets or sets the identifier.
            /// </summary>
            /// <value>The identifier.</value>
            public string Id { get; set; }
            /// <summary>
            /// Gets or sets the identifier of the site siparis.
            /// </summary>
            /// <value>The identifier of the cb site siparis.</value>
            public string SiparisId { get; set; }
            /// <summary>
            /// Gets or sets the site siparis tarih.
            /// </summary>
            /// <value>The cb site siparis tarih.</value>
            public DateTime SiparisTarih { get; set; }
            /// <summary>
            /// Gets or sets the urun identifier.
            /// </summary>
            /// <value>The urun identifier.</value>
            public string UrunId { get; set; }
            /// <summary>
            /// Gets or sets the alici adi.
            /// </summary>
            /// <value>The alici adi.</value>
            public string AliciAdi { get; set; }
            /// <summary>
            /// Gets or sets the urun adi.
            /// </summary>
            /// <value>The urun adi.</value>
            public string UrunAdi { get; set; }
            /// <summary>
            /// Gets or sets the adet.
            /// </summary>
            /// <value>The adet.</value>
            public double Adet { get; set; }
            /// <summary>
            /// Gets or sets the fiyat.
            /// </summary>
            /// <value>The fiyat.</value>
            public float Fiyat { get; set; }

        }

    }
}
