/*
 * Builds the Emag integration: settings are loaded through Statik.GetAyarlar, copied with the Emag
 * type into the class's other members, and RequestAdress holds a settable API base address.
 */
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Emag : BLUrunAktarim
    {
        readonly EmagAyar _emagAyar;
        readonly BLAyar _ayar = Statik.GetAyarlar();
        private string _RequestAdress = "https://marketplace-smg-api-eu.emag.bg/";
        readonly EntegrasyonTipi _eTipi = EntegrasyonTipi.Emag;
        public Emag()
        {
            // Field initializers run before this body, so _ayar is already loaded here.
            _emagAyar = _ayar.EmagAyar;
            emagAyar = EmagAyar = _emagAyar;
            BLAyar = _blayar = _ayar;
            platform = _entegasyonTipi = _entegrasyonTipi = _eTipi;
        }

        public string RequestAdress
        {
            get
            {
                return _RequestAdress;
            }
            set
            {
                _RequestAdress = value;
            }
        }
    }
}
