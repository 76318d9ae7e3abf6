/*
 * Builds the marketplace-specific settings rows for the category-matching control by adding
 * label-and-editor rows to gbOzellik, chosen by the EntegrasyonTipi passed in. Each row is a
 * WrapPanel holding a Label and a ComboBox or TextBox, and each editor is pre-filled from
 * _eslestirme.Ozellikler by a fixed key when _eslestirme is not null. Some lists are fixed in code
 * and others come from marketplace calls (N11 shipment templates, trendyol, aliExpress, maximum,
 * Hopi, etsyBL, Vodafone, Boyner, idefixApi), which run synchronously while the rows are built.
 * The method only adds children to gbOzellik and never removes earlier ones. The Etsy and Maximum
 * branches can show a message box and return before their row is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SoldeVan.Views.Shared
{
    public partial class KategoriEslestirWindow : UserControl
    {
      
        /// <summary>
        /// Takes the marketplace type and, for Hepsiexpress only, a category object that must be an
        /// OmniCategoryModel. The button caption and enabled state are set before any branch runs,
        /// so they change even when a branch later returns early or adds nothing. Every branch that
        /// pre-fills from _eslestirme uses FirstOrDefault, so if a key appears twice in Ozellikler
        /// only the first entry is shown. Any exception thrown by a marketplace call leaves the
        /// method with only the rows added before it.
        /// </summary>
        private void OzellikleriDegistir(MarketPlace.Model.EntegrasyonTipi pazaryeri, object kategori)
        {
            btnKategoriKaydet.Content = "N11'e Aktarım Bilgileri";
            btnKategoriKaydet.IsEnabled = true;

            // Starts as an unattached panel and is reassigned to a fresh WrapPanel for each row,
            // so one variable carries every row in turn; a row only becomes visible once it is
            // added to gbOzellik.
            WrapPanel EntegrasyonBilgileriComboWrapPanel = new WrapPanel();

            // This block and the N11 block that follows are separate if statements with the same
            // condition, so for N11 both run in order: this one adds four rows (two delivery
            // templates, barcode use, EkDeger) and the next adds four more (template, prefix,
            // extra option, warranty), eight rows in all.
            if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.N11)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label trendyolLabel = new Label();
                trendyolLabel.Content = "Trendyol Teslimat Şablonu";
                trendyolLabel.Margin = new Thickness(5, 5, 5, 0);
                // BrushConverter parses the hex string into a new SolidColorBrush on every call;
                // the cast is needed because ConvertFrom returns object.
                trendyolLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolLabel.Width = 220;

                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolLabel);
                // Each OzellikDeger pairs display text (Ozellik) with the stored value (Deger);
                // the combo below shows Ozellik and reports Deger as its SelectedValue, so these
                // Deger strings are what a saved match must equal.
                List<BL.OzellikDeger> list = new List<BL.OzellikDeger>();
                list.Add(new BL.OzellikDeger() { Ozellik = "PTT Kargo", Deger = "805" });
                list.Add(new BL.OzellikDeger() { Ozellik = "Yurtiçi Kargo", Deger = "38" });
                list.Add(new BL.OzellikDeger() { Ozellik = "Aras Kargo", Deger = "10" });
                list.Add(new BL.OzellikDeger() { Ozellik = "Sürat Kargo", Deger = "31" });
                list.Add(new BL.OzellikDeger() { Ozellik = "MNG Kargo", Deger = "34" });
                list.Add(new BL.OzellikDeger() { Ozellik = "HepsiJet", Deger = "116" });
                list.Add(new BL.OzellikDeger() { Ozellik = "Kolay Gelsin", Deger = "39" });

                if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
                {
                    // With the version condition met, this adds one entry and the loop adds
                    // fourteen more (i runs 7 through 20, since the loop stops before 21), giving
                    // "Kargo 7" with Deger "7" up to "Kargo 20" with Deger "20"; the list then
                    // holds 7 + 1 + 14 = 22 items.
                    list.Add(new BL.OzellikDeger() { Ozellik = "Boyner", Deger = "638" });
                    for (int i = 7; i < 21; i++)
                    {
                        list.Add(new BL.OzellikDeger() { Ozellik = "Kargo " + i, Deger = i.ToString() });
                    }
                }

                ComboBox trendyolComboBox = new ComboBox();
                trendyolComboBox.Width = 200;
                trendyolComboBox.Height = 30;
                // SelectedValuePath must match a property name of the bound items exactly, so
                // "Deger" and "Ozellik" here must stay in step with BL.OzellikDeger; a mismatch
                // would leave SelectedValue unresolved and the display blank.
                trendyolComboBox.SelectedValuePath = "Deger";
                trendyolComboBox.DisplayMemberPath = "Ozellik";
                trendyolComboBox.ItemsSource = list;
                trendyolComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolComboBox.Padding = new Thickness(5);
                trendyolComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                trendyolComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                // With no saved mapping this selection of the first item ("PTT Kargo") is the
                // default; when a mapping exists the block below replaces it.
                trendyolComboBox.SelectedIndex = 0;
                if (_eslestirme != null)
                {
                    // Looks up the saved value under the key "Cargo". If the mapping has no such
                    // entry the box falls back to Deger "10", which selects "Aras Kargo" in the
                    // list above rather than the first item.
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "Cargo");
                    // If the saved Deger matches no item, for example a value of 7 through 20
                    // saved while the version check above was not met, WPF finds no matching item
                    // and the box ends with nothing selected.
                    trendyolComboBox.SelectedValue = first != null ? first.Deger : "10";
                }
                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolComboBox);
                

                // The first row is attached here, before the fast-delivery row is built, so rows
                // appear in gbOzellik in the order they are added.
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                #region FastDelivery
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileriFastDelivery" };
                Label trendyolFastDeliveryLabel = new Label();
                trendyolFastDeliveryLabel.Content = "Trendyol Sürat Kargo Teslimat Şablonu";
                trendyolFastDeliveryLabel.Margin = new Thickness(5, 5, 5, 0);
                trendyolFastDeliveryLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolFastDeliveryLabel.Width = 220;

                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolFastDeliveryLabel);
                // A separate list from the one above, built the same way, but it starts with an
                // entry whose display text is empty and whose Deger is "9", and the remaining
                // carriers are in a different order; with the version condition met it holds 8 + 1
                // + 14 = 23 items.
                List<BL.OzellikDeger> kargoFirmalari = new List<BL.OzellikDeger>();

                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "", Deger = "9" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Yurtiçi Kargo", Deger = "38" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "PTT Kargo", Deger = "805" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Aras Kargo", Deger = "10" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Sürat Kargo", Deger = "31" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "MNG Kargo", Deger = "34" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "HepsiJet", Deger = "116" });
                kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Kolay Gelsin", Deger = "39" });

                if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
                {
                    kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Boyner", Deger = "638" });
                    for (int i = 7; i < 21; i++)
                    {
                        kargoFirmalari.Add(new BL.OzellikDeger() { Ozellik = "Kargo " + i, Deger = i.ToString() });
                    }
                }

                ComboBox trendyolFastDeliveryComboBox = new ComboBox();
                trendyolFastDeliveryComboBox.BorderThickness = new System.Windows.Thickness(1, 1, 1, 1);
                trendyolFastDeliveryComboBox.SelectedValuePath = "Deger";
                trendyolFastDeliveryComboBox.DisplayMemberPath = "Ozellik";
                trendyolFastDeliveryComboBox.ItemsSource = kargoFirmalari;
                // No SelectedIndex is set on this box; the default selection comes from this
                // value, which picks "Sürat Kargo" by its Deger.
                trendyolFastDeliveryComboBox.SelectedValue = "31";
                trendyolFastDeliveryComboBox.Width = 200;
                trendyolFastDeliveryComboBox.Height = 30;
                trendyolFastDeliveryComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolFastDeliveryComboBox.Padding = new Thickness(5);
                trendyolFastDeliveryComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                trendyolFastDeliveryComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                if (_eslestirme != null)
                {
                    // Pre-fills from the key "DmFastDeliveryCargo", falling back to "31" as well,
                    // so both new and saved-but-missing cases show "Sürat Kargo".
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "DmFastDeliveryCargo");
                    trendyolFastDeliveryComboBox.SelectedValue = first != null ? first.Deger : "31";
                }
                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolFastDeliveryComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                #endregion
                #region Barcode
                // The barcode row offers only two choices, and each Deger is a single digit
                // string.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTuketilecekBarcodeTaniSecBilgileri" };
                Label tuketilecekBarcodeTaniSecBilgileriLabel = new Label();
                tuketilecekBarcodeTaniSecBilgileriLabel.Content = "Tüketilecek Barcode Tanımları ";
                tuketilecekBarcodeTaniSecBilgileriLabel.Margin = new Thickness(5, 5, 5, 0);
                tuketilecekBarcodeTaniSecBilgileriLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                tuketilecekBarcodeTaniSecBilgileriLabel.Width = 220;

                EntegrasyonBilgileriComboWrapPanel.Children.Add(tuketilecekBarcodeTaniSecBilgileriLabel);
                List<BL.OzellikDeger> lst = new List<BL.OzellikDeger>();

                lst.Add(new BL.OzellikDeger() { Ozellik = "Ürünlerde Öncelikli Kullan", Deger = "1" });
                lst.Add(new BL.OzellikDeger() { Ozellik = "Ürünlerde Zorunlu Kullan", Deger = "2" });

                // Unlike the boxes above, this one never sets SelectedIndex, so with no saved
                // mapping it shows no selection at all; only when _eslestirme exists does it get a
                // value, from the key "UrunBarcodeKullanacakMiktarda" or else "2" ("Ürünlerde
                // Zorunlu Kullan").
                ComboBox trendyolBarcodeComboBox = new ComboBox();
                trendyolBarcodeComboBox.Width = 200;
                trendyolBarcodeComboBox.Height = 30;
                trendyolBarcodeComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolBarcodeComboBox.Padding = new Thickness(5);
                trendyolBarcodeComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                trendyolBarcodeComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                trendyolBarcodeComboBox.SelectedValuePath = "Deger";
                trendyolBarcodeComboBox.DisplayMemberPath = "Ozellik";
                trendyolBarcodeComboBox.ItemsSource = lst;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "UrunBarcodeKullanacakMiktarda");
                    trendyolBarcodeComboBox.SelectedValue = first != null ? first.Deger : "2";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolBarcodeComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                #endregion
                #region EkDeger
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTextBoxEkDeger" };
                Label ekDegerLabel = new Label();
                ekDegerLabel.Content = "Ek Değer";
                ekDegerLabel.Margin = new Thickness(5, 5, 5, 0);
                ekDegerLabel.Width = 220;
                ekDegerLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");

                EntegrasyonBilgileriComboWrapPanel.Children.Add(ekDegerLabel);

                // A free-text field rather than a list; typed characters pass through
                // Txt_PreviewTextInput and key presses through Txt_PreviewKeyDown before the
                // TextBox handles them.
                TextBox ekDegerTextBox = new TextBox();
                ekDegerTextBox.BorderThickness = new Thickness(1, 1, 1, 1);
                ekDegerTextBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                ekDegerTextBox.Width = 200;
                ekDegerTextBox.PreviewTextInput += Txt_PreviewTextInput;
                ekDegerTextBox.PreviewKeyDown += Txt_PreviewKeyDown;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "EkDeger");
                    // An absent "EkDeger" entry leaves the box empty instead of putting in a
                    // default value.
                    ekDegerTextBox.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(ekDegerTextBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                #endregion
            }
            if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.N11)
            {
                // A new service client is created per call and the request carries the API key and
                // secret read from ayarlar. The call is synchronous and runs on the thread that
                // builds these WPF controls, so the control waits until N11 answers or the call
                // throws.
                N11TeslimatServis.ShipmentServicePortClient n11 = new N11TeslimatServis.ShipmentServicePortClient();
                N11TeslimatServis.Authentication auth = new N11TeslimatServis.Authentication();
                auth.appKey = ayarlar.N11ApiKey;
                auth.appSecret = ayarlar.N11SecretKey;
                N11TeslimatServis.GetShipmentTemplateListRequest request = new N11TeslimatServis.GetShipmentTemplateListRequest();
                request.auth = auth;
                // Starts empty so that any failure status or an empty template array leads to the
                // free-text fallback below instead of a combo.
                List<N11TeslimatServis.ShipmentApiModel> shipmentTemplates = new List<N11TeslimatServis.ShipmentApiModel>();
                N11TeslimatServis.GetShipmentTemplateListResponse result = n11.GetShipmentTemplateList(request);
                // The status check is a case-sensitive substring test, so any status text
                // containing "success" passes; templates are taken only when the array is also
                // non-null and has at least one entry.
                if (result.result.status.Contains("success"))
                    if (result.shipmentTemplates != null && result.shipmentTemplates.Length > 0)
                        shipmentTemplates = result.shipmentTemplates.ToList();

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label n11Label = new Label();
                n11Label.Content = "N11 Teslimat Şablonu";
                n11Label.Margin = new Thickness(5, 5, 5, 0);
                n11Label.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                n11Label.Width = 220;

                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11Label);
                // Chooses the editor by what N11 returned: a combo of template names when at least
                // one came back, otherwise a TextBox where a template name can be typed.
                if (shipmentTemplates.Count > 0)
                {
                    ComboBox aliexpressComboBox = new ComboBox();
                    aliexpressComboBox.Width = 200;
                    aliexpressComboBox.Height = 30;
                    aliexpressComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                    aliexpressComboBox.Padding = new Thickness(5);
                    aliexpressComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                    aliexpressComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                    // Both paths point at templateName, so the stored value is the template's name
                    // itself rather than an id, and a saved name must match a current template's
                    // name exactly to be selected.
                    aliexpressComboBox.SelectedValuePath = "templateName";
                    aliexpressComboBox.DisplayMemberPath = "templateName";
                    aliexpressComboBox.ItemsSource = shipmentTemplates;
                    // With a saved mapping the box is set from "N11Sablon"; if that entry is
                    // missing the fallback "Seçiniz" selects nothing unless a template has that
                    // exact name. Without a mapping the first template is selected.
                    if (_eslestirme != null)
                    {
                        var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "N11Sablon");
                        aliexpressComboBox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                    }
                    else
                        aliexpressComboBox.SelectedIndex = 0;
                    EntegrasyonBilgileriComboWrapPanel.Children.Add(aliexpressComboBox);
                }
                else
                {
                    TextBox n11TextBox = new TextBox();
                    n11TextBox.BorderThickness = new Thickness(1, 1, 1, 1);
                    n11TextBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                    n11TextBox.Width = 150;
                    if (_eslestirme != null)
                    {
                        // The fallback TextBox reads the key "Sablon", not the "N11Sablon" key the
                        // combo reads, so a value saved under one key does not appear in the other
                        // editor.
                        var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "Sablon");
                        n11TextBox.Text = first != null ? first.Deger : "";
                    }
                    EntegrasyonBilgileriComboWrapPanel.Children.Add(n11TextBox);
                }

                // A "?" label with a tooltip is appended to the same row after whichever editor
                // was chosen, so it sits beside both the combo and the TextBox.
                Label n11SablonBilgisi = new Label()
                {
                    Content = "?",
                    FontSize = 14,
                    FontWeight = FontWeights.Bold,
                    Margin = new Thickness(3, 3, 0, 0),
                    Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#5cb3e8"),
                    ToolTip = "Entegrasyonlar bölümünden siz şablon oluşturabilsiniz. Eğer burada boş geliyorsa lütfen N11 hesabı için Teslimat Şablonu Entegrasyonu tanımlayın ya da N11 de teslimat şablonu ayarlarınızda şablon oluşturun."
                };

                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11SablonBilgisi);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                // Optional order-number prefix row; the prefix text goes through
                // Txt_PreviewTextInput only, with no key-down handler attached here.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTextBoxSiparisNumarasiPrefix" };
                Label n11SablonPrefixLabel = new Label();
                n11SablonPrefixLabel.Content = "(Opsiyonel)Sipariş Numarası Prefix";
                n11SablonPrefixLabel.Margin = new Thickness(0, 5, 0, 0);
                n11SablonPrefixLabel.Width = 212;
                n11SablonPrefixLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");

                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11SablonPrefixLabel);

                TextBox n11TextBoxSiparisNumarasiPrefix = new TextBox();
                n11TextBoxSiparisNumarasiPrefix.BorderThickness = new Thickness(1, 1, 1, 1);
                n11TextBoxSiparisNumarasiPrefix.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                n11TextBoxSiparisNumarasiPrefix.Width = 200;
                n11TextBoxSiparisNumarasiPrefix.HorizontalAlignment = HorizontalAlignment.Left;
                // A single-argument Thickness applies the same value to all four sides, so this
                // clears any margin on the TextBox.
                n11TextBoxSiparisNumarasiPrefix.Margin = new Thickness(0.0);
                n11TextBoxSiparisNumarasiPrefix.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "SiparisNumarasiPrefix");
                    n11TextBoxSiparisNumarasiPrefix.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11TextBoxSiparisNumarasiPrefix);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboN11EkSecenek" };
                Label n11SecenekLabel = new Label();
                n11SecenekLabel.Content = "N11 Ek Seçenek";
                n11SecenekLabel.Margin = new Thickness(0, 5, 0, 0);
                n11SecenekLabel.Width = 230;
                n11SecenekLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11SecenekLabel);
                // Two-choice list with Deger "0" and "1"; the default is the first item, and a
                // saved mapping without "N11EkSecenek" also falls back to "0", so both cases show
                // "Hayır".
                List<BL.OzellikDeger> n11SecenekListesi = new List<BL.OzellikDeger>();

                n11SecenekListesi.Add(new BL.OzellikDeger() { Ozellik = "Hayır", Deger = "0" });
                n11SecenekListesi.Add(new BL.OzellikDeger() { Ozellik = "Evet", Deger = "1" });

                ComboBox n11SecenekComboBox = new ComboBox();
                n11SecenekComboBox.SelectedValuePath = "Deger";
                n11SecenekComboBox.DisplayMemberPath = "Ozellik";
                n11SecenekComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                n11SecenekComboBox.Width = 200;
                n11SecenekComboBox.Height = 30;
                n11SecenekComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                n11SecenekComboBox.Padding = new Thickness(5);
                n11SecenekComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                n11SecenekComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                n11SecenekComboBox.ItemsSource = n11SecenekListesi;
                n11SecenekComboBox.SelectedIndex = 0;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "N11EkSecenek");
                    n11SecenekComboBox.SelectedValue = first != null ? first.Deger : "0";
                }
                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11SecenekComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboWarrantyType" };
                Label n11WatantyLabel = new Label();
                n11WatantyLabel.Content = "Bir Satıcının Ürüne Vereceği Garanti Süresi Tipi";
                n11WatantyLabel.Margin = new Thickness(0, 5, 0, 0);
                n11WatantyLabel.Width = 230;
                n11WatantyLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11WatantyLabel);
                // The Deger of each item is stored, not its text; the first item's Deger is "9"
                // and the last item's Deger does not follow the numbering of its display text, so
                // a saved value must be compared with these Deger strings, not with the labels.
                List<BL.OzellikDeger> n11GarantiListesi = new List<BL.OzellikDeger>();

                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "Ürün Ayarlarında Belirtilen", Deger = "9" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "1 Ay", Deger = "1" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "2 Ay", Deger = "2" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "3 Ay", Deger = "3" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "4 Ay", Deger = "4" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "5 Ay", Deger = "5" });
                n11GarantiListesi.Add(new BL.OzellikDeger() { Ozellik = "6 Ay", Deger = "7" });

                ComboBox n11WatantyComboBox = new ComboBox();
                n11WatantyComboBox.Width = 200;
                n11WatantyComboBox.Height = 30;
                n11WatantyComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                n11WatantyComboBox.Padding = new Thickness(5);
                n11WatantyComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                n11WatantyComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                n11WatantyComboBox.SelectedValuePath = "Deger";
                n11WatantyComboBox.DisplayMemberPath = "Ozellik";
                n11WatantyComboBox.ItemsSource = n11GarantiListesi;
                n11WatantyComboBox.SelectedIndex = 0;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "N11WarrantyPeriodType");
                    // Missing "N11WarrantyPeriodType" falls back to "9", which selects the first
                    // item, the same item SelectedIndex 0 picks for a new mapping.
                    n11WatantyComboBox.SelectedValue = first != null ? first.Deger : "9";
                }
                EntegrasyonBilgileriComboWrapPanel.Children.Add(n11WatantyComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Trendyol)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label trendyolLabel = new Label();
                trendyolLabel.Content = "Trendyol Teslimatı";
                trendyolLabel.Margin = new Thickness(5, 5, 5, 0);
                trendyolLabel.Width = 220;
                trendyolLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolLabel);

                List<BL.OzellikDeger> trendyolKargolar = new List<BL.OzellikDeger>();
                // The carrier list comes from trendyol.GetCompanyList() at the time the row is
                // built; each company's id is turned into a string for Deger and its name is
                // shown.
                trendyolKargolar = trendyol.GetCompanyList().Select(c => new BL.OzellikDeger() { Ozellik = c.name, Deger = c.id.ToString() }).ToList();

                ComboBox trendyolCombox = new ComboBox();
                trendyolCombox.Width = 200;
                trendyolCombox.Height = 30;
                trendyolCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                trendyolCombox.Padding = new Thickness(5);
                trendyolCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                trendyolCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                trendyolCombox.SelectedValuePath = "Deger";
                trendyolCombox.DisplayMemberPath = "Ozellik";
                trendyolCombox.ItemsSource = trendyolKargolar;
                // Defaults to the first company; a saved "TrendyolKargo" replaces it, while a
                // missing entry falls back to "Seçiniz", which leaves the box unselected unless a
                // company id string equals it.
                trendyolCombox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "TrendyolKargo");
                    trendyolCombox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(trendyolCombox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                // Same optional prefix row as the N11 path, using the same "SiparisNumarasiPrefix"
                // key, so each marketplace's saved mapping keeps its own prefix under a shared key
                // name.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTextBoxSiparisNumarasiPrefix" };
                Label prefixLabel = new Label();
                prefixLabel.Content = "(Opsiyonel)Sipariş Numarası Prefix";
                prefixLabel.Margin = new Thickness(0, 5, 0, 0);
                prefixLabel.Width = 220;
                prefixLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(prefixLabel);

                TextBox prefixTextBox = new TextBox();
                prefixTextBox.BorderThickness = new Thickness(1, 1, 1, 1);
                prefixTextBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                prefixTextBox.Width = 200;
                prefixTextBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                prefixTextBox.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "SiparisNumarasiPrefix");
                    prefixTextBox.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(prefixTextBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.QNB)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label qnbLabel = new Label();
                qnbLabel.Content = "QNB Teslimatı";
                qnbLabel.Margin = new Thickness(0, 5, 0, 0);
                qnbLabel.Width = 220;
                qnbLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(qnbLabel);

                // QNB gets a single free-text template field, pre-filled from the key
                // "QnbizmirSablon" or left empty.
                TextBox qnbTextBox = new TextBox();
                qnbTextBox.BorderThickness = new Thickness(1, 1, 1, 1);
                qnbTextBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                qnbTextBox.Width = 200;
                qnbTextBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                qnbTextBox.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "QnbizmirSablon");
                    qnbTextBox.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(qnbTextBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Ciceksepeti)
            {
                // Çiçeksepeti puts the prefix row before its template list, the reverse of the N11
                // and Trendyol order.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTextBoxSiparisNumarasiPrefix" };
                Label labelCiceksepetiPrefix = new Label();
                labelCiceksepetiPrefix.Content = "Sipariş Numarası Prefix";
                labelCiceksepetiPrefix.Margin = new Thickness(0, 5, 0, 0);
                labelCiceksepetiPrefix.Width = 220;
                labelCiceksepetiPrefix.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(labelCiceksepetiPrefix);

                TextBox textBoxCiceksepetiPrefix = new TextBox();
                textBoxCiceksepetiPrefix.BorderThickness = new Thickness(1, 1, 1, 1);
                textBoxCiceksepetiPrefix.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                textBoxCiceksepetiPrefix.Width = 200;
                textBoxCiceksepetiPrefix.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                textBoxCiceksepetiPrefix.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "SiparisNumarasiPrefix");
                    textBoxCiceksepetiPrefix.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(textBoxCiceksepetiPrefix);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label labelCiceksepetiSablon = new Label();
                labelCiceksepetiSablon.Content = "Ciceksepeti Şablon Listesi";
                labelCiceksepetiSablon.Margin = new Thickness(0, 5, 0, 0);
                labelCiceksepetiSablon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                labelCiceksepetiSablon.Width = 230;

                EntegrasyonBilgileriComboWrapPanel.Children.Add(labelCiceksepetiSablon);

                List<BL.OzellikDeger> listCiceksepetiSablon = new List<BL.OzellikDeger>();


                // The placeholder item "Seçiniz" carries Deger "9" while the carrier items use
                // their own name as Deger, so a saved Deger of "Aras Kargo" or "MNG Kargo" maps
                // straight back to its item.
                listCiceksepetiSablon.Add(new BL.OzellikDeger() { Ozellik = "Seçiniz", Deger = "9" });
                listCiceksepetiSablon.Add(new BL.OzellikDeger() { Ozellik = "Aras Kargo", Deger = "Aras Kargo" });
                listCiceksepetiSablon.Add(new BL.OzellikDeger() { Ozellik = "MNG Kargo", Deger = "MNG Kargo" });

                ComboBox comboBoxCiceksepetiSablon = new ComboBox();
                comboBoxCiceksepetiSablon.Width = 200;
                comboBoxCiceksepetiSablon.Height = 30;
                comboBoxCiceksepetiSablon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                comboBoxCiceksepetiSablon.Padding = new Thickness(5);
                comboBoxCiceksepetiSablon.BorderThickness = new Thickness(1, 1, 1, 1);
                comboBoxCiceksepetiSablon.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                comboBoxCiceksepetiSablon.SelectedValuePath = "Deger";
                comboBoxCiceksepetiSablon.DisplayMemberPath = "Ozellik";
                comboBoxCiceksepetiSablon.ItemsSource = listCiceksepetiSablon;
                comboBoxCiceksepetiSablon.SelectedIndex = 0;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "CsSablon");
                    // Unlike most other branches, the fallback here is "9", which does match the
                    // placeholder item, so a mapping without "CsSablon" shows "Seçiniz" rather
                    // than an empty box.
                    comboBoxCiceksepetiSablon.SelectedValue = first != null ? first.Deger : "9";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(comboBoxCiceksepetiSablon);

                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.PttAVM)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboPttAvmTeslimatTipi" };
                Label pttTipLabel = new Label();
                pttTipLabel.Content = "Ptt Avm Teslimat Tipi";
                pttTipLabel.Margin = new Thickness(5, 5, 5, 0);
                pttTipLabel.Width = 220;
                pttTipLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttTipLabel);

                List<BL.OzellikDeger> pttTipleri = new List<BL.OzellikDeger>();

                pttTipleri.Add(new BL.OzellikDeger() { Ozellik = "Seçenek 1", Deger = "1" });
                pttTipleri.Add(new BL.OzellikDeger() { Ozellik = "Seçenek 2", Deger = "2" });
                pttTipleri.Add(new BL.OzellikDeger() { Ozellik = "Seçenek 3", Deger = "3" });

                ComboBox pttTipCombox = new ComboBox();
                pttTipCombox.Width = 200;
                pttTipCombox.Height = 30;
                pttTipCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                pttTipCombox.Padding = new Thickness(5);
                pttTipCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                pttTipCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                pttTipCombox.SelectedValuePath = "Deger";
                pttTipCombox.DisplayMemberPath = "Ozellik";
                pttTipCombox.ItemsSource = pttTipleri;
                // The default is set by value before the saved-mapping check, so a new mapping
                // shows "Seçenek 2"; with a mapping, "PttAvmTeslimatTipi" or else "2" replaces it.
                pttTipCombox.SelectedValue = "2";

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "PttAvmTeslimatTipi");
                    pttTipCombox.SelectedValue = first != null ? first.Deger : "2";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttTipCombox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label pttLabel = new Label();
                pttLabel.Content = "Ptt Avm Teslimatı";
                pttLabel.Margin = new Thickness(5, 5, 5, 0);
                pttLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                pttLabel.Width = 220;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttLabel);

                // Carrier names are shown in upper case without spaces, and their Deger strings
                // are unrelated to the list order; the default Deger "30" below selects
                // "HEPSIJET", the third item.
                List<BL.OzellikDeger> pttCarries = new List<BL.OzellikDeger>();

                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "FIRSTTRACK", Deger = "14" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "ARAS", Deger = "1" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "HEPSIJET", Deger = "30" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "KOLAYGELSIN", Deger = "12" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "MNG", Deger = "19" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "SENDEOPM", Deger = "8" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "SURAT", Deger = "15" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "UPS", Deger = "26" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "YURTICI", Deger = "9" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "DHL", Deger = "7" });
                pttCarries.Add(new BL.OzellikDeger() { Ozellik = "DHLECOMMERCE", Deger = "24" });

                ComboBox pttCombox = new ComboBox();
                pttCombox.Width = 200;
                pttCombox.Height = 30;
                pttCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                pttCombox.Padding = new Thickness(5);
                pttCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                pttCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                pttCombox.SelectedValuePath = "Deger";
                pttCombox.DisplayMemberPath = "Ozellik";
                pttCombox.ItemsSource = pttCarries;
                pttCombox.SelectedValue = "30";

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "PttAvmCargo");
                    // The same default "30" is used whether there is no mapping or the mapping
                    // lacks "PttAvmCargo".
                    pttCombox.SelectedValue = first != null ? first.Deger : "30";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttCombox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.AliExpress)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboAliExpressKargoSablonu" };
                Label aliexpressLabel = new Label();
                aliexpressLabel.Content = "AliExpress Kargo Şablonu";
                aliexpressLabel.Width = 220;
                aliexpressLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                aliexpressLabel.Margin = new Thickness(5, 5, 5, 0);
                EntegrasyonBilgileriComboWrapPanel.Children.Add(aliexpressLabel);

                List<BL.OzellikDeger> aliexpressSablonlar = new List<BL.OzellikDeger>();
                // Templates come from aliExpress.ShippingList(); TemplateId is converted to a
                // string for Deger so it can match saved values, which are strings.
                aliexpressSablonlar = aliExpress.ShippingList().Select(c => new BL.OzellikDeger() { Ozellik = c.TemplateName, Deger = c.TemplateId.ToString() }).ToList();

                ComboBox aliexpressComboBox = new ComboBox();
                aliexpressComboBox.Width = 200;
                aliexpressComboBox.Height = 30;
                aliexpressComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                aliexpressComboBox.Padding = new Thickness(5);
                aliexpressComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                aliexpressComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                aliexpressComboBox.SelectedValuePath = "Deger";
                aliexpressComboBox.DisplayMemberPath = "Ozellik";
                aliexpressComboBox.ItemsSource = aliexpressSablonlar;
                aliexpressComboBox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "AliExpressKargoSablonu");
                    aliexpressComboBox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(aliexpressComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboAliExpressServis" };
                Label aliexpressServisLabel = new Label();
                aliexpressServisLabel.Content = "AliExpress Servis";
                aliexpressServisLabel.Margin = new Thickness(5, 5, 5, 0);
                aliexpressServisLabel.Width = 220;
                aliexpressServisLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(aliexpressServisLabel);

                List<BL.OzellikDeger> aliexpressServisler = new List<BL.OzellikDeger>();
                // AliExpressServisleri() yields key/value pairs; the Value is shown and the Key,
                // as a string, is stored.
                aliexpressServisler = AliExpressServisleri().Select(c => new BL.OzellikDeger() { Ozellik = c.Value, Deger = c.Key.ToString() }).ToList();

                ComboBox aliexpressServisComboBox = new ComboBox();
                aliexpressServisComboBox.Width = 200;
                aliexpressServisComboBox.Height = 30;
                aliexpressServisComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                aliexpressServisComboBox.Padding = new Thickness(5);
                aliexpressServisComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                aliexpressServisComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                aliexpressServisComboBox.SelectedValuePath = "Deger";
                aliexpressServisComboBox.DisplayMemberPath = "Ozellik";
                aliexpressServisComboBox.ItemsSource = aliexpressServisler;
                aliexpressServisComboBox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "AliExpressServis");
                    // As with the template box, a missing "AliExpressServis" entry falls back to
                    // "Seçiniz", which leaves the box unselected unless some Key string equals it.
                    aliexpressServisComboBox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(aliexpressServisComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Maximum)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboMaximumTeslimat" };
                Label maximumLabel = new Label();
                maximumLabel.Content = "Maximum Teslimatı";
                maximumLabel.Margin = new Thickness(5, 5, 5, 0);
                maximumLabel.Width = 220;
                maximumLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(maximumLabel);

                List<BL.OzellikDeger> maximumKargolar = new List<BL.OzellikDeger>();
                // Delivery options are read from maximum.GetSellerDelivery() before the combo is
                // built, so a failure can stop the branch early.
                MarketPlace.Model.MaximumGetSellersResultModel sellerSonuc = maximum.GetSellerDelivery();
                // On failure the method shows the returned message and returns. The label's panel
                // has not yet been added to gbOzellik, so no Maximum row appears, although the
                // button caption was already changed above.
                if (!sellerSonuc.success)
                {
                    System.Windows.MessageBox.Show("Maximum teslimat bilgileri alınamadı: " + sellerSonuc.message);
                    return;
                }

                // At most two options are offered: the regular cargo company, shown by its
                // campaignText or, when that is null or empty, by its deliveryId, and the
                // fast-delivery option, shown by its campaignText. Either is added only when the
                // response includes it, so the list can hold zero, one or two items.
                if (sellerSonuc.data.cargoCompany != null)
                    maximumKargolar.Add(new BL.OzellikDeger() { Ozellik = !string.IsNullOrEmpty(sellerSonuc.data.cargoCompany.campaignText) ? sellerSonuc.data.cargoCompany.campaignText : sellerSonuc.data.cargoCompany.deliveryId, Deger = sellerSonuc.data.cargoCompany.deliveryId });
                if (sellerSonuc.data.fastDelivery != null)
                    maximumKargolar.Add(new BL.OzellikDeger() { Ozellik = sellerSonuc.data.fastDelivery.campaignText, Deger = sellerSonuc.data.fastDelivery.deliveryId });

                ComboBox maximumCombox = new ComboBox();
                maximumCombox.Width = 200;
                maximumCombox.Height = 30;
                maximumCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                maximumCombox.Padding = new Thickness(5);
                maximumCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                maximumCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                maximumCombox.SelectedValuePath = "Deger";
                maximumCombox.DisplayMemberPath = "Ozellik";
                maximumCombox.ItemsSource = maximumKargolar;
                maximumCombox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "MaximumKargo");
                    maximumCombox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(maximumCombox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Hepsiexpress)
            {
                // Hepsiexpress adds no row to gbOzellik; it reveals ukOzellikAlani and fills the
                // existing cbSonKategori with the category's product types instead.
                ukOzellikAlani.Visibility = Visibility.Visible;

                // Both casts are direct, so a kategori that is not an OmniCategoryModel, or an
                // omniOtherValue that is not a HepsiExpressKategoriResponseData, throws
                // InvalidCastException, and a null kategori throws NullReferenceException when
                // omniOtherValue is read.
                var first = (BL.HepsiExpressKategoriResponseData)((MarketPlace.Model.OmniCategoryModel)kategori).omniOtherValue;
                // Items are product types bound by uuid for the value and name for the display; no
                // selection is set here, so the box starts empty.
                cbSonKategori.ItemsSource = first.productTypes;
                cbSonKategori.SelectedValuePath = "uuid";
                cbSonKategori.DisplayMemberPath = "name";
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Hopi)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label hopiLabel = new Label();
                hopiLabel.Content = "Hopi Teslimatı";
                hopiLabel.Margin = new Thickness(5, 5, 5, 0);
                hopiLabel.Width = 220;
                hopiLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(hopiLabel);

                List<BL.OzellikDeger> hopiMarkalar = new List<BL.OzellikDeger>();
                // A new BL.Hopi instance is created for each call; the options returned by
                // GetMarkalar() are mapped with their id turned into a string for Deger.
                BL.Hopi hopi = new BL.Hopi();
                hopiMarkalar = hopi.GetMarkalar().options.Select(c => new BL.OzellikDeger() { Ozellik = c.name, Deger = c.id.ToString() }).ToList();

                ComboBox hopiCombox = new ComboBox();
                hopiCombox.Width = 200;
                hopiCombox.Height = 30;
                hopiCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                hopiCombox.Padding = new Thickness(5);
                hopiCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                hopiCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                hopiCombox.SelectedValuePath = "Deger";
                hopiCombox.DisplayMemberPath = "Ozellik";
                hopiCombox.ItemsSource = hopiMarkalar;
                hopiCombox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "HopiMarka");
                    // A saved "HopiMarka" selects the matching option; a missing entry falls back
                    // to "Seçiniz", which leaves the box unselected unless an option id equals it.
                    hopiCombox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(hopiCombox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpTextBoxSiparisNumarasiPrefix" };
                Label prefixLabel = new Label();
                prefixLabel.Content = "(Opsiyonel)Sipariş Numarası Prefix";
                prefixLabel.Margin = new Thickness(0, 5, 0, 0);
                prefixLabel.Width = 220;
                prefixLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(prefixLabel);

                TextBox prefixTextBox = new TextBox();
                prefixTextBox.BorderThickness = new Thickness(1, 1, 1, 1);
                prefixTextBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                prefixTextBox.Width = 200;
                prefixTextBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                prefixTextBox.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "SiparisNumarasiPrefix");
                    prefixTextBox.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(prefixTextBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Modanisa)
            {
                // These Modanisa rows set no margin, height or colours, so they use the default
                // Label and TextBox look and narrower widths than the other branches.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Name = "wpTextBoxBarkodPrefix" };
                Label barkodLabel = new Label();
                barkodLabel.Content = "Barkod Öneki";
                barkodLabel.Margin = new Thickness(0, 5, 0, 0);
                barkodLabel.Width = 160;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(barkodLabel);

                TextBox barkodPrefix = new TextBox();
                barkodPrefix.Width = 147;
                // Only the barcode prefix is routed through Txt_PreviewTextInput; the seller-code
                // TextBox below has no input handler, so it takes whatever is typed.
                barkodPrefix.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "BarkodPrefix");
                    barkodPrefix.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(barkodPrefix);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Name = "wpTextBoxSaticiKodu" };
                Label saticiKoduLabel = new Label();
                saticiKoduLabel.Content = "Satıcı Kodu";
                saticiKoduLabel.Margin = new Thickness(0, 5, 0, 0);
                saticiKoduLabel.Width = 160;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(saticiKoduLabel);

                TextBox saticiKodu = new TextBox();
                saticiKodu.Width = 147;
                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "SaticiKodu");
                    saticiKodu.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(saticiKodu);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Etsy)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label etsyLabel = new Label();
                etsyLabel.Content = "Etsy Teslimatı";
                etsyLabel.Margin = new Thickness(5, 5, 5, 0);
                etsyLabel.Width = 220;
                etsyLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(etsyLabel);

                List<BL.OzellikDeger> etsyCarries = new List<BL.OzellikDeger>();
                // Shipping profiles are fetched through etsyBL.GetShipments(); a null or empty
                // result list counts as having no templates.
                BL.EtsyShipmentsRespons r = etsyBL.GetShipments();
                if (r.results == null || r.results.Count <= 0)
                {
                    // After the message the method returns before the row is added to gbOzellik,
                    // so the user sees no Etsy delivery row until a shipping profile exists on
                    // Etsy.
                    System.Windows.MessageBox.Show("Kargo Şablonu bulunamadı. Lütfen Etsy üzerinden bir kargo şablonu oluşturun.");
                    return;
                }
                else
                {
                    // Only shipping_profile_id is used, as both the shown text and the stored
                    // value, so the user picks among numeric profile ids rather than names.
                    etsyCarries = r.results.Select(c => new BL.OzellikDeger() { Ozellik = c.shipping_profile_id.ToString(), Deger = c.shipping_profile_id.ToString() }).ToList();

                    ComboBox etsyCombox = new ComboBox();
                    etsyCombox.Width = 200;
                    etsyCombox.Height = 30;
                    etsyCombox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                    etsyCombox.Padding = new Thickness(5);
                    etsyCombox.BorderThickness = new Thickness(1, 1, 1, 1);
                    etsyCombox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                    etsyCombox.SelectedValuePath = "Deger";
                    etsyCombox.DisplayMemberPath = "Ozellik";
                    etsyCombox.ItemsSource = etsyCarries;
                    etsyCombox.SelectedIndex = 0;

                    if (_eslestirme != null)
                    {
                        var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "EtsyShipmentShippingProfileId");
                        etsyCombox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                    }
                    EntegrasyonBilgileriComboWrapPanel.Children.Add(etsyCombox);
                }

                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Billur)
            {
                // The Billur branch labels its row "Vodafone Online Teslimatı", in the blue also
                // used for the N11 help marker, and its combo is 150 wide with no height or border
                // styling.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Name = "wpComboEntegrasyonBilgileri" };
                Label pttLabel = new Label();
                pttLabel.Content = "Vodafone Online Teslimatı";
                pttLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#5cb3e8");
                pttLabel.Margin = new Thickness(5, 5, 5, 0);
                pttLabel.Width = 160;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttLabel);

                List<BL.OzellikDeger> carries = new List<BL.OzellikDeger>();
                BL.Vodafone kargoApi = new BL.Vodafone();
                // Carrier names serve as both display and value, so a saved "BillurKargo" must
                // equal a current carrier name exactly to be selected.
                carries = kargoApi.GetVodafoneKargolar().cargoCompanies.Select(x => new BL.OzellikDeger() { Ozellik = x.name, Deger = x.name }).ToList();

                ComboBox combox = new ComboBox();
                combox.Width = 150;

                combox.SelectedValuePath = "Deger";
                combox.DisplayMemberPath = "Ozellik";
                combox.ItemsSource = carries;
                combox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "BillurKargo");
                    combox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(combox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Name = "wpTextBoxBarkodPrefix" };
                Label barkodLabel = new Label();
                barkodLabel.Content = "Barkod Öneki";
                barkodLabel.Margin = new Thickness(0, 5, 0, 0);
                barkodLabel.Width = 160;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(barkodLabel);

                TextBox barkodPrefix = new TextBox();
                barkodPrefix.Width = 147;
                barkodPrefix.PreviewTextInput += Txt_PreviewTextInput;
                if (_eslestirme != null)
                {
                    // Billur stores its barcode prefix under "BillurBarkodPrefix", a different key
                    // from the "BarkodPrefix" the Modanisa branch reads, even though both rows
                    // share the panel name "wpTextBoxBarkodPrefix".
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "BillurBarkodPrefix");
                    barkodPrefix.Text = first != null ? first.Deger : "";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(barkodPrefix);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Boyner)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboEntegrasyonBilgileri" };
                Label pttLabel = new Label();
                pttLabel.Content = "Boyner Teslimatı";
                pttLabel.Margin = new Thickness(5, 5, 5, 0);
                pttLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                pttLabel.Width = 220;
                EntegrasyonBilgileriComboWrapPanel.Children.Add(pttLabel);

                List<BL.OzellikDeger> carries = new List<BL.OzellikDeger>();
                BL.Boyner bboyner = new BL.Boyner();
                // Carriers come from a new BL.Boyner instance; each name is used as both display
                // and stored value, and the default is the first name returned.
                carries = bboyner.GetCompanyCargos().Select(x => new BL.OzellikDeger() { Ozellik = x.name, Deger = x.name }).ToList();

                ComboBox combox = new ComboBox();
                combox.Width = 200;
                combox.Height = 30;
                combox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                combox.Padding = new Thickness(5);
                combox.BorderThickness = new Thickness(1, 1, 1, 1);
                combox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                combox.SelectedValuePath = "Deger";
                combox.DisplayMemberPath = "Ozellik";
                combox.ItemsSource = carries;
                combox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "BoynerKargo");
                    combox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(combox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
            else if (pazaryeri == MarketPlace.Model.EntegrasyonTipi.Idefix)
            {
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 0), Name = "wpComboEntegrasyonBilgileri" };
                Label etsyLabel = new Label();
                etsyLabel.Content = "İdefix Teslimatı";
                etsyLabel.Margin = new Thickness(5, 5, 5, 0);
                etsyLabel.Width = 150;
                etsyLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(etsyLabel);


                // Shipments are fetched from idefixApi; each shipment name is used as both display
                // text and stored value.
                var kargoList = idefixApi.GetShipments();

                var deger = kargoList.Select(c => new BL.OzellikDeger() { Ozellik = c.name, Deger = c.name }).ToList();
                ComboBox combox = new ComboBox();
                combox.Width = 200;
                combox.Height = 30;
                combox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                combox.Padding = new Thickness(5);
                combox.BorderThickness = new Thickness(1, 1, 1, 1);
                combox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                combox.SelectedValuePath = "Deger";
                combox.DisplayMemberPath = "Ozellik";
                combox.ItemsSource = deger;
                combox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "IdefixKargo");
                    combox.SelectedValue = first != null ? first.Deger : "Seçiniz";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(combox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);

                // Second Idefix row: a three-item list whose "Seçiniz" entry carries Deger "0", so
                // a mapping without "IdefixEkSecenek" falls back to "0" and shows that
                // placeholder, the same item a new mapping shows.
                EntegrasyonBilgileriComboWrapPanel = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "wpComboIdefixEkSecenek" };
                Label idefixSecenekLabel = new Label();
                idefixSecenekLabel.Content = "İdefix Ek Seçenek";
                idefixSecenekLabel.Margin = new Thickness(10, 5, 0, 0);
                idefixSecenekLabel.Width = 150;
                idefixSecenekLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                EntegrasyonBilgileriComboWrapPanel.Children.Add(idefixSecenekLabel);

                List<BL.OzellikDeger> idefixSecenekler = new List<BL.OzellikDeger>();
                idefixSecenekler.Add(new BL.OzellikDeger() { Ozellik = "Seçiniz", Deger = "0" });
                idefixSecenekler.Add(new BL.OzellikDeger() { Ozellik = "Seçenek 1", Deger = "1" });
                idefixSecenekler.Add(new BL.OzellikDeger() { Ozellik = "Seçenek 2", Deger = "2" });

                ComboBox idefixSecenekComboBox = new ComboBox();
                idefixSecenekComboBox.SelectedValuePath = "Deger";
                idefixSecenekComboBox.DisplayMemberPath = "Ozellik";
                idefixSecenekComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                idefixSecenekComboBox.Width = 200;
                idefixSecenekComboBox.Height = 30;
                idefixSecenekComboBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000");
                idefixSecenekComboBox.Padding = new Thickness(5);
                idefixSecenekComboBox.BorderThickness = new Thickness(1, 1, 1, 1);
                idefixSecenekComboBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#AAB4BE");
                idefixSecenekComboBox.ItemsSource = idefixSecenekler;
                idefixSecenekComboBox.SelectedIndex = 0;

                if (_eslestirme != null)
                {
                    var first = _eslestirme.Ozellikler.FirstOrDefault(c => c.Ozellik == "IdefixEkSecenek");
                    idefixSecenekComboBox.SelectedValue = first != null ? first.Deger : "0";
                }

                EntegrasyonBilgileriComboWrapPanel.Children.Add(idefixSecenekComboBox);
                gbOzellik.Children.Add(EntegrasyonBilgileriComboWrapPanel);
            }
        }
    }
}
