/*
 * Wraps a list of GetCatalogItemsItem entries, which is null until it is assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class GetCatalogItemsPayload
    {
        public List<GetCatalogItemsItem> Items { get; set; }
    }
}
