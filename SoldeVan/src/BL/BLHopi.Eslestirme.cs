using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    internal partial class BLHopi
    {
        /// <summary>
        /// Hopi tax class ids by VAT rate, read once per instance.
        /// </summary>
        private Dictionary<int, int> hopiVergiSiniflari;

        /// <summary>
        /// The Hopi tax class (an option of the tax_class_id attribute) whose value names the
        /// product's VAT rate, for example "%18" or "KDV 18" for 18. 0 when Hopi has no such class.
        /// </summary>
        private int UrunVeKategoriOmniVatOranBul(int kdvOrani)
        {
            if (hopiVergiSiniflari == null)
            {
                hopiVergiSiniflari = new Dictionary<int, int>();
                HopiOzellikDetay detay = new Hopi().GetOzellikDetay("tax_class_id");
                foreach (HopiOzellikDetayOptions secenek in detay?.options ?? new List<HopiOzellikDetayOptions>())
                {
                    string oran = new string((secenek.value ?? "").Where(char.IsDigit).ToArray());
                    if (oran.Length > 0 && !hopiVergiSiniflari.ContainsKey(Convert.ToInt32(oran)))
                        hopiVergiSiniflari.Add(Convert.ToInt32(oran), secenek.id);
                }
            }
            return hopiVergiSiniflari.TryGetValue(kdvOrani, out int sinif) ? sinif : 0;
        }

        /// <summary>
        /// The Hopi value of one mapped option for the product in araclar: an explicit option wins,
        /// otherwise the first option of the field type whose Hopi name holds arama. A technical
        /// detail is matched by the option's CalderelID and the detail's value; a variant
        /// attribute by the option's field name and the attribute's value text. With no match the
        /// option's default is sent, as the id of the Hopi value of that name when there is one.
        /// Any exception sets IsError.
        /// </summary>
        private EslestirmeSonuc EslestirmeDegeriBelirle(EslestirmeAraclari araclar, CalderelAlanTipleri alanTipi = CalderelAlanTipleri.Yok, string arama = "", Eslestirmeler_Secenek secenek = null)
        {
            EslestirmeSonuc sonuc = new EslestirmeSonuc();
            try
            {
                secenek = secenek ?? araclar.Eslestirmeler.FirstOrDefault(s => (alanTipi == CalderelAlanTipleri.Yok || s.CalderelAlanTipi == alanTipi) && (arama == "" || s.OmniTanim.Contains(arama)));
                if (secenek != null)
                {
                    List<Eslestirmeler_Deger> degerler = secenek.DegerlerList ?? new List<Eslestirmeler_Deger>();
                    Eslestirmeler_Deger deger = null;
                    sonuc.IsCustomValue = secenek.AllowCustom;
                    if (secenek.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                    {
                        var teknikDetay = araclar.Kart?.TeknikDetaylar?.FirstOrDefault(t => t.OzellikID.Equals(secenek.CalderelID));
                        if (teknikDetay != null)
                        {
                            deger = degerler.FirstOrDefault(d => d.CalderelID == teknikDetay.DegerID);
                            sonuc.CalderelOzellikID = teknikDetay.OzellikID.ToString();
                            sonuc.CalderelOzellikAdi = araclar.CalderelTeknikDetayOzellik?.FirstOrDefault(o => o.ID == teknikDetay.OzellikID)?.Tanim;
                            sonuc.CalderelOzellikDegerID = teknikDetay.DegerID.ToString();
                            sonuc.CalderelOzellikDeger = araclar.CalderelTeknikDetayDeger?.FirstOrDefault(d => d.ID.Equals(teknikDetay.DegerID) && d.OzellikID.Equals(teknikDetay.OzellikID))?.Tanim;
                        }
                    }
                    else if (secenek.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon && araclar.Varyant != null)
                    {
                        var ozellik = araclar.Varyant.Ozellikler?.FirstOrDefault(o => o.Tanim.Contains(secenek.CalderelAlanAdi));
                        if (ozellik != null)
                        {
                            deger = degerler.FirstOrDefault(d => d.SecenekID == secenek.SecenekID && d.CalderelDegerAdi == ozellik.Deger);
                            sonuc.CalderelOzellikAdi = ozellik.Tanim;
                            sonuc.CalderelOzellikDeger = ozellik.Deger;
                        }
                    }

                    if (deger != null)
                    {
                        sonuc.Sonuc = deger.OmniID;
                    }
                    else if (!string.IsNullOrEmpty(secenek.DefaultDeger))
                    {
                        sonuc.Sonuc = degerler.FirstOrDefault(d => d.OmniTanim == secenek.DefaultDeger)?.OmniID ?? secenek.DefaultDeger;
                        sonuc.IsDefaultValue = true;
                    }
                }
                sonuc.IsError = false;
            }
            catch (Exception ex)
            {
                sonuc.IsError = true;
                sonuc.Tanim = ex.Message;
            }
            return sonuc;
        }
    }
}
