using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using SoldeVan.BL;
using SoldeVan.modal;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Imports one quick-delivery order from a queue message into the store and records the
        /// outcome in RabbitLog.
        /// </summary>
        public void TrendyolGoSiparisSiteyeAktar(string message)
        {
            // The parse sits outside the try, so a message that is not valid JSON throws to the
            // caller instead of being swallowed like later failures.
            JObject jObject = JObject.Parse(message);
            try
            {
                // Only the "Data" property of the incoming message is read as the order; a missing
                // "Data" key throws inside the try and the message is dropped without a log.
                var siparis = JsonConvert.DeserializeObject<MarketPlace.Model.TrendyolGOModels.Response.Order>(jObject["Data"].ToString());
                if (siparis != null)
                {
                    List<Package> pkgs = new List<Package>();
                    TrendyolGOV2 bl = new TrendyolGOV2();
                    var pkg = bl.ToPackage(siparis);
                    pkgs.Add(pkg);
                    var sonuc = Statik.SiparisleriAktar(pkgs).FirstOrDefault();
                    // sonuc comes from FirstOrDefault and is dereferenced here before the null
                    // check on the next lines, so an empty import result throws and the catch
                    // below swallows it.
                    List<RabbitLog> rbtLog = RabbitLog.Select(new RabbitLogSearch() { SiparisNo = sonuc.OrderNumber, IslemTipi = "Siparis Oku", EntegrasyonTipi = EntegrasyonTipi.TrendyolGoV2 });
                    RabbitLog log = rbtLog.FirstOrDefault();
                    // At most one "Siparis Oku" log exists per order number and integration type:
                    // the first delivery inserts it, and redeliveries update its result and time.
                    if (log == null && sonuc != null)
                    {
                        RabbitLog.Save(new RabbitLog()
                        {
                            IslemTipi = "Siparis Oku",
                            SiparisNo = sonuc.OrderNumber,
                            CalderelSiparisID = sonuc.CalderelSiparisID,
                            PaketNo = "",
                            PlatformRequest = "",
                            PlatformResponse = "",
                            PlatformTipi = EntegrasyonTipi.TrendyolGoV2,
                            RabbitData = message,
                            Aciklama = sonuc.ErrorMessage,
                            AktarimDurum = sonuc.IsError == false ? 1 : 0,
                            IslemTarih = DateTime.Now,
                            PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGoV2),
                        });
                    }
                    else if (sonuc != null)
                    {
                        log.Aciklama = sonuc.ErrorMessage;
                        log.AktarimDurum = sonuc.IsError == false ? 1 : 0;
                        log.IslemTarih = DateTime.Now;
                        RabbitLog.Update(log);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public void BindRabbitAyar(BLRabbitAyar bLRabbitAyar)
        {
            cf8e130557784ded03eaa0a80ffb6af61 = new ConnectionFactory();
            cf8e130557784ded03eaa0a80ffb6af61 = new ConnectionFactory
            {
                HostName = bLRabbitAyar.HostName,
                UserName = bLRabbitAyar.UserName,
                Password = bLRabbitAyar.Password,
                VirtualHost = bLRabbitAyar.VirtualHost
            };
            var version = Statik.UygulamaVersion;
            // The connection name combines the store domain prefix, the app version when known,
            // and the machine name, e.g. "CalderelShop_1.2.3_PC01".
            var connectionName = @"Calderel" + Statik.AlanAdi.Replace(".marketplace-panel.example", "");
            if (version != null)
            {
                connectionName = connectionName + "_" + version.ToString();
            }
            connectionName = connectionName + "_" + Environment.MachineName;
            Connection = cf8e130557784ded03eaa0a80ffb6af61.CreateConnection(connectionName);
            // Listening starts only after Connection is assigned, since the listener depends on
            // it.
            TrendyolGoSiparisDinleme();
        }
        private void txtMessage_Loaded(object sender, RoutedEventArgs e)
        {
        }
        private void btnUpdateCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process process = new Process();
                // Switches the "Wi-Fi" adapter's DNS back to DHCP; an adapter with another name is
                // not affected.
                Process.Start("cmd", "/C netsh interface ip set dns \"Wi-Fi\" dhcp");
                process.Close();
            }
            catch (Exception)
            {
            }
        }
        private void imgLogo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Dashboard dashboard = new Dashboard();
            c8a6e5bb5c1a710958c635b00de85736d.Children.Clear();
            c2d09f85504b67d42b3c36bbd76715e2d.Content = string.Empty;
            // Leaving for the dashboard clears the page area, the title and the search cookies
            // before loading.
            AramaCookieleriniTemizle();
            LoadContent(dashboard);
        }
        private void imgLogo_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Hand;
        }
        private void imgLogo_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Input.Mouse.OverrideCursor = null;
        }
        private void btnCampaign_Click(object sender, RoutedEventArgs e)
        {
            var popupWindow = new PopupWindow("https://marketplace-panel.example/kampanyalar", "Entegrasyon Kampanyalar", InfoStatus.Open);
            popupWindow.Show();
        }

        /// <summary>
        /// Builds the window layout and attaches its event handlers.
        /// </summary>
        public void InitializeComponent()
        {
            if (c8e4bff367ede6ab9f9de81cb2b86f8ac)
            {
                return;
            }
            c8e4bff367ede6ab9f9de81cb2b86f8ac = true;

            cadcdfd886d1130ab8b0271fae174c64f = this;
            cadcdfd886d1130ab8b0271fae174c64f.Loaded += new RoutedEventHandler(this.MarketplaceWin_Loaded);
            cadcdfd886d1130ab8b0271fae174c64f.SizeChanged += new SizeChangedEventHandler(this.Window_SizeChanged);
            cadcdfd886d1130ab8b0271fae174c64f.StateChanged += new EventHandler(this.MarketplaceWin_StateChanged);
            cadcdfd886d1130ab8b0271fae174c64f.GotFocus += new RoutedEventHandler(this.MarketplaceWin_GotFocus);
            cadcdfd886d1130ab8b0271fae174c64f.FocusableChanged += new DependencyPropertyChangedEventHandler(this.MarketplaceWin_FocusableChanged);
            cadcdfd886d1130ab8b0271fae174c64f.LocationChanged += new EventHandler(this.MarketplaceWin_StateChanged);
            cadcdfd886d1130ab8b0271fae174c64f.Closing += new System.ComponentModel.CancelEventHandler(this.MarketplaceWin_Closed);

            Grid anaGrid = new Grid();
            c19806494437a793f0c74a371cf977513 = new RowDefinition { Height = GridLength.Auto };
            anaGrid.RowDefinitions.Add(c19806494437a793f0c74a371cf977513);
            anaGrid.RowDefinitions.Add(new RowDefinition());
            Content = anaGrid;

            // Header: logo, menu and automatic transfer status
            c277021130d4f072989954d560b590907 = new Grid();
            Grid.SetRow(c277021130d4f072989954d560b590907, 0);
            anaGrid.Children.Add(c277021130d4f072989954d560b590907);

            c56274c3d46080999739bb82b60d61022 = new StackPanel { Orientation = Orientation.Horizontal };
            c277021130d4f072989954d560b590907.Children.Add(c56274c3d46080999739bb82b60d61022);

            cb52495a6e6a1aff869ac14ee43ca433e = new Image();
            cb52495a6e6a1aff869ac14ee43ca433e.MouseEnter += new MouseEventHandler(this.imgLogo_MouseEnter);
            cb52495a6e6a1aff869ac14ee43ca433e.MouseLeave += new MouseEventHandler(this.imgLogo_MouseLeave);
            cb52495a6e6a1aff869ac14ee43ca433e.MouseLeftButtonDown += new MouseButtonEventHandler(this.imgLogo_MouseDown);
            c56274c3d46080999739bb82b60d61022.Children.Add(cb52495a6e6a1aff869ac14ee43ca433e);

            c4a689d9573c5f44fdc466d7668e90385 = new Menu();
            c56274c3d46080999739bb82b60d61022.Children.Add(c4a689d9573c5f44fdc466d7668e90385);

            cf0ee0c01f09c4ba5f055ff021c3cc982 = new MenuItem();
            ca3ee1d096522936663d8320d2d9f594d = new Label();
            cf0ee0c01f09c4ba5f055ff021c3cc982.Header = ca3ee1d096522936663d8320d2d9f594d;
            cf0ee0c01f09c4ba5f055ff021c3cc982.Click += new RoutedEventHandler(this.btnSharedSettings_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(cf0ee0c01f09c4ba5f055ff021c3cc982);

            c34c5dfc8d50b4256488956859eb997a1 = new MenuItem();
            cb7b463079fbc095aadcebe3252501c35 = new Label();
            c34c5dfc8d50b4256488956859eb997a1.Header = cb7b463079fbc095aadcebe3252501c35;
            c34c5dfc8d50b4256488956859eb997a1.Click += new RoutedEventHandler(this.btnVehicles_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c34c5dfc8d50b4256488956859eb997a1);

            c00d886cd8180e02a3f69a033dd3d1e35 = new MenuItem();
            c6fe4c2ea12995b0f65030bf0ddd6011c = new Label();
            c00d886cd8180e02a3f69a033dd3d1e35.Header = c6fe4c2ea12995b0f65030bf0ddd6011c;
            c00d886cd8180e02a3f69a033dd3d1e35.Click += new RoutedEventHandler(this.btnLogs_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c00d886cd8180e02a3f69a033dd3d1e35);

            c5be15a565c1412d58590571e2481a7c1 = new MenuItem();
            c8e3d860e925423d58a47fd79c7d4f469 = new Label();
            c5be15a565c1412d58590571e2481a7c1.Header = c8e3d860e925423d58a47fd79c7d4f469;
            c5be15a565c1412d58590571e2481a7c1.Click += new RoutedEventHandler(this.btnOrderTracking_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c5be15a565c1412d58590571e2481a7c1);

            ca9fd6212a6bf09902ad4b1e0572d6922 = new MenuItem();
            cf727c8c9b4bb2deef77a7c2b685b3a6b = new Label();
            ca9fd6212a6bf09902ad4b1e0572d6922.Header = cf727c8c9b4bb2deef77a7c2b685b3a6b;
            ca9fd6212a6bf09902ad4b1e0572d6922.Click += new RoutedEventHandler(this.btnOrderTrackingNumber_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(ca9fd6212a6bf09902ad4b1e0572d6922);

            c822b99e85da7e24396d198a7763a5193 = new MenuItem();
            c2a11890c1e7af7efd0d3df167fbc0f98 = new Label();
            c822b99e85da7e24396d198a7763a5193.Header = c2a11890c1e7af7efd0d3df167fbc0f98;
            c822b99e85da7e24396d198a7763a5193.Click += new RoutedEventHandler(this.btnAutoUpdate_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c822b99e85da7e24396d198a7763a5193);

            // Announcements with unread badge
            c45bf638c29620e747aee6ce1243d137c = new MenuItem();
            StackPanel duyuruBaslik = new StackPanel { Orientation = Orientation.Horizontal };
            cdeac8f1771510294084fb79b2c9050ae = new Image();
            duyuruBaslik.Children.Add(cdeac8f1771510294084fb79b2c9050ae);
            c8868269cc6ab81b8e9b638022bf029f5 = new Border();
            c9be2adb00fb871b59fda7bf6dfa1dab8 = new Label();
            c8868269cc6ab81b8e9b638022bf029f5.Child = c9be2adb00fb871b59fda7bf6dfa1dab8;
            duyuruBaslik.Children.Add(c8868269cc6ab81b8e9b638022bf029f5);
            c45bf638c29620e747aee6ce1243d137c.Header = duyuruBaslik;
            c45bf638c29620e747aee6ce1243d137c.Click += new RoutedEventHandler(this.menuDuyuru_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c45bf638c29620e747aee6ce1243d137c);

            c73d8f70652dda7dfd84b41df0033bc9a = new MenuItem();
            c73d8f70652dda7dfd84b41df0033bc9a.Click += new RoutedEventHandler(this.mnPaketOnaylama_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c73d8f70652dda7dfd84b41df0033bc9a);

            cf602b72dd36eecbb4e8110bcb9b7cd38 = new MenuItem();
            cd1057485d3c1b49ea9a42bda6dfd7996 = new Label();
            cf602b72dd36eecbb4e8110bcb9b7cd38.Header = cd1057485d3c1b49ea9a42bda6dfd7996;
            cf602b72dd36eecbb4e8110bcb9b7cd38.Click += new RoutedEventHandler(this.btnUpdateCheck_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(cf602b72dd36eecbb4e8110bcb9b7cd38);

            c7e47f57b2a74da13ea26ce3bcd81488f = new MenuItem();
            cb3178462290605bb626b3a801a4d3daa = new Label();
            c7e47f57b2a74da13ea26ce3bcd81488f.Header = cb3178462290605bb626b3a801a4d3daa;
            c7e47f57b2a74da13ea26ce3bcd81488f.Click += new RoutedEventHandler(this.btnCampaign_Click);
            c4a689d9573c5f44fdc466d7668e90385.Items.Add(c7e47f57b2a74da13ea26ce3bcd81488f);

            caa43a4ab8eec571218205b93b41d45d4 = new Grid { HorizontalAlignment = HorizontalAlignment.Right };
            c277021130d4f072989954d560b590907.Children.Add(caa43a4ab8eec571218205b93b41d45d4);

            c1369fbb2d6231413070626289cf14d97 = new Border();
            caa43a4ab8eec571218205b93b41d45d4.Children.Add(c1369fbb2d6231413070626289cf14d97);
            StackPanel aktarimDurumPanel = new StackPanel { Orientation = Orientation.Horizontal };
            c1369fbb2d6231413070626289cf14d97.Child = aktarimDurumPanel;

            c6e18628c3eaf1b9829e79dfc2da7c816 = new StackPanel { Orientation = Orientation.Horizontal };
            cc359c255b104c5890ad4bde9d2c53fea = new Label();
            c6e18628c3eaf1b9829e79dfc2da7c816.Children.Add(cc359c255b104c5890ad4bde9d2c53fea);
            c3b9c8ab78dd56171bce4b59e7e935ec3 = new Button();
            c3b9c8ab78dd56171bce4b59e7e935ec3.Click += new RoutedEventHandler(this.btnOtomatikUrunAktarimLogDetay_Click);
            c6e18628c3eaf1b9829e79dfc2da7c816.Children.Add(c3b9c8ab78dd56171bce4b59e7e935ec3);
            aktarimDurumPanel.Children.Add(c6e18628c3eaf1b9829e79dfc2da7c816);

            c5a0c5c614a6679b76cdeb9b51b9587d6 = new StackPanel { Orientation = Orientation.Horizontal };
            cc730e1540c5de423e202e8e010869362 = new Label();
            c5a0c5c614a6679b76cdeb9b51b9587d6.Children.Add(cc730e1540c5de423e202e8e010869362);
            cc7e10d9797895ecb544e8b82668d4179 = new Button();
            cc7e10d9797895ecb544e8b82668d4179.Click += new RoutedEventHandler(this.btnOtomatikSiparisAktarimLogDetay_Click);
            c5a0c5c614a6679b76cdeb9b51b9587d6.Children.Add(cc7e10d9797895ecb544e8b82668d4179);
            aktarimDurumPanel.Children.Add(c5a0c5c614a6679b76cdeb9b51b9587d6);

            // Content: page title, page area and help panel
            cad9a090e326aa11f85308e7f0b87d130 = new Grid();
            cad9a090e326aa11f85308e7f0b87d130.ColumnDefinitions.Add(new ColumnDefinition());
            cad9a090e326aa11f85308e7f0b87d130.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Grid.SetRow(cad9a090e326aa11f85308e7f0b87d130, 1);
            anaGrid.Children.Add(cad9a090e326aa11f85308e7f0b87d130);

            DockPanel sayfaPanel = new DockPanel();
            Grid.SetColumn(sayfaPanel, 0);
            cad9a090e326aa11f85308e7f0b87d130.Children.Add(sayfaPanel);
            c2d09f85504b67d42b3c36bbd76715e2d = new Label();
            DockPanel.SetDock(c2d09f85504b67d42b3c36bbd76715e2d, Dock.Top);
            sayfaPanel.Children.Add(c2d09f85504b67d42b3c36bbd76715e2d);
            c8a6e5bb5c1a710958c635b00de85736d = new DockPanel();
            sayfaPanel.Children.Add(c8a6e5bb5c1a710958c635b00de85736d);

            c5e53247841f13aa4e3732040e43a67e0 = new StackPanel();
            Grid.SetColumn(c5e53247841f13aa4e3732040e43a67e0, 1);
            cad9a090e326aa11f85308e7f0b87d130.Children.Add(c5e53247841f13aa4e3732040e43a67e0);

            c524a9245d9455a2c285e77ff61ae84f2 = new Grid();
            c5e53247841f13aa4e3732040e43a67e0.Children.Add(c524a9245d9455a2c285e77ff61ae84f2);

            c1e39224958bb99c08aeb4301ba7138e9 = new StackPanel();
            c524a9245d9455a2c285e77ff61ae84f2.Children.Add(c1e39224958bb99c08aeb4301ba7138e9);

            c2acb7318f3ffac53a3589995213f158a = new ScrollViewer();
            c1e39224958bb99c08aeb4301ba7138e9.Children.Add(c2acb7318f3ffac53a3589995213f158a);

            c61ec738a72d3ccde36b2ef7e46732347 = new DockPanel { LastChildFill = false };
            c2acb7318f3ffac53a3589995213f158a.Content = c61ec738a72d3ccde36b2ef7e46732347;

            c078fccd58a406d94313c7d4deecc6ad7 = new Button();
            c078fccd58a406d94313c7d4deecc6ad7.Click += new RoutedEventHandler(this.ButtonOpenMenu_Click);
            DockPanel.SetDock(c078fccd58a406d94313c7d4deecc6ad7, Dock.Top);
            c61ec738a72d3ccde36b2ef7e46732347.Children.Add(c078fccd58a406d94313c7d4deecc6ad7);

            c557f6a806064d47b46884cdc5925c080 = new Grid();
            DockPanel.SetDock(c557f6a806064d47b46884cdc5925c080, Dock.Top);
            c61ec738a72d3ccde36b2ef7e46732347.Children.Add(c557f6a806064d47b46884cdc5925c080);

            StackPanel yardimPanel = new StackPanel();
            c557f6a806064d47b46884cdc5925c080.Children.Add(yardimPanel);

            c99066508aa9d3c986d1d60aa0802d316 = new Button();
            c99066508aa9d3c986d1d60aa0802d316.Click += new RoutedEventHandler(this.ButtonCloseMenu_Click);
            yardimPanel.Children.Add(c99066508aa9d3c986d1d60aa0802d316);

            c9af1f9d0474b15bb9a76fc0f36bd52d8 = new Button();
            yardimPanel.Children.Add(c9af1f9d0474b15bb9a76fc0f36bd52d8);

            c3690585ed757a5424ea261965bcad304 = new Button();
            yardimPanel.Children.Add(c3690585ed757a5424ea261965bcad304);

            c09c495e70191b01fb4c8635ead1aaf03 = new TextBox();
            c09c495e70191b01fb4c8635ead1aaf03.KeyUp += new KeyEventHandler(this.txtHelpSearch_KeyUp);
            c09c495e70191b01fb4c8635ead1aaf03.FocusableChanged += new DependencyPropertyChangedEventHandler(this.txtHelpSearch_FocusableChanged);
            c09c495e70191b01fb4c8635ead1aaf03.GotFocus += new RoutedEventHandler(this.txtHelpSearch_FocusableChanged);
            yardimPanel.Children.Add(c09c495e70191b01fb4c8635ead1aaf03);

            c1cb9e4953ce42ed6514f39b699374ba1 = new StackPanel();
            yardimPanel.Children.Add(c1cb9e4953ce42ed6514f39b699374ba1);

            cab340a204afb28d2ecaf25d50a5d136e = new Button();
            cab340a204afb28d2ecaf25d50a5d136e.Click += new RoutedEventHandler(this.btnHelpGruaditonCap_Click);
            c1cb9e4953ce42ed6514f39b699374ba1.Children.Add(cab340a204afb28d2ecaf25d50a5d136e);

            ce25a6201acfd3fccd51e01c063eb3764 = new WrapPanel();
            yardimPanel.Children.Add(ce25a6201acfd3fccd51e01c063eb3764);

            cffd6efab8f0338d528b9364c11933792 = new TextBlock { TextWrapping = TextWrapping.Wrap };
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(cffd6efab8f0338d528b9364c11933792);
            cc5ba9c728abdec5722d47c0cd94a7dda = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(cc5ba9c728abdec5722d47c0cd94a7dda);
            c8d4ba5118398aa5c62b32b1e362ba66b = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(c8d4ba5118398aa5c62b32b1e362ba66b);
            cad64bbee6a02484f4dcfa44f9c244f16 = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(cad64bbee6a02484f4dcfa44f9c244f16);
            cbf9145e35032ca6bcc637a25f0098faa = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(cbf9145e35032ca6bcc637a25f0098faa);
            c2eb0dc562c11d9b91b2311a93d192001 = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(c2eb0dc562c11d9b91b2311a93d192001);
            c4ac9c955de66d01332c695b4bbcbb8d4 = new Label();
            ce25a6201acfd3fccd51e01c063eb3764.Children.Add(c4ac9c955de66d01332c695b4bbcbb8d4);

            // Help video / page popup
            c0ac4baa0c8658089964953fbfbaa6a99 = new System.Windows.Controls.Primitives.Popup();
            c61ec738a72d3ccde36b2ef7e46732347.Children.Add(c0ac4baa0c8658089964953fbfbaa6a99);
            StackPanel popupPanel = new StackPanel();
            c0ac4baa0c8658089964953fbfbaa6a99.Child = popupPanel;

            StackPanel popupBaslik = new StackPanel { Orientation = Orientation.Horizontal };
            popupPanel.Children.Add(popupBaslik);
            c507bad8bc07b31ef3e01d018905a6974 = new Label();
            popupBaslik.Children.Add(c507bad8bc07b31ef3e01d018905a6974);
            c189b5e7c83534ac818e40c2bab377ec1 = new MaterialDesignThemes.Wpf.PackIcon();
            popupBaslik.Children.Add(c189b5e7c83534ac818e40c2bab377ec1);

            c27bc313aa43af3d32e1de813c817a092 = new WebBrowser();
            c27bc313aa43af3d32e1de813c817a092.Navigating += new System.Windows.Navigation.NavigatingCancelEventHandler(this.MyBrowser_Navigating);
            c27bc313aa43af3d32e1de813c817a092.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
            popupPanel.Children.Add(c27bc313aa43af3d32e1de813c817a092);

            Button popupKapat = new Button();
            popupKapat.Click += new RoutedEventHandler(this.Button_Click);
            popupPanel.Children.Add(popupKapat);
        }
    }
}
