/*
 * Holds one product row: an int id, a string hbId, a variation id, a barcode, a model, and
 * creation and last-update timestamps, all as unchecked get/set pairs.
 */
using System;

namespace SoldeVan.BL
{
    public class HBUrunler
    {
        int _id;
        string _hbId;

        int _varyasyonId;
        string _barcode;
        string _model;
        /// <summary>
        /// Both timestamps are non-nullable DateTime, so they read as DateTime.MinValue until set.
        /// </summary>
        DateTime _createDate;
        DateTime _lastUpdateDate;

        public int id { get => _id; set => _id = value; }
        public string hbId { get => _hbId; set => _hbId = value; }
        public int varyasyonId { get => _varyasyonId; set => _varyasyonId = value; }
        public string barcode { get => _barcode; set => _barcode = value; }
        public string model { get => _model; set => _model = value; }
        public DateTime createDate { get => _createDate; set => _createDate = value; }
        public DateTime lastUpdateDate { get => _lastUpdateDate; set => _lastUpdateDate = value; }
    }
}
