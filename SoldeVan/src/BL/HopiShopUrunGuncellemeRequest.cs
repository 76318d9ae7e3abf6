/*
 * Update request wrapper holding a single list of items, which stays null until assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HopiShopUrunGuncellemeRequest
    {
        private List<HopiShopUrunGuncellemeRequestItems> _items;

        public HopiShopUrunGuncellemeRequest()
        {
        }

        public List<HopiShopUrunGuncellemeRequestItems> items { get => _items; set => _items = value; }
    }
}
