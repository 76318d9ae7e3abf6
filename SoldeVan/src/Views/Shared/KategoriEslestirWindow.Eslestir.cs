/*
 * Turns the user's picks on this screen into a category mapping record (BLEslestirme) and saves it
 * through DBIslemleri.EslestirmeKaydet. The record ties one shop category to one marketplace
 * category and a set of attribute values. The click handler checks permission once, then runs the
 * block that matches _entegrasyonTipi. Each block either edits the loaded _eslestirme or fills a
 * new record from the category list boxes, reads the attribute panels in gbOzellik and reacts to
 * the save result. The list boxes, SonKategoriListBoxAdi and the panels must already be filled
 * before the click, and the handler writes the fields nSonSeciliKategori and lblKatTanim.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for KategoriEslestirWindow.xaml
    /// </summary>
    public partial class KategoriEslestirWindow : UserControl
    {
        /// <summary>
        /// Runs at most one save per click. The first marketplace group returns after its save, and
        /// the later blocks test distinct types, except Defacto. Defacto reaches the Trendyol group
        /// only when the first group's entry condition failed, and is refused there because
        /// IsNewWindow is then false.
        /// </summary>
        private void btnEslestir_Click(object sender, RoutedEventArgs e)
        {
             // Turned off while the handler works; it is turned back on before the first group
             // returns, before each validation return and at the end of the method.
             btnEslestir.IsEnabled = false;
             // With no shop-category selection, the name stays empty and the ID stays 0, and a new
             // record is then built with CalderelKategoriID 0.
             string CalderelKategoriAdi = "";
            int CalderelKategoriID = 0;
            if (lbCalderel.SelectedValue != null)
            {
                // The displayed text is used only for Tanim and the status label; the numeric key
                // comes from SelectedValue below.
                CalderelKategoriAdi = lbCalderel.Text;
                // Convert.ToInt32 throws if the selected value is not numeric text or a number.
                CalderelKategoriID = Convert.ToInt32(lbCalderel.SelectedValue);
            }

            // Checked after reading the selection, so every block below can assume
            // IsAuthorizeForCatMap is true; their own tests of it only add the IsNewWindow
            // condition.
            if (!IsAuthorizeForCatMap)
            {
                MessageBox.Show("Bu ayarı yapmak için yetkiniz bulunmamaktadır", "Yetki Hatası", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Collects the marketplace category path as "name > " pieces, one per category list
            // box; it feeds both Tanim and the status label.
            var OmniKategoriAdi = "";

            // These marketplaces share one path: the category key comes from the last list box,
            // panels are read per control type, and each value also updates StokElementleri
            // locally. If the entry condition below fails, control drops to the later blocks,
            // which match none of these types except Defacto, so the click ends with only the
            // button re-enabled.
            if (_entegrasyonTipi == EntegrasyonTipi.Hepsiburada || _entegrasyonTipi == EntegrasyonTipi.Magaza || _entegrasyonTipi == EntegrasyonTipi.CiceksepetiSatici || _entegrasyonTipi == EntegrasyonTipi.N11 || _entegrasyonTipi == EntegrasyonTipi.Defacto || _entegrasyonTipi == EntegrasyonTipi.Idefix || _entegrasyonTipi == EntegrasyonTipi.PttAVM || _entegrasyonTipi == EntegrasyonTipi.GittiGidiyor || _entegrasyonTipi == EntegrasyonTipi.HepsiExpress || _entegrasyonTipi == EntegrasyonTipi.Mediamarkt || _entegrasyonTipi == EntegrasyonTipi.HepsiGlobal || _entegrasyonTipi == EntegrasyonTipi.MediamarktTR || _entegrasyonTipi == EntegrasyonTipi.CiceksepetiLC || _entegrasyonTipi == EntegrasyonTipi.PazaramaLC || _entegrasyonTipi == EntegrasyonTipi.Pazarama || _entegrasyonTipi == EntegrasyonTipi.Allesgo || _entegrasyonTipi == EntegrasyonTipi.PepsiLC || _entegrasyonTipi == EntegrasyonTipi.Ideasoft || _entegrasyonTipi == EntegrasyonTipi.Zalando || _entegrasyonTipi == EntegrasyonTipi.Etsy || _entegrasyonTipi == EntegrasyonTipi.LCWaikiki || _entegrasyonTipi == EntegrasyonTipi.Dordador || _entegrasyonTipi == EntegrasyonTipi.Emag || _entegrasyonTipi == EntegrasyonTipi.Vodafone || _entegrasyonTipi == EntegrasyonTipi.Flo || _entegrasyonTipi == EntegrasyonTipi.Ciceksepeti || _entegrasyonTipi == EntegrasyonTipi.Boyner || _entegrasyonTipi == EntegrasyonTipi.TrendyolGo || _entegrasyonTipi == EntegrasyonTipi.Modanisa || _entegrasyonTipi == EntegrasyonTipi.AliExpress || _entegrasyonTipi == EntegrasyonTipi.Hopi || _entegrasyonTipi == EntegrasyonTipi.Beymen || _entegrasyonTipi == EntegrasyonTipi.Fruugo) 
            {
                // IsAuthorizeForCatMap is already true here, so the block runs when this is a new
                // window or a mapping record was handed in.
                if ((IsNewWindow == true && IsAuthorizeForCatMap) || _eslestirme != null)
                {
                    // A loaded record keeps its type, categories and Tanim, and only its attribute
                    // list is rebuilt below; a new record gets all of these from the current
                    // selections.
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {

                        // The brand ID is fixed at 0, so the mapping covers the category alone.
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        dr.CalderelMarkaID = 0;

                        // FindChild looks up the list box named SonKategoriListBoxAdi under
                        // grdOmniKategoriTree; its selected item is the deepest category the user
                        // chose.
                        var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;

                        // For Magaza and HepsiGlobal the chosen category carries omniOtherValue;
                        // when present and converting to false, the category is refused and
                        // nothing is saved, while a null value counts as allowed.
                        if (_entegrasyonTipi == EntegrasyonTipi.Magaza || _entegrasyonTipi == EntegrasyonTipi.HepsiGlobal)
                        {
                            if (sonSecilenKategori.omniOtherValue != null)
                            {
                                if (!Convert.ToBoolean(sonSecilenKategori.omniOtherValue))
                                {
                                    MessageBox.Show("Seçilen kategori eşleştirme için uygun değildir.", "Yetki Hatası");
                                    btnEslestir.IsEnabled = true;
                                    return;
                                }
                            }
                        }

                        // Walks every ListBox under gridContainer in the order FindChildByList
                        // returns them and appends each selected name, e.g. picks "Giyim" then
                        // "Elbise" give "Giyim > Elbise > ".
                        foreach (var cbKat in Statik.FindChildByList<ListBox>(gridContainer, ""))
                        {
                            var kko = (OmniCategoryModel)cbKat.SelectedItem;
                            OmniKategoriAdi += kko.name + " > ";
                        }

                        // A category with a positive id is keyed by that id as text; one with id 0
                        // or below is keyed by its code string instead.
                        dr.OmniKategori = sonSecilenKategori.id <= 0 ? sonSecilenKategori.code : sonSecilenKategori.id.ToString();
                        dr.Tanim = CalderelKategoriAdi;
                        // Remove drops only the final space, so the path "Giyim > Elbise > "
                        // becomes "Giyim > Elbise >" and Tanim reads "Shop --> Giyim > Elbise >".
                        dr.Tanim += " --> " + OmniKategoriAdi.Remove(OmniKategoriAdi.Length - 1);

                        if (_entegrasyonTipi == EntegrasyonTipi.HepsiGlobal)
                        {
                            // HepsiGlobal also stores the category code as the remote category ID,
                            // beside the OmniKategori key set above.
                            dr.HepsiGlobalCategoryRemoteID = sonSecilenKategori.code;
                        }
                        // Set to 1 on every new record in this group, not only for HepsiGlobal.
                        dr.HepsiGlobalMarketplaceID = 1;

                        // HepsiExpress also needs a product type from cbSonKategori; without one
                        // the click stops with the button re-enabled and nothing saved.
                        if (_entegrasyonTipi == EntegrasyonTipi.HepsiExpress)
                        {
                            if(cbSonKategori.SelectedItem == null)
                            {
                                MessageBoxResult rslt = MessageBox.Show("Ürün Tipi Seçmelisiniz.", "Yetki Hatası");
                                btnEslestir.IsEnabled= true;
                                return;
                            }
                            // The selected item is cast to the HepsiExpress product-type model,
                            // and both its id and its name are stored on the record.
                            var productTypes = (HepsiExpressKategoriKategoriResponseProductTypes)cbSonKategori.SelectedItem;
                            dr.HepsiExpressproductTypeId = productTypes.productTypeId;
                            dr.HepsiExpressProductTypeName = productTypes.name;
                        }

                    }
                    // Rebuilt from scratch, so a loaded record keeps only the attributes whose
                    // panels hold a value now.
                    dr.Ozellikler = new List<OzellikDeger>();
                    // Set when an N11 required field is empty; it ends the panel loop and
                    // suppresses the save.
                    bool isErr = false;
                    
                    // Each child of gbOzellik is cast to a WrapPanel whose first child is the
                    // Label naming the attribute and whose second child is the input control; the
                    // panel's Name is stored as DegiskenAdi.
                    foreach (WrapPanel grd in gbOzellik.Children)
                    {
                        // The label text loses every ":" and "*" and is trimmed, so "Renk*:"
                        // becomes "Renk"; this name is both Ozellik and the EslestirmeDegiskenID
                        // in the local update.
                        var ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim();
                        string ozellikDeger = "";
                        // The value depends on the control type: a TextBox gives its text, a
                        // ComboBox its choice by marketplace rules, a TimePicker a time string, a
                        // CheckBox "true" or "false". Any other control leaves the value empty, so
                        // the panel is skipped.
                        if (grd.Children[1] is System.Windows.Controls.TextBox)
                        {
                            ozellikDeger = ((TextBox)grd.Children[1]).Text;
                        }
                        else if (grd.Children[1] is ComboBox)
                        {
                            // For CiceksepetiSatici the combo items are TYAttribute objects; a
                            // positive id is stored, and an id of 0 or below leaves the value
                            // empty.
                            if (_entegrasyonTipi == EntegrasyonTipi.CiceksepetiSatici)
                            {
                                var selectedItem = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedItem;
                                try
                                {
                                    TYAttribute tYAttribute = (TYAttribute)selectedItem;
                                    if (tYAttribute != null)
                                    {
                                        if (tYAttribute.id > 0)
                                        {
                                            ozellikDeger = tYAttribute.id.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // If the item is not a TYAttribute, the cast throws and this
                                    // fallback uses SelectedValue. A value whose text is the
                                    // DataRowView type name came from a bound data row rather than
                                    // a plain value, so it is discarded.
                                    if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                                    {
                                        ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                                        if (ozellikDeger == "System.Data.DataRowView")
                                        {
                                            ozellikDeger = "";
                                        }
                                    }
                                }
                            }
                            else if (_entegrasyonTipi == EntegrasyonTipi.Idefix)
                            {
                                // For Idefix the combo items are FLAttribute objects, and any id,
                                // including 0, is stored.
                                var selectedItem = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedItem;
                                try
                                {
                                    FLAttribute Attribute = (FLAttribute)selectedItem;
                                    if (Attribute != null)
                                    {
                                            ozellikDeger = Attribute.id.ToString();                                        
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A non-FLAttribute item falls back to the SelectedValue text,
                                    // without the DataRowView filter the neighbouring branches
                                    // apply.
                                    if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                                    {
                                        ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                                    }                                   
                                }
                            }
                            else if (_entegrasyonTipi == EntegrasyonTipi.N11)
                            {
                                // For N11 the items are CSAttributeValue objects, handled like the
                                // CiceksepetiSatici branch: only positive ids count, and other
                                // item types fall back to SelectedValue.
                                var selectedItem = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedItem;
                                try
                                {
                                    CSAttributeValue tYAttributeValue = (CSAttributeValue)selectedItem;
                                    if (tYAttributeValue != null)
                                    {
                                        if (tYAttributeValue.id > 0)
                                        {
                                            ozellikDeger = tYAttributeValue.id.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                                    {
                                        ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                                        if (ozellikDeger == "System.Data.DataRowView")
                                        {
                                            ozellikDeger = "";
                                        }
                                    }
                                }
                            }

                            else
                            {
                                // Other marketplaces take the combo's SelectedValue as text.
                                if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                                {
                                    ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                                }

                                // A SelectedValue whose text is the DataRowView type name counts
                                // as no choice, except on the panels named grd_n11_attribute_17255
                                // and grd_n11_productCondition, where that text is kept.
                                if (!grd.Name.Equals("grd_n11_attribute_17255"))
                                {
                                    if (ozellikDeger == "System.Data.DataRowView")
                                    {
                                        if (!grd.Name.Equals("grd_n11_productCondition"))
                                        {
                                            ozellikDeger = "";
                                        }
                                    }
                                }

                            }
                        }
                        else if (grd.Children[1] is MaterialDesignThemes.Wpf.TimePicker)
                        {
                            // SelectedTime is nullable, so an unset picker leaves the value empty;
                            // a set time is formatted as 24-hour HH:mm:ss, e.g. 2:05 PM becomes
                            // "14:05:00".
                            var TimePickerDeger = ((MaterialDesignThemes.Wpf.TimePicker)grd.Children[1]).SelectedTime;
                            if (TimePickerDeger != null)
                            {
                                TimePickerDeger = ((MaterialDesignThemes.Wpf.TimePicker)grd.Children[1]).SelectedTime;
                                var tp = (TimePickerDeger);
                                ozellikDeger = tp.Value.ToString("HH:mm:ss");
                            }

                        }
                        else if (grd.Children[1] is CheckBox)
                        {
                            // The stored text is lowercase "true" or "false", not the
                            // "True"/"False" that bool.ToString gives.
                            var CheckBoxDeger = ((CheckBox)grd.Children[1]).IsChecked;
                            ozellikDeger = CheckBoxDeger.Value ? "true" : "false";

                        }

                        // N11 needs the seller stock code and the monthly warranty panels filled.
                        // An empty one sets isErr and breaks the loop, so later panels are not
                        // read and EslestirmeKaydet is skipped. Panels read before the break have
                        // already run the local update below.
                        if (_entegrasyonTipi == EntegrasyonTipi.N11)
                        {
                            if (grd.Name == "grd_n11_stockItems_sellerStockCode_44307")
                            {
                                if (string.IsNullOrEmpty(ozellikDeger))
                                {
                                    isErr = true;
                                    MessageBox.Show("Stok Kodu Seçiniz");
                                    break;
                                }                               
                            }
                            if (grd.Name == "grd_n11_categoryName_1000181")
                            {
                                if (string.IsNullOrEmpty(ozellikDeger))
                                {
                                    isErr = true;
                                    MessageBoxResult rslt = MessageBox.Show("Garanti Süresi Aylık Seçilmelidir.");

                                    break;
                                }
                            }
                        }
                       
                        // For CiceksepetiSatici, an empty sub-category text box is filled with
                        // "Diğer" and the text is written back to the box, so the stored value and
                        // the screen agree.
                        if (_entegrasyonTipi == EntegrasyonTipi.CiceksepetiSatici)
                        {
                            if (grd.Name == "grd_cs_altKategoriValueId")
                            {
                                if (string.IsNullOrWhiteSpace(ozellikDeger))
                                {
                                    if (grd.Children[1] is TextBox)
                                    {
                                        ozellikDeger = "Diğer";
                                        ((TextBox)grd.Children[1]).Text = ozellikDeger;
                                    }
                                }
                            }
                        }
                        // Only non-empty values become OzellikDeger entries, so unanswered panels
                        // are absent from the saved list.
                        if (!string.IsNullOrEmpty(ozellikDeger))
                        {
                            dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ozellik, Deger = ozellikDeger,DegiskenAdi = grd.Name });
                        }

                        try
                        {
                            // The enum's integer value is stored as EslestirmeKategorTipi in the
                            // StokElementleri rows; a value of 0 skips the local update.
                            int enkno = (int)_entegrasyonTipi;

                            if (enkno > 0)
                            {
                                if (!string.IsNullOrEmpty(ozellik) && !string.IsNullOrEmpty(ozellikDeger))
                                {
                                    // The text "0|0" is never written locally, though it was still
                                    // added to Ozellikler above.
                                    if (ozellikDeger != "0|0")
                                    {
                                        // Single quotes in the value and the attribute name are
                                        // doubled so they stay inside the SQL string literals,
                                        // e.g. O'Neil becomes O''Neil. Rows are matched on
                                        // OzellikID equal to the record's CalderelKategoriID, on
                                        // the attribute name and on the marketplace number, and
                                        // are marked as mapped.
                                        bool rezult = DBLocal.SqlExec(string.Format("Update StokElementleri set EslestirmeDegeri = '{0}',EslestirmeIsEslestirme = 'True' where OzellikID ={1} and EslestirmeDegiskenID = '{2}' and EslestirmeKategorTipi ={3}", ozellikDeger.Replace("'", "''"), dr.CalderelKategoriID, ozellik.Replace("'", "''"), enkno));
                                        // The same value then goes to EslestirmeSenecekUpdate
                                        // along with the marketplace number and the shop category.
                                        DBIslemleri.EslestirmeSenecekUpdate(enkno, dr.CalderelKategoriID, ozellik, ozellikDeger);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in either update is only logged, tagged with the
                            // marketplace's string value; the loop goes on with the next panel,
                            // and the save still runs.
                            ErrorLogger.CreateErrorLog(new ErrorModel
                            {
                                IsError = true,
                                Code = "KategoriEslestir",
                                Message = "LocalDBSaveOzelliklerFrom kısmındaki hatadır",
                                ErrorException = ex,
                                Pazaryeri = Statik.GetStringValue2(_entegrasyonTipi)
                            });
                        }                                  

                    }

                    // Nothing is saved when an N11 required field was empty.
                    if (isErr == false)
                    {
                        // EslestirmeKaydet reports through a MessageBoxResult. None is treated as
                        // a saved record, and Yes gets the message that the category already holds
                        // a record; any other value shows nothing here.
                        var opml = DBIslemleri.EslestirmeKaydet(dr);

                        if (opml == MessageBoxResult.None)
                        {
                            // The label uses the untrimmed path, e.g. "Shop --> Giyim > Elbise >
                            // Oluşturulmuştur". For a loaded record the path was never built, so
                            // the label reads "Shop -->  Oluşturulmuştur".
                            this.lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + " Oluşturulmuştur";
                            var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                            // Only a fresh save hands the record on to
                            // BtnOzellikEslestir_TiklanmaOlayi; the Yes case does not.
                            BtnOzellikEslestir_TiklanmaOlayi(dr);
                        }
                        else if (opml == MessageBoxResult.Yes)
                        {
                            var ask = MessageBox.Show("Eslestirme Kaydı Eklendiği bir kategoriye eklenmeye çalışıldı.", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }

                    btnEslestir.IsEnabled = true;
                    // Returning here keeps the later blocks from running for Defacto, which is
                    // listed in the Trendyol group too.
                    return;
                }
                
            } 

            // For the Amazon marketplaces the record also carries a product type and a standard
            // product ID type, and panels are read without the local update.
            if (_entegrasyonTipi == EntegrasyonTipi.Amazon || _entegrasyonTipi == EntegrasyonTipi.AmazonTR || _entegrasyonTipi == EntegrasyonTipi.AmazonDE)
            {
                // Because the permission check at the top passed, the else branch below is reached
                // only when IsNewWindow is false.
                if (IsNewWindow == true && IsAuthorizeForCatMap)
                {
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {
                        var lbList = Statik.FindChildByList<ListBox>(gridContainer, "");
                        int i = 0;
                        foreach (var cbKat in lbList)
                        {
                            var kko = (OmniCategoryModel)cbKat.SelectedItem;
                            OmniKategoriAdi += kko.name + " > ";
                            // Only the first list box's selection (i == 0) is kept in the field
                            // nSonSeciliKategori, the top-level category later stored as
                            // AnaKategori; the others only extend the path text.
                            if (i == 0)
                            {
                                nSonSeciliKategori = kko.id;
                            }
                            i++;
                        }
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        dr.CalderelMarkaID = 0;
                        var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                        // Amazon stores the deepest category's numeric id directly, with no
                        // fallback to its code.
                        dr.OmniKategori = sonSecilenKategori.id;                        
                        dr.Tanim = CalderelKategoriAdi;
                        dr.Tanim += " --> ";
                        // Tanim names only the deepest category, e.g. "Shop --> Elbise", not the
                        // full path.
                        dr.Tanim += sonSecilenKategori.name;

                       
                    }

                    string amazonProductType = "";
                    if (cbxProductDefination.SelectedValue != null)
                    {
                        amazonProductType = cbxProductDefination.SelectedValue.ToString();
                    }
                    // With no selection, the standard product ID type defaults to "ASIN", while
                    // the product type defaults to empty text.
                    string amazonStandardProductIDType = "ASIN";
                    if (cbxStandardProductType.SelectedValue != null)
                    {
                        amazonStandardProductIDType = cbxStandardProductType.SelectedValue.ToString();
                    }
                    dr.AmazonProductType = amazonProductType;
                    dr.AmazonStandardProductIDType = amazonStandardProductIDType;

                    // With IsNewAnaKategori set, the top-level id from the loop above becomes
                    // AnaKategori; otherwise the loaded record's value is kept.
                    dr.AnaKategori = IsNewAnaKategori ? nSonSeciliKategori.ToString() : _eslestirme.AnaKategori;

                    // Only text boxes and combos are read here, and "0|0" and DataRowView texts
                    // are not filtered out.
                    dr.Ozellikler = new List<OzellikDeger>();
                    foreach (WrapPanel grd in gbOzellik.Children)
                    {
                        var ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim();
                        string ozellikDeger = "";
                        if (grd.Children[1] is System.Windows.Controls.TextBox)
                        {
                            ozellikDeger = ((TextBox)grd.Children[1]).Text;
                        }
                        else if (grd.Children[1] is ComboBox)
                        {
                            if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                            {
                                ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                            }
                        }

                        if (!string.IsNullOrEmpty(ozellikDeger))
                        {
                            dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ozellik, Deger = ozellikDeger,DegiskenAdi = grd.Name });

                        }
                    }

                    var opml = DBIslemleri.EslestirmeKaydet(dr);
                    if (opml == MessageBoxResult.None)
                    {
                        // Unlike the first group, " --> " is added whenever a path was built, e.g.
                        // "Shop --> A > B >  -->  Oluşturulmuştur"; for a loaded record the path
                        // is empty and the text is "Shop -->  Oluşturulmuştur".
                        lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + (!string.IsNullOrEmpty(OmniKategoriAdi) ? " --> " : "") + " Oluşturulmuştur";
                        var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else if (opml == MessageBoxResult.Yes)
                    {
                        var ask = MessageBox.Show("Eslestirme Kaydı Eklendiği bir kategoriye eklenmeye çalışıldı.", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                }
                else
                {
                    // Shown when IsNewWindow is false.
                    var ask = MessageBox.Show("Bu ayarı yetkiniz bulunmamaktadır");
                }
            }

            // For this group, the marketplace category is the one chosen in the tree where a tree
            // was shown (Trendyol); Radium and TrendyolIhracatMerkezi show none, and a new GUID
            // stands in as a unique OmniKategori key.
            if (_entegrasyonTipi == EntegrasyonTipi.Trendyol || _entegrasyonTipi == EntegrasyonTipi.Defacto || _entegrasyonTipi == EntegrasyonTipi.Kidsplaza || _entegrasyonTipi == EntegrasyonTipi.Babymall || _entegrasyonTipi == EntegrasyonTipi.Radium || _entegrasyonTipi == EntegrasyonTipi.TrendyolIhracatMerkezi)
            {
                // Beyond the permission check at the top, only IsNewWindow decides whether this
                // group may save.
                if (!IsNewWindow)
                {
                    MessageBox.Show("Bu ayarı yetkiniz bulunmamaktadır", "Yetki Hatası", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelMarkaID = 0;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        // The GUID keeps every new record's category key distinct where no tree was
                        // shown; otherwise the chosen category is stored as the first block stores it.
                        string OmniKategori = System.Guid.NewGuid().ToString();
                        if (SonKategoriListBoxAdi != null)
                        {
                            var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                            OmniKategori = sonSecilenKategori.id <= 0 ? sonSecilenKategori.code : sonSecilenKategori.id.ToString();
                        }
                        dr.OmniKategori = OmniKategori;
                        // Tanim holds only the shop category name, with no marketplace path.
                        dr.Tanim = CalderelKategoriAdi;
                    }

                    // The panels shown are saved as the first block saves them, under the panel's name.
                    dr.Ozellikler = new List<OzellikDeger>();
                    foreach (WrapPanel grd in gbOzellik.Children)
                    {
                        // A TextBox gives its text, a ComboBox its SelectedValue text, and any
                        // other control null, which is skipped; no DataRowView or "0|0" filtering
                        // applies.
                        string ozellikDeger = grd.Children[1] is TextBox ? ((TextBox)grd.Children[1]).Text : (grd.Children[1] as ComboBox)?.SelectedValue?.ToString();
                        if (!string.IsNullOrEmpty(ozellikDeger))
                            dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim(), Deger = ozellikDeger, DegiskenAdi = grd.Name });
                    }

                    var opml = DBIslemleri.EslestirmeKaydet(dr);
                    // Every result except OK counts as done here: None and Yes both lead to the
                    // option copy and to BtnOzellikEslestir_TiklanmaOlayi, and so do other non-OK
                    // values, though without a message.
                    if (opml != MessageBoxResult.OK)
                    {
                        System.Collections.Generic.List<Eslestirmeler_Secenek> listEslestirmelerSecenek = new List<Eslestirmeler_Secenek>();

                        // The option template rows are copied for this shop category, keeping
                        // every field except CalderelKategoriID, which is replaced.
                        foreach (Eslestirmeler_Secenek eslestirmelerSecenek in SoldeVan.BL.Trendyol.SelectSecenekler())
                        {
                            Eslestirmeler_Secenek item = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = eslestirmelerSecenek.OmniTanim,
                                PlatformTipi = eslestirmelerSecenek.PlatformTipi,
                                CalderelAlanTipi = eslestirmelerSecenek.CalderelAlanTipi,
                                CalderelID = eslestirmelerSecenek.CalderelID,
                                CalderelKategoriID = dr.CalderelKategoriID,
                                Zorunlu = eslestirmelerSecenek.Zorunlu,
                                OmniID = eslestirmelerSecenek.OmniID,
                            };

                            listEslestirmelerSecenek.Add(item);
                        }

                        if (listEslestirmelerSecenek != null)
                        {
                            // Runs before the result messages, so the option rows for the shop
                            // category are upserted even when the save answered Yes.
                            DBLocal.EslestirmeSecenek_Upsert(listEslestirmelerSecenek);
                        }

                        if (opml == MessageBoxResult.None)
                        {
                            var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                            // The label names only the shop category, matching the Tanim built
                            // here.
                            this.lblKatTanim.Content = CalderelKategoriAdi + " Oluşturulmuştur";
                        }
                        else if (opml == MessageBoxResult.Yes)
                        {
                            var ask = MessageBox.Show("Eslestirme Kaydı Eklendiği bir kategoriye eklenmeye çalışıldı.", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                        // Called for any non-OK result, including Yes, unlike the first group,
                        // where Yes skips it.
                        BtnOzellikEslestir_TiklanmaOlayi(dr);
                    }

                }
            }

            // Bols reads only combos and saves only when at least one usable value was chosen.
            if (_entegrasyonTipi == EntegrasyonTipi.Bols)
            {
                if (IsNewWindow == true && IsAuthorizeForCatMap)
                {
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {
                        var lbList = Statik.FindChildByList<ListBox>(gridContainer, "");

                        int i = 0;
                        foreach (var cbKat in lbList)
                        {
                            var kko = (OmniCategoryModel)cbKat.SelectedItem;
                            OmniKategoriAdi += kko.name + " > ";
                            if (i == 0)
                            {
                                nSonSeciliKategori = kko.id;
                            }
                            i++;
                        }
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        dr.CalderelMarkaID = 0;
                        var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                        dr.OmniKategori = sonSecilenKategori.id;
                        dr.Tanim = CalderelKategoriAdi;
                        dr.Tanim += " --> ";
                        // Trim, then TrimEnd('>'), turns "Giyim > Elbise > " into "Giyim > Elbise
                        // ", so Tanim reads "Shop --> Giyim > Elbise ".
                        dr.Tanim += OmniKategoriAdi.Trim().TrimEnd('>');


                    }

                    dr.Ozellikler = new List<OzellikDeger>();
                    foreach (WrapPanel grd in gbOzellik.Children)
                    {
                        var ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim();
                        string ozellikDeger = "";
                        // Only ComboBox panels count for Bols; text boxes and other controls are
                        // ignored.
                        if (grd.Children[1] is ComboBox)
                        {
                            if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                            {
                                ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                            }
                        }

                        if (!string.IsNullOrEmpty(ozellikDeger))
                        {
                            // "0|0" values are left out of the record entirely here, whereas the
                            // first group keeps them in Ozellikler.
                            if (ozellikDeger != "0|0")
                            {
                                dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ozellik, Deger = ozellikDeger,DegiskenAdi = grd.Name });
                            }
                        }
                    }
                    // With no usable combo value, nothing is saved and a warning is shown; a Yes
                    // result from the save shows no message in this block.
                    if (dr.Ozellikler.Count > 0)
                    {
                        var opml = DBIslemleri.EslestirmeKaydet(dr);
                        if (opml == MessageBoxResult.None)
                        {
                            var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                            // Here the follow-up call runs before the label update, and only after
                            // a fresh save.
                            BtnOzellikEslestir_TiklanmaOlayi(dr);
                            lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + (!string.IsNullOrEmpty(OmniKategoriAdi) ? " --> " : "") + " Oluşturulmuştur";
                        }
                    }
                    else
                    {
                        var ask = MessageBox.Show("Eklenecek Alan Bulunamadı", "Uyarı Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                }
                else
                {
                    var ask = MessageBox.Show("Bu ayarı yetkiniz bulunmamaktadır");
                }
            }
            // Vatan saves the category mapping alone: no panels are read, and the attribute list
            // is left empty.
            if (_entegrasyonTipi == EntegrasyonTipi.Vatan)
            {
                if (IsNewWindow == true && IsAuthorizeForCatMap)
                {
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {
                        var lbList = Statik.FindChildByList<ListBox>(gridContainer, "");
                        int i = 0;
                        foreach (var cbKat in lbList)
                        {
                            var kko = (OmniCategoryModel)cbKat.SelectedItem;
                            OmniKategoriAdi += kko.name + " > ";
                            if (i == 0)
                            {
                                nSonSeciliKategori = kko.id;
                            }
                            i++;
                        }
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        dr.CalderelMarkaID = 0;
                        var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                        // Vatan keys the record by the deepest category's code string.
                        dr.OmniKategori = sonSecilenKategori.code;
                        dr.Tanim = CalderelKategoriAdi;
                        dr.Tanim += " --> ";
                        dr.Tanim += OmniKategoriAdi.Trim().TrimEnd('>');


                    }

                    // For a loaded record, this clears any attributes it held before the save.
                    dr.Ozellikler = new List<OzellikDeger>();

                    var opml = DBIslemleri.EslestirmeKaydet(dr);
                    if (opml == MessageBoxResult.None)
                    {
                        var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                        BtnOzellikEslestir_TiklanmaOlayi(dr);
                        this.lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + (!string.IsNullOrEmpty(OmniKategoriAdi) ? " --> " : "") + " Oluşturulmuştur";
                    }

                }
                else
                {
                    var ask = MessageBox.Show("Bu ayarı yetkiniz bulunmamaktadır");
                }
            }

            // Nadirkitap reads text boxes and combos, then needs a language value and a delivery
            // type other than "0" before it saves.
            if (_entegrasyonTipi == EntegrasyonTipi.Nadirkitap)
            {
                if (IsNewWindow == true && IsAuthorizeForCatMap)
                {
                    var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                    if (_eslestirme == null)
                    {
                        var lbList = Statik.FindChildByList<ListBox>(gridContainer, "");
                        int i = 0;
                        foreach (var cbKat in lbList)
                        {
                            var kko = (OmniCategoryModel)cbKat.SelectedItem;
                            OmniKategoriAdi += kko.name + " > ";
                            if (i == 0)
                            {
                                nSonSeciliKategori = kko.id;
                            }
                            i++;
                        }
                        dr.Tip = _entegrasyonTipi;
                        dr.CalderelKategoriID = CalderelKategoriID;
                        dr.CalderelMarkaID = 0;
                        var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                        // OmniKategori here is nSonSeciliKategori, the first list box's id set in
                        // the loop above, not the deepest selection.
                        dr.OmniKategori = nSonSeciliKategori;
                        dr.Tanim = CalderelKategoriAdi;
                        dr.Tanim += " --> ";
                        dr.Tanim += OmniKategoriAdi.Trim().TrimEnd('>');


                    }

                    dr.Ozellikler = new List<OzellikDeger>();
                    foreach (WrapPanel grd in gbOzellik.Children)
                    {
                        var ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim();
                        string ozellikDeger = "";
                        if (grd.Children[1] is System.Windows.Controls.TextBox)
                        {
                            ozellikDeger = ((TextBox)grd.Children[1]).Text;
                        }
                        else if (grd.Children[1] is ComboBox)
                        {
                            if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                            {
                                ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                            }

                        }

                        if (!string.IsNullOrEmpty(ozellikDeger))
                        {
                            dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ozellik, Deger = ozellikDeger, DegiskenAdi = grd.Name });

                        }
                    }
                    // The language attribute is found by the cleaned label text "language";
                    // without a panel of that name holding a value, the save is refused.
                    OzellikDeger OzellikLang = dr.Ozellikler.Where(m => m.Ozellik == "language").FirstOrDefault();
                    
                    if (OzellikLang != null)
                    {
                        if (string.IsNullOrEmpty(OzellikLang.Deger))
                        {
                            MessageBox.Show("Dil Kodu Seçmelisiniz", "Uyarı Mesajı", MessageBoxButton.OK, MessageBoxImage.Error);
                            btnEslestir.IsEnabled = true;
                            return;
                        } 
                        int dilKodu = 0;
                        // TryParse leaves 0 for non-numeric text, so "abc" and "1" both fail the
                        // check and only whole numbers from 2 up pass.
                        int.TryParse(OzellikLang.Deger, out dilKodu);
                        if (dilKodu < 2)
                        {
                            MessageBox.Show("Geçerli bir Dil Kodu seçmelisiniz", "Uyarı Mesajı", MessageBoxButton.OK, MessageBoxImage.Error);
                            btnEslestir.IsEnabled = true;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Dil Kodu Seçmelisiniz", "Uyarı Mesajı", MessageBoxButton.OK, MessageBoxImage.Error);
                        btnEslestir.IsEnabled = true;
                        return;
                    }

                    // A deliveryType of exactly "0" blocks the save, because per the message it
                    // clashes with the delivery option on the mapping page; a missing panel gives
                    // null and passes.
                    if(dr.Ozellikler.Where(x => x.Ozellik == "deliveryType").FirstOrDefault()?.Deger == "0")
                    {
                        MessageBoxResult rslt = MessageBox.Show("Teslimat Türü 0 seçili gözüküyor.Eşleştirme Sayfasındaki Teslimat Seçeneğiyle çakışır.Gönderimlerde hata alıyorsanız Calderel Destek hattıyla görüşünüz.Soru işareti -> 0:Anında, 1:Ertesi Gün, 2:Aynı Gün...", "Uyarı Mesajı",MessageBoxButton.OK, MessageBoxImage.Error);
                        btnEslestir.IsEnabled = true;
                        return;
                    }

                    // Each validation return above re-enables the button itself, since it skips
                    // the end of the method.
                    var opml = DBIslemleri.EslestirmeKaydet(dr);
                    if (opml == MessageBoxResult.None)
                    {
                        this.lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + (!string.IsNullOrEmpty(OmniKategoriAdi) ? " --> " : "") + " Oluşturulmuştur";
                        var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else if (opml == MessageBoxResult.Yes)
                    {
                        var ask = MessageBox.Show("Eslestirme Kaydı Eklendiği bir kategoriye eklenmeye çalışıldı.", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                }
                else
                {
                    var ask = MessageBox.Show("Bu ayarı yetkiniz bulunmamaktadır");
                }
            }
            // HizliPazar has no IsNewWindow test, so with permission granted at the top it always
            // builds or updates the record and saves it.
            if (_entegrasyonTipi == EntegrasyonTipi.HizliPazar)
            {
                var dr = (_eslestirme == null) ? new BLEslestirme() : _eslestirme;
                if (_eslestirme == null)
                {
                    var lbList = Statik.FindChildByList<ListBox>(gridContainer, "");
                    int i = 0;
                    foreach (var cbKat in lbList)
                    {
                        var kko = (OmniCategoryModel)cbKat.SelectedItem;
                        OmniKategoriAdi += kko.name + " > ";
                        if (i == 0)
                        {
                            nSonSeciliKategori = kko.id;
                        }
                        i++;
                    }
                    dr.Tip = _entegrasyonTipi;
                    dr.CalderelKategoriID = CalderelKategoriID;
                    dr.CalderelMarkaID = 0;
                    var sonSecilenKategori = (OmniCategoryModel)Statik.FindChild<ListBox>(grdOmniKategoriTree, SonKategoriListBoxAdi).SelectedItem;
                    // Keyed by the deepest category's code, as for Vatan.
                    dr.OmniKategori = sonSecilenKategori.code;
                    dr.Tanim = CalderelKategoriAdi;
                    dr.Tanim += " --> ";
                    dr.Tanim += OmniKategoriAdi.Trim().TrimEnd('>');


                }

                dr.Ozellikler = new List<OzellikDeger>();
                foreach (WrapPanel grd in gbOzellik.Children)
                {
                    var ozellik = ((Label)grd.Children[0]).Content.ToString().Replace(":", "").Replace("*", "").Trim();
                    string ozellikDeger = "";
                    // Only combos are read, and "0|0" is left out, as for Bols.
                    if (grd.Children[1] is ComboBox)
                    {
                        if (((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue != null)
                        {
                            ozellikDeger = ((System.Windows.Controls.ComboBox)grd.Children[1]).SelectedValue.ToString();
                        }

                    }

                    if (!string.IsNullOrEmpty(ozellikDeger))
                    {
                        if (ozellikDeger != "0|0")
                        {
                            dr.Ozellikler.Add(new OzellikDeger() { Ozellik = ozellik, Deger = ozellikDeger, DegiskenAdi = grd.Name });
                        }
                    }                       

                }
                                   

                // Only a None result shows a message and updates the label, and no follow-up call
                // to BtnOzellikEslestir_TiklanmaOlayi is made for HizliPazar.
                var opml = DBIslemleri.EslestirmeKaydet(dr);
                if (opml == MessageBoxResult.None)
                {
                    var ask = MessageBox.Show("Eslestirme Kaydı Başarıyla Sağlanmıştır", "Bilgi Mesajı", MessageBoxButton.OK, MessageBoxImage.Information);
                    this.lblKatTanim.Content = CalderelKategoriAdi + " --> " + OmniKategoriAdi + (!string.IsNullOrEmpty(OmniKategoriAdi) ? " --> " : "") + " Oluşturulmuştur";
                }
            }

            // Reached by every path that does not return earlier, including types that match no
            // block and the permission messages of the later blocks.
            btnEslestir.IsEnabled= true;
        }
    }
}
