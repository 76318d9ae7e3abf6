/*
 * Holds the figures for a dashboard: counts of active and total marketplaces, a map from string
 * keys to integer counts, and two lists of per-marketplace log tallies. Every member is a plain
 * get/set property over a private field with no checks, so the lists and the dictionary stay null
 * until a caller assigns them. The nested MarketplaceLogSummary pairs a marketplace name with its
 * error and success counts.
 */
using System.Collections.Generic;

namespace SoldeVan.Models
{
    class DashboardSummary
    {
        private int activeMarketplace;
        private int totalMarketplace;
        /// <summary>
        /// Order and marketplaceLogs hold the same element type but are separate fields, so
        /// assigning one leaves the other unchanged.
        /// </summary>
        private List<DashboardSummary.MarketplaceLogSummary> order;
        private Dictionary<string, int> categoriesPairing;
        private List<DashboardSummary.MarketplaceLogSummary> marketplaceLogItems;

        /// <summary>
        /// Nothing keeps this at or below TotalMarketplace or above zero, so any such rule belongs
        /// to whoever fills the summary.
        /// </summary>
        public int ActiveMarketplace
        {
            get
            {
                return this.activeMarketplace;
            }
            set
            {
                this.activeMarketplace = value;
            }
        }

        public int TotalMarketplace
        {
            get
            {
                return this.totalMarketplace;
            }
            set
            {
                this.totalMarketplace = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored list itself, so a caller that adds to it changes this
        /// summary's contents.
        /// </summary>
        public List<DashboardSummary.MarketplaceLogSummary> Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.order = value;
            }
        }

        public Dictionary<string, int> CategoriesPairing
        {
            get
            {
                return this.categoriesPairing;
            }
            set
            {
                this.categoriesPairing = value;
            }
        }

        /// <summary>
        /// Reads and writes the marketplaceLogItems field despite the differing name.
        /// </summary>
        public List<DashboardSummary.MarketplaceLogSummary> marketplaceLogs
        {
            get
            {
                return this.marketplaceLogItems;
            }
            set
            {
                this.marketplaceLogItems = value;
            }
        }

        public class MarketplaceLogSummary
        {
            private string marketplace;
            private int errorsLogs;
            private int successLog;

            public string Marketplace
            {
                get
                {
                    return this.marketplace;
                }
                set
                {
                    this.marketplace = value;
                }
            }

            /// <summary>
            /// Error and success counts are independent, and no total is kept, so a caller must add
            /// them itself.
            /// </summary>
            public int ErrorsLogs
            {
                get
                {
                    return this.errorsLogs;
                }
                set
                {
                    this.errorsLogs = value;
                }
            }

            public int SuccessLog
            {
                get
                {
                    return this.successLog;
                }
                set
                {
                    this.successLog = value;
                }
            }
        }
    }
}
