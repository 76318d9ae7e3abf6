/*
 * Holds plain data classes that shape marketplace list responses, plus two methods that act on
 * orders and categories. The response classes share one pattern: a wrapper with a success flag and
 * a data object, and inside it a list of entries (origin countries, categories or brands),
 * sometimes with a pagination block. SiparisleriSitedeIptalEt takes selected grid rows, loads each
 * order through CalderelServis, and pushes return statuses to the store line by line. Each outcome
 * is written back to the local marketplace order records through DBIslemleri, and one report line
 * per outcome is gathered into the returned text. IsNotFabric fills the class-level
 * kumasKategoriIdleri list from an HTTP GET the first time it is found empty, then answers later
 * calls from that list.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Services.Description;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        /// <summary>
        /// One origin country entry with an integer id, a name and a code. The properties only wrap
        /// their backing fields with no checks, so an absent value stays 0 or null.
        /// </summary>
        public class ModanisaOriginCountriesList
        {
            private int _id;
            private string _name;
            private string _code;

            public ModanisaOriginCountriesList()
            {
            }

            public int id
            {
                get
                {
                    return _id;
                }

                set
                {
                    _id = value;
                }
            }
            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    _name = value;
                }
            }
            public string code
            {
                get
                {
                    return _code;
                }

                set
                {
                    _code = value;
                }
            }
        }
        /// <summary>
        /// Paging block with page, total_page, count and limit. All four are ints that default to
        /// 0, so a response without this block reads as page 0 of 0.
        /// </summary>
        public class ModanisaOriginCountriesPagination
        {
            private int _page;
            private int _total_page;
            private int _count;
            private int _limit;

            public ModanisaOriginCountriesPagination()
            {
            }

            public int page
            {
                get
                {
                    return _page;
                }

                set
                {
                    _page = value;
                }
            }
            public int total_page
            {
                get
                {
                    return _total_page;
                }

                set
                {
                    _total_page = value;
                }
            }
            public int count
            {
                get
                {
                    return _count;
                }

                set
                {
                    _count = value;
                }
            }
            public int limit
            {
                get
                {
                    return _limit;
                }

                set
                {
                    _limit = value;
                }
            }
        }
        /// <summary>
        /// Wrapper for an origin-country response: a success flag plus the data payload. data stays
        /// null until it is assigned, so callers must check it before reading the list.
        /// </summary>
        public class ModanisaOriginCountries
        {
            private bool _success;
            private Modanisa.ModanisaOriginCountriesData _data;

            public ModanisaOriginCountries()
            {
            }

            public bool success
            {
                get
                {
                    return _success;
                }

                set
                {
                    _success = value;
                }
            }
            public Modanisa.ModanisaOriginCountriesData data
            {
                get
                {
                    return _data;
                }

                set
                {
                    _data = value;
                }
            }
        }

        /// <summary>
        /// Payload of the origin-country response, holding the country list and the paging block.
        /// Both references start null and are only set through their setters.
        /// </summary>
        public class ModanisaOriginCountriesData
        {
            private System.Collections.Generic.List<Modanisa.ModanisaOriginCountriesList> _originCountries;
            private Modanisa.ModanisaOriginCountriesPagination _pagination;

            public ModanisaOriginCountriesData()
            {
            }

            public System.Collections.Generic.List<Modanisa.ModanisaOriginCountriesList> originCountries
            {
                get
                {
                    return _originCountries;
                }

                set
                {
                    _originCountries = value;
                }
            }
            public Modanisa.ModanisaOriginCountriesPagination pagination
            {
                get
                {
                    return _pagination;
                }

                set
                {
                    _pagination = value;
                }
            }
        }
        public partial class ModanisaFabrics
        {
            private bool _success;
            private Modanisa.ModanisaFabricsData _data;

            public ModanisaFabrics()
            {
            }
        }
        /// <summary>
        /// Payload of the category response. It holds only the top-level category list, with no
        /// pagination block, unlike the country and brand payloads.
        /// </summary>
        public class ModanisaCategoriesData
        {
            private System.Collections.Generic.List<Modanisa.ModanisaCategoriesList> _categories;

            public ModanisaCategoriesData()
            {
            }

            public System.Collections.Generic.List<Modanisa.ModanisaCategoriesList> categories
            {
                get
                {
                    return _categories;
                }

                set
                {
                    _categories = value;
                }
            }
        }
        /// <summary>
        /// Wrapper for a category response: a success flag and the category payload. It uses the
        /// same success/data layout as the country and brand wrappers.
        /// </summary>
        public class ModanisaCategories
        {
            private bool _success;
            private Modanisa.ModanisaCategoriesData _data;

            public ModanisaCategories()
            {
            }

            public bool success
            {
                get
                {
                    return _success;
                }

                set
                {
                    _success = value;
                }
            }
            public Modanisa.ModanisaCategoriesData data
            {
                get
                {
                    return _data;
                }

                set
                {
                    _data = value;
                }
            }
        }
        /// <summary>
        /// Top-level category node. parent_id links it to a parent by id, and fabric_mandatory is a
        /// per-category flag. Children sit in sub_categories, typed as ModanisaSubCategories rather
        /// than this class.
        /// </summary>
        public class ModanisaCategoriesList
        {
            private int _id;
            private string _name;
            private int _parent_id;
            private bool _fabric_mandatory;
            private System.Collections.Generic.List<Modanisa.ModanisaSubCategories> _sub_categories;

            public ModanisaCategoriesList()
            {
            }

            public int id
            {
                get
                {
                    return _id;
                }

                set
                {
                    _id = value;
                }
            }
            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    _name = value;
                }
            }
            public int parent_id
            {
                get
                {
                    return _parent_id;
                }

                set
                {
                    _parent_id = value;
                }
            }
            public bool fabric_mandatory
            {
                get
                {
                    return _fabric_mandatory;
                }

                set
                {
                    _fabric_mandatory = value;
                }
            }
            /// <summary>
            /// This list nests ModanisaSubCategories, which nests itself the same way, so a tree of
            /// any depth fits. Any walk over it needs recursion and a null check at each level,
            /// because the lists default to null.
            /// </summary>
            public System.Collections.Generic.List<Modanisa.ModanisaSubCategories> sub_categories
            {
                get
                {
                    return _sub_categories;
                }

                set
                {
                    _sub_categories = value;
                }
            }
        }
        /// <summary>
        /// Child category node with the same fields as ModanisaCategoriesList. Its sub_categories
        /// list holds the same type again, which is what lets the tree recurse.
        /// </summary>
        public class ModanisaSubCategories
        {
            private int _id;
            private string _name;
            private int _parent_id;
            private bool _fabric_mandatory;
            private System.Collections.Generic.List<Modanisa.ModanisaSubCategories> _sub_categories;

            public ModanisaSubCategories()
            {
            }

            public int id
            {
                get
                {
                    return _id;
                }

                set
                {
                    _id = value;
                }
            }
            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    _name = value;
                }
            }
            public int parent_id
            {
                get
                {
                    return _parent_id;
                }

                set
                {
                    _parent_id = value;
                }
            }
            public bool fabric_mandatory
            {
                get
                {
                    return _fabric_mandatory;
                }

                set
                {
                    _fabric_mandatory = value;
                }
            }
            public System.Collections.Generic.List<Modanisa.ModanisaSubCategories> sub_categories
            {
                get
                {
                    return _sub_categories;
                }

                set
                {
                    _sub_categories = value;
                }
            }
        }

        /// <summary>
        /// Cancels the selected order lines on the store and returns a multi-line text report;
        /// failures do not throw. Orders are taken from grid rows that have both
        /// SiteSiparisleriGetir and SiteIptalEdilsinMi set. A product return status mapping must
        /// exist first. Each order is loaded from CalderelServis and checked against the
        /// non-cancellable status setting. Each selected line is then sent as a return, marked as
        /// failed, or removed locally, and the local record is updated to match.
        /// </summary>
        public string SiparisleriSitedeIptalEt(List<GridSiparis> seciliSiparisler)
        {
            // Collects one line per order or line outcome. The builder's text is the method's only
            // output; the caller gets messages, not status codes.
            StringBuilder sb = new StringBuilder();

            // Takes grid rows with both flags true, then de-duplicates their order ids. For
            // example, flagged rows with order ids 5, 5 and 7 give [5, 7]. An empty result skips
            // all work and returns only the "no cancelled orders" message.
            List<int> siparisIds = seciliSiparisler.Where(s => s.SiteSiparisleriGetir == true && s.SiteIptalEdilsinMi == true).Select(s => s.CalderelSiparisId).Distinct().ToList();
            if (siparisIds.Count > 0)
            {
                // Looks up the return status mapping for this marketplace. Its CalderelDurumId and
                // CalderelUrunIslemId are passed to every SetSiparisUrunDurum call below.
                var urunIadeEslestirmele = DBIslemleri.GetUrunIadeEslestirmesi(ETicaretCode.Modanisa);
                // A missing mapping, or one whose CalderelDurumId is 0, ends the method here with
                // only this message, before any order is loaded or changed.
                if (urunIadeEslestirmele == null || urunIadeEslestirmele.CalderelDurumId == 0)
                {
                    sb.AppendLine("Seçtiğiniz Pazaryeri için ürün iade durum eşleştirmeleri yapılmamıştır. Lütfen Ayarlar > Eşleştirmeler sayfasından ürün iade durumlarını eşleştirebilirsiniz");
                    return sb.ToString();
                }
                foreach (var siparisId in siparisIds)
                {
                    // Loads the order by SiparisID and takes only the first match.
                    // IptalEdilmisUrunler is true, so lines already cancelled also come back in
                    // siparis.Urunler.
                    var siparis = CalderelServis.SelectSiparis(new WebSiparisFiltre { SiparisID = siparisId, SiparisDurumu = -1, EntegrasyonAktarildi = -1, IptalEdilmisUrunler = true, OdemeDurumu = -1, OdemeTipi = -1 }).FirstOrDefault();
                    // If no order comes back, the else branch only reports it; no local record is
                    // touched for that order id.
                    if (siparis != null)
                    {
                        // The setting is tested as plain text with Contains on the order's status
                        // number. For example, with a setting of "5,8" and an order status of 5,
                        // the order goes to the else branch. A null or empty setting lets every
                        // order through to line processing.
                        if (string.IsNullOrEmpty(_ayarlar.ModanisaIptalEdilmeyecekSiparisDurumlari) || !_ayarlar.ModanisaIptalEdilmeyecekSiparisDurumlari.Contains(siparis.Durum.ToString()))
                            foreach (var siparisUrunuGrid in seciliSiparisler.Where(s => s.CalderelSiparisId == siparisId && s.SiteSiparisleriGetir == true && s.SiteIptalEdilsinMi == true).ToList())
                            {
                                // The local record is matched on ModanisaProductId against the
                                // grid's CalderelVaryantId, and the store line on SiteVaryantID
                                // against the same value. Either can be null, and every later
                                // branch checks for that.
                                var varModanisaSiparis = DBIslemleri.ModanisaSiparisSec(siparisUrunuGrid.SiparisId, 0, "").FirstOrDefault(s => s.ModanisaProductId == siparisUrunuGrid.CalderelVaryantId);
                                // Matches the store line by comparing UrunID as text with the
                                // grid's CalderelVaryantId. A null here means the store order has
                                // no such line, and control falls through to the fallback check at
                                // the end of the loop body.
                                var ticUrun = siparis.Urunler.FirstOrDefault(s => s.UrunID.ToString() == siparisUrunuGrid.CalderelVaryantId);
                                // A row shipped in the grid whose local record is already marked
                                // returned is handled before any store call. The local record is
                                // deleted and the row is skipped, so nothing is sent to the store
                                // for it.
                                if (siparisUrunuGrid.UrunDurum == BLModanisaSiparisUrun.UrunDurumKargolandi)
                                {
                                    if (varModanisaSiparis != null)
                                    {
                                        if (varModanisaSiparis.ModanisaUrunDurum == BLModanisaSiparisUrun.UrunDurumGeriGonderildi)
                                        {
                                            DBIslemleri.ModanisaSiparisSil(varModanisaSiparis.ModanisaSiparisId, varModanisaSiparis.ModanisaProductId);
                                            continue;
                                        }
                                    }
                                }
                                // The store is updated only when a matching line exists, its Durum
                                // equals 0 and the grid row shows the product as returned. Every
                                // other case drops to the fallback block at the end of the loop
                                // body.
                                if (ticUrun != null)
                                {
                                    if (ticUrun.Durum == 0)
                                    {
                                        if (siparisUrunuGrid.UrunDurum == BLModanisaSiparisUrun.UrunDurumGeriGonderildi)
                                        {

                                            // Sends the row's quantity, converted from Adet to
                                            // double, with the mapped status and action. The
                                            // returned IsError and ErrorMessage drive the order
                                            // status change, the local record update and the
                                            // report line that follow.
                                            var setSiparisUrunDurum = CalderelServis.SetSiparisUrunDurum(new SetSiparisUrunDurumRequest
                                            {
                                                SiparisID = siparis.ID,
                                                SiparisUrunID = ticUrun.ID,
                                                Adet = Convert.ToDouble(siparisUrunuGrid.Adet),
                                                DurumID = urunIadeEslestirmele.CalderelDurumId,
                                                IadeNedenID = 0,
                                                Islem = urunIadeEslestirmele.CalderelUrunIslemId,
                                            });
                                            // The whole order is set to Iptal only after a
                                            // successful line update, and only if it is not
                                            // already Iptal. A failed line update leaves the order
                                            // status as it was.
                                            if (!setSiparisUrunDurum.IsError)
                                            {
                                                if (siparis.Durum != (int)WebSiparisDurumlari.Iptal)
                                                {
                                                    var setDurum = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest { SiparisID = siparis.ID, Durum = WebSiparisDurumlari.Iptal });
                                                }
                                            }
                                            // The local record is written only when one exists and
                                            // is not yet flagged as cancelled, so a record that
                                            // has already succeeded is never overwritten by a
                                            // later attempt.
                                            if (varModanisaSiparis != null)
                                            {
                                                if (!varModanisaSiparis.SitedeIptalEdildi)
                                                {
                                                    // Stores the outcome rather than assuming success:
                                                    // the flag becomes true only if the call had no
                                                    // error, ErrorMessage is saved as the reason, and
                                                    // the grid's status is copied over.
                                                    varModanisaSiparis.SitedeIptalEdildi = !setSiparisUrunDurum.IsError;
                                                    varModanisaSiparis.SiteIptalIslemTarih = DateTime.Now;
                                                    varModanisaSiparis.IptalEdilememeNedeni = setSiparisUrunDurum.ErrorMessage;
                                                    varModanisaSiparis.ModanisaUrunDurum = siparisUrunuGrid.UrunDurum;
                                                    DBIslemleri.ModanisaSiparisUrunDurumGuncelle(varModanisaSiparis);
                                                }
                                            }
                                            // The report line carries either the store's error
                                            // text or the success word for this line.
                                            sb.AppendLine($"{siparisId} id'li siparişin varyant id'si {siparisUrunuGrid.CalderelVaryantId} varyantlı ürünü sitede iptal işlemi {(setSiparisUrunDurum.IsError ? setSiparisUrunDurum.ErrorMessage : "başarılı")}");
                                            // Skips the fallback block below, so a line that
                                            // reached the store is not also recorded as a
                                            // mismatch.
                                            continue;
                                        }
                                    }
                                }
                                // Reached when the store line was missing, had a Durum other than
                                // 0, or the grid status was not returned. Only returned rows that
                                // have a local record are flagged as failures here.
                                if (siparisUrunuGrid.UrunDurum == BLModanisaSiparisUrun.UrunDurumGeriGonderildi && varModanisaSiparis != null)
                                    {
                                        // Records that are already cancelled keep their state, so
                                        // running the method again does not undo an earlier
                                        // success.
                                        if (!varModanisaSiparis.SitedeIptalEdildi)
                                        {
                                            sb.AppendLine($"{siparisId} id'li siparişin varyant id'si {siparisUrunuGrid.CalderelVaryantId} varyantlı ürünü sitede iptal işlemi başarısız.Skaladaki ürün ile sitedeki ürün miktarı eşleşmedi");
                                            varModanisaSiparis.SitedeIptalEdildi = false;
                                            varModanisaSiparis.SiteIptalIslemTarih = DateTime.Now;
                                            // The stored reason lists the store's product ids as a
                                            // JSON array, for example [101,102], so a mismatch
                                            // with the grid's variant id can be traced later.
                                            varModanisaSiparis.IptalEdilememeNedeni = $"Calderel'taki {siparisId} id'li siparişin ürünleri skaladaki ürünlerle eşleşmediğinden, siparişteki {siparisUrunuGrid.CalderelVaryantId} varyantlı ürün iptal edilememiştir. Calderel'taki ürünler: {Newtonsoft.Json.JsonConvert.SerializeObject(siparis.Urunler.Select(s => s.UrunID))}";
                                            DBIslemleri.ModanisaSiparisUrunDurumGuncelle(varModanisaSiparis);
                                        }
                                    }
                            }
                        else
                        {
                            // In the non-cancellable branch, local records are looked up by the
                            // store order's ID rather than the grid's SiparisId. Each record not
                            // yet cancelled gets the same failure reason and timestamp.
                            foreach (var varModanisaSiparis in DBIslemleri.ModanisaSiparisSec("", siparis.ID, "").ToList())
                                if (!varModanisaSiparis.SitedeIptalEdildi)
                                {
                                    varModanisaSiparis.SitedeIptalEdildi = false;
                                    varModanisaSiparis.SiteIptalIslemTarih = DateTime.Now;
                                    varModanisaSiparis.IptalEdilememeNedeni = "Sipariş durumu siteden iptal edilemez durumda";
                                    DBIslemleri.ModanisaSiparisUrunDurumGuncelle(varModanisaSiparis);
                                }
                            // One report line per order is written in this branch, whatever number
                            // of records was updated.
                            sb.AppendLine($"{siparisId} id'li siparişin siparişin durumu iptal edilemez durumdadır. Bu sipariş iptal edilemez.");
                        }
                    }
                    else
                    {
                        // Reached when the store lookup returned nothing for this order id.
                        sb.AppendLine($"{siparisId} id'li siparişin calderelta durumu iptal edilememesi gerekiyor. Bu sipariş iptal edilemez.");
                    }
                }
            }
            else
                sb.Append("Marketplace'ten iptal edilmiş sipariş bulunamamıştır.");
            // The report can hold lines from several orders, in the same order as the
            // de-duplicated id list.
            return sb.ToString();
        }

        /// <summary>
        /// Checks a category id against the cached fabric category id list. It returns true only
        /// when categoryId exactly equals one of the stored ids, using an ordinal, case-sensitive
        /// string comparison.
        /// </summary>
        public bool IsNotFabric(string categoryId)
        {
            // The list is refilled only when it is null or empty. After a successful load, later
            // calls skip the HTTP request and use the list already held by the instance.
            if (kumasKategoriIdleri == null || kumasKategoriIdleri.Count == 0)
            {
                var client = new RestClient(new Uri("https://integration-api.modanisa.com/category/fabrics"));
                var request = new RestRequest(Method.GET);
                // The request is synchronous and blocks the calling thread until the response
                // arrives.
                IRestResponse res = client.Execute(request);
                // Any status other than 200 adds nothing. The list stays empty, so the next call
                // sends the request again and this call returns false.
                if (res.StatusCode == HttpStatusCode.OK)
                {
                    // The body is parsed as a top-level JSON array, and each element's id is
                    // stored as a string. For example, [{"id":12},{"id":40}] adds "12" and "40".
                    foreach (var item in JArray.Parse(res.Content))
                        kumasKategoriIdleri.Add(item["id"].ToString());
                }
            }
            // Compares as strings, so a categoryId of "12" matches a stored "12", but " 12" or
            // "012" does not.
            return kumasKategoriIdleri.Any(s => s == categoryId);

        }

        /// <summary>
        /// Wrapper for a brand response, with the same success/data layout as the country and
        /// category wrappers. data is null until it is set.
        /// </summary>
        public class ModanisaBrands
        {
            private bool _success;
            private Modanisa.ModanisaBrandsData _data;

            public ModanisaBrands()
            {
            }

            public bool success
            {
                get
                {
                    return _success;
                }

                set
                {
                    _success = value;
                }
            }

            public Modanisa.ModanisaBrandsData data
            {
                get
                {
                    return _data;
                }

                set
                {
                    _data = value;
                }
            }
        }

        /// <summary>
        /// Payload of the brand response: the brand list plus a paging block, both null by default.
        /// </summary>
        public class ModanisaBrandsData
        {
            private System.Collections.Generic.List<Modanisa.ModanisaBrandsList> _brands;
            private Modanisa.ModanisaBrandsPagination _pagination;

            public ModanisaBrandsData()
            {
            }

            public System.Collections.Generic.List<Modanisa.ModanisaBrandsList> brands
            {
                get
                {
                    return _brands;
                }

                set
                {
                    _brands = value;
                }
            }

            /// <summary>
            /// Paging details for the brand list. The class has the same four int fields as the
            /// country pagination but is a separate type.
            /// </summary>
            public Modanisa.ModanisaBrandsPagination pagination
            {
                get
                {
                    return _pagination;
                }

                set
                {
                    _pagination = value;
                }
            }
        }

        /// <summary>
        /// One brand entry: an integer id and a name, each stored in its own backing field with no
        /// checks.
        /// </summary>
        public class ModanisaBrandsList
        {
            private int _id;
            private string _name;

            public ModanisaBrandsList()
            {
            }

            public int id
            {
                get
                {
                    return _id;
                }

                set
                {
                    _id = value;
                }
            }

            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Brand paging block with page, total_page, count and limit, all ints that default to 0.
        /// No member here relates them to each other or to the size of the brand list.
        /// </summary>
        public class ModanisaBrandsPagination
        {
            private int _page;
            private int _total_page;
            private int _count;
            private int _limit;

            public ModanisaBrandsPagination()
            {
            }

            public int page
            {
                get
                {
                    return _page;
                }

                set
                {
                    _page = value;
                }
            }

            public int total_page
            {
                get
                {
                    return _total_page;
                }

                set
                {
                    _total_page = value;
                }
            }

            public int count
            {
                get
                {
                    return _count;
                }

                set
                {
                    _count = value;
                }
            }

            public int limit
            {
                get
                {
                    return _limit;
                }

                set
                {
                    _limit = value;
                }
            }
        }
    }
}
