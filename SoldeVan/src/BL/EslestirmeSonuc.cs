using System;

namespace SoldeVan.BL
{
    public class EslestirmeSonuc
    {
        public EslestirmeSonuc() { }
        /// <summary>
        /// Starts as true, so a result counts as an error until the mapping code explicitly sets it
        /// to false.
        /// </summary>
        public bool IsError { get; set; } = true;
        public string Sonuc { get; set; }
        public bool IsCustomValue { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// Amazonda veya Hepsiburadadaki özelliğin adı.
        /// </summary>
        public string Tanim { get; set; }

        /// <summary>
        /// Amazonda veya Hepsiburadadaki özelliğin degeri.
        /// </summary>
        public string Deger { get; set; }
        
        /// <summary>
        /// Plain int, so it is zero when never assigned.
        /// </summary>
        public int TextLength { get; set; }
        /// <summary>
        /// Custom Value değer varsa default value alınacak
        /// </summary>
        public bool IsDefaultValue { get; set; }

        /// <summary>
        /// The Calderel fields are strings, IDs included, and stay null until set.
        /// </summary>
        public string CalderelOzellikID { get; set; }
        public string CalderelOzellikDeger { get; set; }
        public string CalderelOzellikAdi { get; set; }
        public string CalderelOzellikDegerID { get; set; }
    }
}
