/*
 * Holds one process-wide CacheFactory whose Cache property returns a single shared
 * MemoryCacheManager; both are created once, in the static constructor.
 */
namespace SoldeVan.BL
{
    public sealed class CacheFactory
    {
        private static readonly MemoryCacheManager _memoryCacheManager;
        private static readonly CacheFactory _instance;

        static CacheFactory()
        {
            _memoryCacheManager = new MemoryCacheManager();
            _instance = new CacheFactory();
        }

        /// <summary>
        /// Private, so code outside this class cannot create other instances.
        /// </summary>
        private CacheFactory()
        {
        }
        /// <summary>
        /// Standartda singeleton kullanılır.
        /// </summary>
        public static CacheFactory Instance { get { return _instance; } }

        /// <summary>
        /// cache kontrol bizlerinin yapıldığı bölüm
        /// </summary>
        public MemoryCacheManager Cache => _memoryCacheManager;
    }
}
