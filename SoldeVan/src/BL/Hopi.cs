using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the Hopi client A.HopiHelpers as BL.Hopi, and read its category and attribute
    /// lists under these names.
    /// </summary>
    internal class Hopi : A.HopiHelpers
    {
        public List<HopiKategoriResponse> GetCategories() => GetKategoriler();

        /// <summary>
        /// The attribute list is kept in the memory cache with the time the store brand list uses (10);
        /// an empty answer is not cached.
        /// </summary>
        public List<HopiOzellik> GetCachedHopiOzellik()
        {
            MemoryCacheManager memory = new MemoryCacheManager();
            List<HopiOzellik> ozellikler = memory.Get<List<HopiOzellik>>("hopiOzellikler");
            if (ozellikler == null || ozellikler.Count == 0)
            {
                ozellikler = GetOzellikler();
                if (ozellikler.Count > 0)
                    memory.Add("hopiOzellikler", ozellikler, 10);
            }
            return ozellikler;
        }
    }
}
