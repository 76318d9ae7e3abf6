/*
 * Plain data object for one Haberler entry: ID, code, title, content and date, plus Okundu and
 * Aktif flags that stay false until set.
 */
using System;

namespace SoldeVan.BL
{
    public class Haberler
    {
        public Haberler() { }

        public int HaberID { get; set; }
        public string Kod { get; set; }
        public string Baslik { get; set; }
        public string Icerik { get; set; }
        public DateTime Tarih { get; set; }
        public bool Okundu { get; set; }
        public bool Aktif { get; set; }
    }
}
