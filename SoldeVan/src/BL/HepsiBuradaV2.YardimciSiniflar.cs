/*
 * Nested helper classes of HepsiBuradaV2, each holding a few public fields that its caller fills
 * in and exposing one or more small predicate or setter methods that work only from those fields.
 * ResultLogBuilder reaches the run data through a chain: context.outer leads to a TransferRun,
 * which supplies the mapping and set id copied into each log entry. Most of the other classes
 * compare a given item against the ids or names held in their fields. No method checks its fields,
 * so every field a method reads must be assigned before that method is called.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using System;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Fills an UrunAktarimLogModel from an API response plus the run's mapping and set id;
        /// both response and context must be set first.
        /// </summary>
        private sealed class ResultLogBuilder
        {
            public HepsiBuradaV2.respons response;
            public HepsiBuradaV2.MappingContext context;

            /// <summary>
            /// The tracking id from response.data goes both into IzlemeID and after the fixed
            /// prefix in Mesaj, so a trackingId of "T1" yields the prefix followed by "T1".
            /// </summary>
            internal void FillSuccess(UrunAktarimLogModel _response)
            {
                _response.EslestirmeAdi = context.outer.mapping.Tanim;
                _response.EslestirmeID = context.outer.mapping.ID;
                _response.SetID = context.outer.setId;
                _response.Basarili = true;
                _response.Mesaj = "ÜRÜN AKTARIM TAKİP NO: " + response.data.trackingId;
                _response.IzlemeID = response.data.trackingId;
            }

            /// <summary>
            /// Unlike FillSuccess, this sets HataMesaj rather than Mesaj, but it still reads
            /// response.data.trackingId, so response.data must be non-null on failure too.
            /// </summary>
            internal void FillFailure(UrunAktarimLogModel _response)
            {
                _response.EslestirmeAdi = context.outer.mapping.Tanim;
                _response.EslestirmeID = context.outer.mapping.ID;
                _response.SetID = context.outer.setId;
                _response.Basarili = false;
                _response.HataMesaj = response.message.ToString();
                _response.IzlemeID = response.data.trackingId;
            }
        }

        /// <summary>
        /// The transfer run a result log belongs to, as ResultLogBuilder reads it: the run's
        /// mapping (name and id) and its set id.
        /// </summary>
        private sealed class MappingContext
        {
            public TransferRun outer;
        }

        /// <summary>
        /// Holds the mapping and set id that both ResultLogBuilder fill methods copy into every log
        /// entry.
        /// </summary>
        private sealed class TransferRun
        {
            public BLEslestirme mapping;
            public string setId;
        }

        private sealed class OrderPackageFilter
        {
            public string orderKey;
            public string packageKey;

            /// <summary>
            /// Each of the item's two numbers is compared with both keys. With orderKey "A" and
            /// packageKey "B", an item whose packageNumber is "A" also matches.
            /// </summary>
            internal bool Matches(HepsiBuradaV2.FinanceRespons.Item c)
            {
                return c.orderNumber == orderKey || c.packageNumber == packageKey || c.packageNumber == orderKey || c.orderNumber == packageKey;
            }
        }

        private sealed class ClaimStatusSetter
        {
            public string newStatus;

            /// <summary>
            /// Overwrites the status with the same newStatus on every object it is applied to; the
            /// old value is not kept.
            /// </summary>
            internal void SetStatus(HepsiBuradaV2.ClaimsRespons s)
            {
                s.status = newStatus;
            }
        }

        private sealed class OptionFilter
        {
            public CalderelAlanTipleri fieldType;
            public string searchText;
            public EslestirmeAraclari tools;

            internal bool IsMatchingOption(Eslestirmeler_Secenek SecenekItem)
            {
                // A default fieldType acts as a wildcard that matches any option; otherwise the
                // option's CalderelAlanTipi must equal it.
                if (fieldType != default(CalderelAlanTipleri) && SecenekItem.CalderelAlanTipi == fieldType || fieldType == default(CalderelAlanTipleri))
                {
                    // An empty searchText matches every option; otherwise OmniTanim must contain
                    // it as an exact, case-sensitive substring.
                    return searchText != "" && SecenekItem.OmniTanim.Contains(searchText) || searchText == "";
                }
                return false;
            }
        }

        /// <summary>
        /// Compares attributes, technical details, variations and values against the single option
        /// held here; MatchesValueOption also needs optionFilter and its tools.Kart to be set.
        /// </summary>
        private sealed class OptionMatcher
        {
            public Eslestirmeler_Secenek option;
            public HepsiBuradaV2.OptionFilter optionFilter;

            internal bool MatchesAttributeId(Attributes a)
            {
                // Matches on the option's OmniID, whereas MatchesProductDetail below uses
                // CalderelID.
                return a.id == option.OmniID;
            }

            internal bool MatchesProductDetail(MarketPlace.Calderel.Urun.UrunKartiTeknikDetay tk)
            {
                return tk.OzellikID.Equals(option.CalderelID);
            }

            internal bool MatchesVariationName(MarketPlace.Calderel.Urun.VaryasyonOzellik tk)
            {
                // This is a substring test, so a variation name that contains the mapped field
                // name matches. An empty CalderelAlanAdi matches every variation.
                return tk.Tanim.Contains(option.CalderelAlanAdi);
            }

            internal bool MatchesValueOption(Eslestirmeler_Deger deg)
            {
                // The value must belong to this option and its Calderel value name must equal the
                // product card's brand. Values for other options with the same name are skipped.
                return deg.SecenekID == option.SecenekID && deg.CalderelDegerAdi == optionFilter.tools.Kart.Marka;
            }
        }

        private sealed class NameComparer
        {
            public string targetName;

            /// <summary>
            /// Both sides are trimmed and uppercased before the comparison, so " Size" and "SIZE "
            /// match; ToUpper follows the current culture.
            /// </summary>
            internal bool NameMatches(Attributes a)
            {
                return a.name.ToUpper().Trim() == targetName.ToUpper().Trim();
            }
        }

        /// <summary>
        /// Both methods key off detail.DegerID. MatchesTechnicalValue also requires OzellikID to
        /// match, while MatchesDetailValue checks only CalderelID against DegerID.
        /// </summary>
        private sealed class DetailMatcher
        {
            public MarketPlace.Calderel.Urun.UrunKartiTeknikDetay detail;

            internal bool MatchesDetailValue(Eslestirmeler_Deger deg)
            {
                return deg.CalderelID == detail.DegerID;
            }

            internal bool MatchesTechnicalValue(MarketPlace.Calderel.Urun.TeknikDetayDeger td)
            {
                return td.ID.Equals(detail.DegerID) && td.OzellikID.Equals(detail.OzellikID);
            }
        }

        private sealed class VariationValueMatcher
        {
            public MarketPlace.Calderel.Urun.VaryasyonOzellik variation;
            public HepsiBuradaV2.OptionMatcher optionMatcher;

            internal bool MatchesVariationValue(Eslestirmeler_Deger deg)
            {
                // The value must belong to optionMatcher's option, and its CalderelDegerAdi must
                // equal the variation's Deger exactly.
                return deg.SecenekID == optionMatcher.option.SecenekID && deg.CalderelDegerAdi == variation.Deger;
            }
        }

        private sealed class VariationIdMatcher
        {
            public Eslestirmeler_Secenek option;

            internal bool MatchesVariationId(MarketPlace.Calderel.Urun.VaryasyonOzellik c)
            {
                // CalderelID is compared as text with the variation's Deger, so the two must use
                // the same formatting.
                return c.Deger == option.CalderelID.ToString();
            }
        }

        private sealed class CargoPackageFilter
        {
            public MarketPlace.Calderel.CalderelSiparisServis.WebSiparisUrun orderItem;

            /// <summary>
            /// True when the package's ID equals the KargoPaketID of orderItem.
            /// </summary>
            internal bool MatchesCargoPackage(MarketPlace.Calderel.CalderelSiparisServis.WebKargoPaket p)
            {
                return p.ID == orderItem.KargoPaketID;
            }
        }

        private sealed class CargoPackageLookup
        {
            public MarketPlace.Calderel.CalderelSiparisServis.WebSiparisUrun orderItem;

            /// <summary>
            /// Same test as CargoPackageFilter: the package ID must equal orderItem.KargoPaketID.
            /// </summary>
            internal bool MatchesPackageId(MarketPlace.Calderel.CalderelSiparisServis.WebKargoPaket p)
            {
                return p.ID == orderItem.KargoPaketID;
            }
        }

        private sealed class CargoPackageFinder
        {
            public MarketPlace.Calderel.CalderelSiparisServis.WebSiparisUrun orderItem;

            /// <summary>
            /// Same ID test as the two classes above; orderItem must be set before the call.
            /// </summary>
            internal bool MatchesPackageKey(MarketPlace.Calderel.CalderelSiparisServis.WebKargoPaket p)
            {
                return p.ID == orderItem.KargoPaketID;
            }
        }
    }
}
