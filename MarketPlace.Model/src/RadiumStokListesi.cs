using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One row of the Radium stock check list.
    /// </summary>
    public class RadiumStokListesi
    {
        public double StokAdedi { get; set; }
        public string UrunAdi { get; set; }
        public string UrunKodu { get; set; }
    }
}
