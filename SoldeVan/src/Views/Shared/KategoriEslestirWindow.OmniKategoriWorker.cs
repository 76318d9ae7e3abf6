/*
 * Loads marketplace categories for the category-matching view inside a BackgroundWorker DoWork
 * handler and returns them as OmniCategoryModel lists. One call serves one of two request kinds,
 * chosen by param.LbTip: a top-level listing that asks the selected marketplace's client for its
 * categories, or a sub-category listing for the item the user picked. The top-level call stores
 * its list in the omni field. For several marketplaces the sub-category call makes no service
 * request: it filters that saved list by parentId or reads the subCategories tree built then, so a
 * top-level call for the same Tip must come first. On some failures the handler shows a message
 * box and returns without setting e.Result.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for KategoriEslestirWindow.xaml
    /// </summary>
    public partial class KategoriEslestirWindow : UserControl
    {
        #region OmniKategoriListele
        /// <summary>
        /// Reads its request from e.Argument and hands back a BL.OmniKategoriWorkerResult through
        /// e.Result, filling only Sonuc with the categories found.
        /// </summary>
        private void OmniKategoriWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A direct cast, so an argument of any other type throws InvalidCastException here and
            // the worker fails before any request is made.
            var param = (BL.OmniKategoriWorkerParams)e.Argument;
            // The result repeats the request fields so whoever reads e.Result can tell which list,
            // marketplace and selected item the categories belong to; Sonuc stays null unless a
            // branch sets it.
            var answer = new BL.OmniKategoriWorkerResult()
            {
                LbTip = param.LbTip,
                Tip = param.Tip,
                LbIndex = param.LbIndex,
                OmniKategori = param.OmniKategori,
                OmniKategoriItem = param.OmniKategoriItem
            };



            
            // Top-level listing: each marketplace branch fills omni, and the null filter at the
            // end of this block turns it into the result.
            if (param.LbTip == BL.KategoriWorkerIslemTipi.UstKategoriListeleme)
            {
                // The shared omni field is reset on every top-level call, and later sub-category
                // calls read it, so it always reflects the last marketplace listed at the top
                // level. Branches that assign a new list replace this empty one; branches that use
                // Add append to it.
                omni = new List<MarketPlace.Model.OmniCategoryModel>();
                if (param.Tip == MarketPlace.Model.EntegrasyonTipi.N11)
                {
                    // N11 is reached through a SOAP service client, authenticated with the key and
                    // secret from ayarlar.
                    var client = new N11WebKategoriServis.CategoryServicePortService();

                    var getdata = new N11WebKategoriServis.GetTopLevelCategoriesRequest()
                    {
                        auth = new N11WebKategoriServis.Authentication()
                        {
                            appKey = ayarlar.N11ApiKey,
                            appSecret = ayarlar.N11SecretKey
                        }
                    };

                    var result = client.GetTopLevelCategories(getdata);
                    // A status containing "failure" shows N11's message, code and category and
                    // returns early, so e.Result is never set and omni is left empty.
                    if (result.result.status.Contains("failure"))
                    {
                        MessageBox.Show("Kategoriler Alınırken Bir Hata Oluştu\nHata Açıklaması : " + result.result.errorMessage + "\nHata Kodu : " + result.result.errorCode + "\n/nError Category : " + result.result.errorCategory);
                        return;
                    }
                    // N11's top-level items carry only id and name; their children are requested
                    // again from the service in the sub-category step.
                    omni = result.categoryList.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.id,
                        name = p.name
                    }).ToList();
                    // The null filter at the end of the top-level block reassigns Sonuc, so this
                    // value is replaced when the method runs on.
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.HepsiBurada)
                {
                    // Hepsiburada returns its whole category list in one call with
                    // parentCategoryId kept as parentId; the sub-category step filters this flat
                    // list by that value.
                    var categories = hepsiBL.GetAllCategory().Data;
                    omni = categories.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.categoryId,
                        name = p.categoryName,
                        parentId = p.parentCategoryId
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Amazon || param.Tip == MarketPlace.Model.EntegrasyonTipi.AmazonEU || param.Tip == MarketPlace.Model.EntegrasyonTipi.AmazonDE)
                {
                    // Amazon is asked with 0 as the second argument at the top level; the
                    // sub-category step passes the selected item's id in that position instead.
                    var result = amazonApi.GetKategoriler(true, 0, -1);
                    omni = result.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.BrowseNodeId,
                        name = p.BrowsePathByName
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Trendyol)
                {
                    // Trendyol's client already returns OmniCategoryModel items, and the
                    // sub-category step reads their subCategories directly.
                    var result = trendyol.GetCategories();
                    omni = result.categories;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Bimeksen)
                {
                    // Bimeksen's result is used as-is, and its sub-categories are read from each
                    // item's subCategories.
                    var result = bimeksen.GetCategories();
                    omni = result.categories;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Flo)
                {
                    // Flo's list comes as Trendyol's does, children included.
                    var result = floBL.GetCategories();
                    omni = result.categories;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Ciceksepeti)
                {
                    // Ciceksepeti's result is used as-is, and each item's subCategories supplies
                    // the next level.
                    var result = ciceksepeti.GetCategories();
                    omni = result.categories;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.IsBank)
                {
                    // IsBank keeps parentId on each item, so the sub-category step finds children
                    // by filtering this list.
                    var result = isBank.GetCategories();
                    omni = result.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.id,
                        name = p.name,
                        parentId = p.parentId
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Saticimi)
                {
                    // Saticimi keeps only id and name, and the sub-category step returns null for
                    // it, so its list has a single level.
                    var result = saticimi.GetCategories();
                    omni = result.categories.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.id,
                        name = p.name
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Maximum)
                {
                    // Maximum's id goes through Convert.ToInt64; a value that cannot be converted
                    // throws, and the worker fails.
                    var result = maximum.GetCategories();
                    omni = result.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = Convert.ToInt64(p.id),
                        name = p.name,
                        parentId = p.parentId
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.AliExpress)
                {
                    // AliExpress is asked with parent id 0 at the top level. Each item's
                    // MultiLanguageNames is parsed as JSON, and only items that have a "tr_TR"
                    // entry are added, with that Turkish text as the name. Invalid JSON makes
                    // JObject.Parse throw and stops the whole worker.
                    var result = aliExpress.KategoriListele(0);
                    foreach (var itm in result)
                    {

                        var omniItm = new MarketPlace.Model.OmniCategoryModel();
                        omniItm.id = itm.ChildrenCategoryId;
                        var multilanguageObj = JObject.Parse(itm.MultiLanguageNames);
                        if (multilanguageObj != null)
                            if (multilanguageObj["tr_TR"] != null)
                            {
                                omniItm.name = multilanguageObj["tr_TR"].ToString();
                                omni.Add(omniItm);
                            }
                    }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Hepsigum)
                {
                    // Only page 1 is requested, with parent 0, so categories on later pages are
                    // not listed.
                    int page = 1;
                    var client = new BL.HepsiGlobal();
                    var data = client.GetCategories(page, 0).data;
                    foreach (var item in data.data)
                    {
                        var cate = new MarketPlace.Model.OmniCategoryModel();
                        cate.id = item.id;
                        cate.name = item.name;
                        // is_leaf is kept in omniOtherValue and remote_id in code, alongside id
                        // and name.
                        cate.omniOtherValue = item.is_leaf;
                        cate.code = item.remote_id;
                        omni.Add(cate);
                    }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Modanisa)
                {

                    // Modanisa returns nested categories; each top-level item gets an empty
                    // subCategories list, which ModanisaSubCategoryInsert is given by ref together
                    // with item.sub_categories, and the sub-category step later returns that list.
                    var result = modanisa.GetModanisaKategoriler();
                    foreach (var item in result.data.categories)
                    {
                        var cate = new MarketPlace.Model.OmniCategoryModel();
                        cate.id = item.id;
                        cate.name = item.name;
                        cate.parentId = item.parent_id;
                        cate.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                        ModanisaSubCategoryInsert(ref cate, item.sub_categories);
                        omni.Add(cate);
                    }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.TrendyolGO)
                {
                    var client = new BL.TrendyolGOV2();
                    // TrendyolGO items take the first entry of names as their display name; an
                    // item with an empty names list makes First throw. parentCategoryId is kept so
                    // the sub-category step can filter this flat list.
                    omni = client.GetCategories().Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.id,
                        name = p.names.First().value,
                        parentId = p.parentCategoryId
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Hopi)
                {
                    // A null or empty Hopi list leaves omni empty. Otherwise each item's children
                    // are handed to HopiShopSubCategoryInsert to fill the subCategories read by
                    // the sub-category step.
                    var client = new BL.Hopi();
                    var list = client.GetCategories();
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                var k = new MarketPlace.Model.OmniCategoryModel();
                                k.id = item.id;
                                k.name = item.name;
                                k.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                                HopiShopSubCategoryInsert(ref k, item.children);
                                omni.Add(k);
                            }
                        }
                    }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.HepsiExpress)
                {
                    // HepsiExpress items keep parentId for later filtering, and the whole source
                    // item is stored in omniOtherValue.
                    BL.HepsiExpress client = new BL.HepsiExpress();
                    var catresult = client.getirKategoriListesi();
                    if (catresult.data != null)
                        if (catresult.data.Count > 0)
                        {
                            omni = catresult.data.Select(p => new MarketPlace.Model.OmniCategoryModel
                            {
                                id = p.categoryId,
                                name = p.name,
                                parentId = p.parentCategoryId,
                                omniOtherValue = p
                            }).ToList();
                        }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Vodafone)
                {

                    // Vodafone ids are converted with Convert.ToInt64, and no parentId is set.
                    var client = new BL.Vodafone();
                    var result = client.GetVodafoneKategoriler();
                    omni = result.getCategories.categories.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = Convert.ToInt64(p.id),
                        name = p.name,
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Beymen)
                {
                    BL.Beymen beymen = new BL.Beymen();
                    // An empty code asks Beymen for the top level; the sub-category branch passes
                    // the selected item's id instead.
                    omni = beymen.GetCategories("").Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        name = p.CategoryName,
                        id = p.CategoryId
                    }).ToList();
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Fruugo)
                {
                    // Fruugo stores the source Id in code rather than id, and nests children under
                    // subCategories through FruugoSubCategoryInsert; a null or empty result leaves
                    // omni empty.
                    BL.Fruugo fruugo = new BL.Fruugo();
                    var result = fruugo.GetCategory();
                    if (result != null && result.Count > 0)
                    {
                        foreach (var item in result)
                        {
                            MarketPlace.Model.OmniCategoryModel kategori = new MarketPlace.Model.OmniCategoryModel();
                            kategori.code = item.Id;
                            kategori.name = item.Name;
                            kategori.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                            FruugoSubCategoryInsert(ref kategori, item.Children);
                            omni.Add(kategori);
                        }
                    }
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Dordador)
                {
                    // Dordador sends a flat hierarchy with string codes. An empty or null
                    // parent_code gives a null parentId, which marks a root. For example,
                    // parent_code "12" becomes parentId 12, and the sub-category step returns it
                    // when the item with id 12 is selected.
                    BL.Dordador dordador = new BL.Dordador();
                    var result = dordador.GetCategories();
                    omni = result.hierarchies.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        name = p.label,
                        id = Convert.ToInt64(p.code),
                        parentId = string.IsNullOrEmpty(p.parent_code) ? (long?)null : Convert.ToInt64(p.parent_code)
                    }).ToList();
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Etsy)
                {
                    // Etsy's results are nested; each item's children fill its subCategories, and
                    // a null result or empty results list leaves omni empty.
                    BL.Etsy etsy = new BL.Etsy();
                    var result = etsy.GetCategories();
                    if (result != null)
                    {
                        if (result.results.Count > 0)
                        {
                            foreach (var item in result.results)
                            {
                                var k = new MarketPlace.Model.OmniCategoryModel();
                                k.id = item.id;
                                k.name = item.name;
                                k.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                                EtsySubCategoryInsert(ref k, item.children);
                                omni.Add(k);
                            }
                        }
                    }
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Boyner)
                {
                    // Boyner keeps both parentId and nested subCategories, and the sub-category
                    // step uses the nested list.
                    var client = new BL.Boyner();
                    var list = client.GetCategories();
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                var k = new MarketPlace.Model.OmniCategoryModel();
                                k.id = item.id;
                                k.name = item.name;
                                k.parentId = item.parentId;
                                k.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                                BoynerSubCategoryInsert(ref k, item.subCategories);
                                omni.Add(k);
                            }
                        }
                    }
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.LCWaikiki)
                {
                    // LCWaikiki takes its name from the first entry of values; ?. covers a null
                    // entry, but an empty values list throws. A missing parentCategoryId becomes
                    // 0, and parentCode is its text, so a root item gets parentCode "0".
                    var client = new BL.LcWaikiki();
                    var list = client.GetCategories();

                    if (list != null && list.Count > 0)
                    {
                        foreach (var item in list)
                        {
                            MarketPlace.Model.OmniCategoryModel kategori = new MarketPlace.Model.OmniCategoryModel();
                            kategori.id = item.categoryId;
                            kategori.name = item.values[0]?.value;
                            kategori.parentId = item.parentCategoryId.HasValue ? item.parentCategoryId : 0;
                            kategori.parentCode = kategori.parentId.ToString();

                            omni.Add(kategori);
                        }
                    }
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.PTT || param.Tip == MarketPlace.Model.EntegrasyonTipi.PttAVM)//PTT AVM
                {

                    // Any exception while fetching or building the PTT tree is caught, shown in a
                    // message box, and ends the call without e.Result.
                    try
                    {
                        var client = new BL.PttAVM();

                        var result = client.GetCategories();
                        if (result != null && result.category_tree.Count > 0)
                        {
                            foreach (var item in result.category_tree)
                            {
                                MarketPlace.Model.OmniCategoryModel kategori = new MarketPlace.Model.OmniCategoryModel();
                                // PTT's category id is stored in code, and children are nested
                                // under subCategories through AddSubCategory3PTT.
                                kategori.code = item.id;
                                kategori.name = item.name;
                                kategori.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                                AddSubCategory3PTT(ref kategori, item.children);
                                omni.Add(kategori);
                            }
                        }
                        else
                        {
                            // An empty category tree shows the service's error message and returns
                            // before e.Result is set.
                            MessageBox.Show("Kategoriler Alınamadı.\nHata Açıklaması :" + result.error.error_message);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Kategoriler Alınamadı.\nHata Açıklaması :" + ex.Message);
                        return;
                    }
                    answer.Sonuc = omni;
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.eMag)
                {
                    // eMag is read in pages of 100 until a page comes back with fewer than 100
                    // items.
                    var client = new BL.Emag();
                    List<MarketPlace.Model.EmagModels.CategoryModel> list = new List<MarketPlace.Model.EmagModels.CategoryModel>();
                    int page = 1;
                    while (true)
                    {
                        var cmodel = client.GetCategories(new MarketPlace.Model.EmagModels.CategoryFilter()
                        {
                            currentPage = page,
                            itemsPerPage = 100
                        });
                        var categories = cmodel;
                        // For 250 categories, pages 1 and 2 return 100 each and page 3 returns 50,
                        // which ends the loop with 250 items. For exactly 200, page 3 returns 0
                        // and ends the loop.
                        if (categories.Count < 100)
                        {
                            list.AddRange(categories);
                            break;
                        }
                        page++;
                        list.AddRange(categories);
                    }


                    // eMag keeps parent_id as parentId, so the sub-category step filters this flat
                    // list.
                    omni = list.Select(p => new MarketPlace.Model.OmniCategoryModel
                    {
                        id = p.id,
                        name = p.name,
                        parentId = p.parent_id
                    }).ToList();
                }
                else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Idefix)
                {

                    // Idefix keeps parentId, its text in parentCode, and nested subs through
                    // AddSubCategory3HB; the sub-category step reads the nested list.
                    var client = new BL.Idefix();
                    var result = client.GetCategories();

                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            foreach (var item in result)
                            {
                                MarketPlace.Model.OmniCategoryModel kategori = new MarketPlace.Model.OmniCategoryModel();
                                kategori.id = item.id;
                                kategori.name = item.name;
                                kategori.parentId = item.parentId == 0 ? 0 : item.parentId;
                                kategori.parentCode = kategori.parentId.ToString();
                                kategori.subCategories = new List<MarketPlace.Model.OmniCategoryModel>();
                                AddSubCategory3HB(ref kategori, item.subs);
                                omni.Add(kategori);
                            }
                        }
                    }
                    answer.Sonuc = omni;
                }
                // Every top-level branch that did not return early ends here: null entries are
                // dropped and Sonuc is replaced by the filtered copy. An empty omni gives an empty
                // list, not null.
                answer.Sonuc = omni.Where(p => p != null).ToList();
            }
            #region Alt Kategoriyi Listele
            else if (param.LbTip == BL.KategoriWorkerIslemTipi.AltKategoriListeleme)
            {
                // The selected item is cast back to OmniCategoryModel. When no item was given,
                // every branch is skipped and Sonuc stays null.
                var omniCategory = (MarketPlace.Model.OmniCategoryModel)param.OmniKategoriItem;
                if (omniCategory != null)
                {



                    // N11 is the only marketplace here that asks its service again, passing the
                    // selected item's id.
                    if (param.Tip == MarketPlace.Model.EntegrasyonTipi.N11)
                    {
                        var client = new N11WebKategoriServis.CategoryServicePortService();
                        var getdata = new N11WebKategoriServis.GetSubCategoriesRequest()
                        {
                            auth = new N11WebKategoriServis.Authentication()
                            {
                                appKey = ayarlar.N11ApiKey,
                                appSecret = ayarlar.N11SecretKey
                            },
                            categoryId = omniCategory.id

                        };

                        var result = client.GetSubCategories(getdata);
                        client.Dispose();
                        if (result.result.status.Contains("failure"))
                        {
                            MessageBox.Show("Kategoriler Alınırken Bir Hata Oluştu\nHata Açıklaması : " + result.result.errorMessage + "\nHata Kodu : " + result.result.errorCode + "\n/nError Category : " + result.result.errorCategory);
                            return;
                        }
                        // Only the first entry of result.category is read; if it has no
                        // subCategoryList, Sonuc stays null, which gives no further level.
                        if (result.category != null && result.category.Length > 0)
                        {
                            if (result.category[0].subCategoryList != null && result.category[0].subCategoryList.Length > 0)
                                answer.Sonuc = result.category[0].subCategoryList.Select(p => new MarketPlace.Model.OmniCategoryModel
                                {
                                    id = p.id,
                                    name = p.name
                                }).ToList();
                        }
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.HepsiBurada || param.Tip == MarketPlace.Model.EntegrasyonTipi.HepsiExpress || param.Tip == MarketPlace.Model.EntegrasyonTipi.TrendyolGO
                        || param.Tip == MarketPlace.Model.EntegrasyonTipi.eMag || param.Tip == MarketPlace.Model.EntegrasyonTipi.LCWaikiki)
                    {
                        // These marketplaces sent a flat list with parentId, so children are
                        // picked from the omni list saved by the last top-level call. For example,
                        // selecting id 5 returns every saved item whose parentId is 5. The saved
                        // list must come from the same marketplace.
                        var alt = omni.Where(p => p.parentId == omniCategory.id).ToList();
                        answer.Sonuc = alt;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Amazon || param.Tip == MarketPlace.Model.EntegrasyonTipi.AmazonEU || param.Tip == MarketPlace.Model.EntegrasyonTipi.AmazonDE)
                    {
                        // Amazon is asked again with the selected node id in place of the 0 used
                        // for the top level.
                        var result = amazonApi.GetKategoriler(true, omniCategory.id, -1);
                        answer.Sonuc = result.Select(p => new MarketPlace.Model.OmniCategoryModel
                        {
                            id = p.BrowseNodeId,
                            name = p.BrowsePathByName
                        }).ToList();
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Trendyol || param.Tip == MarketPlace.Model.EntegrasyonTipi.Bimeksen
                    || param.Tip == MarketPlace.Model.EntegrasyonTipi.Ciceksepeti || param.Tip == MarketPlace.Model.EntegrasyonTipi.Modanisa || param.Tip == MarketPlace.Model.EntegrasyonTipi.Hopi
                    || param.Tip == MarketPlace.Model.EntegrasyonTipi.Fruugo || param.Tip == MarketPlace.Model.EntegrasyonTipi.PTT || param.Tip == MarketPlace.Model.EntegrasyonTipi.PttAVM)
                    {
                        // These marketplaces built their tree in the top-level step, so the
                        // selected item's own subCategories list is the answer.
                        answer.Sonuc = omniCategory.subCategories;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.IsBank || param.Tip == MarketPlace.Model.EntegrasyonTipi.Maximum || param.Tip == MarketPlace.Model.EntegrasyonTipi.Vodafone)
                    {
                        // IsBank and Maximum keep each category's parentId in the top-level list.
                        // Vodafone's list holds leaf categories only and sets no parentId, so a
                        // Vodafone category has no children here and is the last level.
                        var alt = omni.Where(p => p.parentId == omniCategory.id).ToList();
                        answer.Sonuc = alt;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Flo)
                    {
                        // Flo returns the nested subCategories carried by the selected item.
                        answer.Sonuc = omniCategory.subCategories;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Saticimi)
                    {
                        // Null tells the reader of the result that Saticimi has no sub-categories.
                        answer.Sonuc = null;

                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.AliExpress)
                    {
                        // AliExpress is asked for the selected id's children with the same "tr_TR"
                        // name filter as the top level. A null or empty answer gives an empty list
                        // rather than null.
                        var result = aliExpress.KategoriListele(omniCategory.id);
                        var liste = new List<MarketPlace.Model.OmniCategoryModel>();
                        if (result != null)
                        {
                            if (result.Count > 0)
                            {
                                foreach (var itm in result)
                                {
                                    MarketPlace.Model.OmniCategoryModel omniItm = new MarketPlace.Model.OmniCategoryModel();
                                    omniItm.id = itm.ChildrenCategoryId;
                                    var multilanguageObj = JObject.Parse(itm.MultiLanguageNames);
                                    if(multilanguageObj != null)
                                        if (multilanguageObj["tr_TR"] != null)
                                        {
                                            omniItm.name = multilanguageObj["tr_TR"].ToString();
                                            liste.Add(omniItm);
                                        }
                                }
                            }
                        }
                        answer.Sonuc = liste;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Hepsigum)
                    {
                        int page = 1;
                        var client = new BL.HepsiGlobal();
                        // The id is converted with Convert.ToInt32, which throws OverflowException
                        // for ids above int.MaxValue. Only page 1 of the children is read.
                        var data = client.GetCategories(page, Convert.ToInt32(omniCategory.id)).data;
                        var liste = new List<MarketPlace.Model.OmniCategoryModel>();
                        foreach (var item in data.data)
                        {
                            var cate = new MarketPlace.Model.OmniCategoryModel();
                            cate.id = item.id;
                            cate.name = item.name;
                            cate.omniOtherValue = item.is_leaf;
                            cate.code = item.remote_id;
                            liste.Add(cate);
                        }
                        answer.Sonuc = liste;
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Beymen)
                    {
                        BL.Beymen beymen = new BL.Beymen();
                        // Top-level Beymen items set only id and name, so the selected item's id
                        // identifies the category here.
                        var list = beymen.GetCategories(omniCategory.id.ToString());
                        // When Beymen returns null or no items, Sonuc stays null.
                        if (list != null)
                        {
                            if (list.Count > 0)
                            {
                                answer.Sonuc = list.Select(p => new MarketPlace.Model.OmniCategoryModel
                                {
                                    name = p.CategoryName,
                                    id = p.CategoryId
                                }).ToList();
                            }
                        }
                    }
                    else if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Dordador)
                    {
                        // Roots in Dordador's saved list have a null parentId, so this filter
                        // returns only items whose parent code matched the selected id.
                        var alt = omni.Where(p => p.parentId == omniCategory.id).ToList();
                        answer.Sonuc = alt;
                    }
                    // This test and the two below are plain ifs rather than part of the else-if
                    // chain, but each compares Tip with a different value, so at most one of them
                    // sets Sonuc.
                    if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Etsy)
                    {
                        answer.Sonuc = omniCategory.subCategories;
                        

                    }
                    if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Boyner)
                    {
                        answer.Sonuc = omniCategory.subCategories;

                    }
                    if (param.Tip == MarketPlace.Model.EntegrasyonTipi.Idefix)
                    {
                        answer.Sonuc = omniCategory.subCategories;

                    }
                }
            }
            #endregion
            // Only reached when no branch returned early; the handler's early returns leave
            // e.Result unset.
            e.Result = answer;
        }
        #endregion
    }
}
