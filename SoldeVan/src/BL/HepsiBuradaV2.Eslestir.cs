using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// The value of one mapped attribute for the card and variant in tools, built from the
        /// matchers of HepsiBuradaV2.YardimciSiniflar: the given option, else the first one of fieldType whose
        /// name contains searchText; a technical detail takes the mapped value of the card's detail,
        /// else the detail's own text; a variant feature takes the mapped value of the variant's
        /// feature of that name, else its text; a brand takes the mapped value of the card's brand,
        /// else the brand; a value taken as text is custom. Nothing found gives the option's
        /// default; with no value at all, or on an exception, the result is an error.
        /// </summary>
        private EslestirmeSonuc Eslestir(EslestirmeAraclari tools, CalderelAlanTipleri fieldType = default(CalderelAlanTipleri), string searchText = "", Eslestirmeler_Secenek option = null)
        {
            EslestirmeSonuc sonuc = new EslestirmeSonuc();
            try
            {
                OptionFilter filter = new OptionFilter { fieldType = fieldType, searchText = searchText, tools = tools };
                OptionMatcher matcher = new OptionMatcher { option = option ?? tools.Eslestirmeler.FirstOrDefault(filter.IsMatchingOption), optionFilter = filter };
                if (matcher.option != null)
                {
                    sonuc.IsCustomValue = matcher.option.AllowCustom;
                    if (matcher.option.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay || matcher.option.CalderelAlanTipi == CalderelAlanTipleri.TeknikOzellik)
                    {
                        DetailMatcher detail = new DetailMatcher { detail = tools.Kart.TeknikDetaylar?.FirstOrDefault(matcher.MatchesProductDetail) };
                        if (detail.detail != null)
                        {
                            Eslestirmeler_Deger deger = matcher.option.DegerlerList?.FirstOrDefault(detail.MatchesDetailValue);
                            MarketPlace.Calderel.Urun.TeknikDetayDeger teknikDeger = deger == null ? tools.CalderelTeknikDetayDeger?.FirstOrDefault(detail.MatchesTechnicalValue) : null;
                            if (deger != null)
                                sonuc.Sonuc = deger.OmniID;
                            else if (teknikDeger != null)
                            {
                                sonuc.Sonuc = teknikDeger.Tanim;
                                sonuc.IsCustomValue = true;
                            }
                        }
                    }
                    else if (matcher.option.CalderelAlanTipi == CalderelAlanTipleri.Varyant || matcher.option.CalderelAlanTipi == CalderelAlanTipleri.VaryantOzellik)
                    {
                        VariationValueMatcher variation = new VariationValueMatcher { optionMatcher = matcher, variation = tools.Varyant?.Ozellikler?.FirstOrDefault(matcher.MatchesVariationName) };
                        if (variation.variation != null)
                        {
                            Eslestirmeler_Deger deger = matcher.option.DegerlerList?.FirstOrDefault(variation.MatchesVariationValue);
                            sonuc.Sonuc = deger != null ? deger.OmniID : variation.variation.Deger;
                            sonuc.IsCustomValue = deger == null || sonuc.IsCustomValue;
                        }
                    }
                    else if (matcher.option.CalderelAlanTipi == CalderelAlanTipleri.Marka || matcher.option.CalderelAlanTipi == CalderelAlanTipleri.MarkaDeger)
                    {
                        Eslestirmeler_Deger deger = matcher.option.DegerlerList?.FirstOrDefault(matcher.MatchesValueOption);
                        sonuc.Sonuc = deger != null ? deger.OmniID : tools.Kart.Marka;
                        sonuc.IsCustomValue = deger == null || sonuc.IsCustomValue;
                    }

                    if (string.IsNullOrEmpty(sonuc.Sonuc) && !string.IsNullOrEmpty(matcher.option.DefaultDeger))
                    {
                        sonuc.Sonuc = matcher.option.DefaultDeger;
                        sonuc.IsCustomValue = matcher.option.AllowCustom;
                    }
                }
                sonuc.IsError = string.IsNullOrEmpty(sonuc.Sonuc);
            }
            catch
            {
                sonuc.IsError = true;
            }
            return sonuc;
        }
    }
}
