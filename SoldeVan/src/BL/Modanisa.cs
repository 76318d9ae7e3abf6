/*
 * Holds the settings, a brand list and the API endpoint for a Modanisa product-transfer class, and
 * sets the endpoint when an instance is constructed.
 */
using BarcodeStandard;
using MarketPlace.Model;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        /// <summary>
        /// Read when each instance is created, before the constructor body runs.
        /// </summary>
        private readonly BLAyar _ayarlar = Statik.GetAyarlar();

        private readonly List<string> _brandList = new List<string>();

        private string _apiLink;
        public string ApiLink { get => _apiLink; set => _apiLink = value; }

        public Modanisa()
        {
            // Both values must equal the empty string; null does not match.
            if (_ayarlar.ModanisaPassword == "" && _ayarlar.ModanisaUserName == "")
            {
                ApiLink = "https://api.modanisa.com/product/v1/seller-product-operation-api";
            }
            else
            {
                ApiLink = "https://api.modanisa.com/product/v1/seller-product-operation-api";
            }
        }
    }
}
