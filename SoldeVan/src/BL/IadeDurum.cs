/*
 * Records the state of one return from a platform. It holds the platform's return id and platform
 * name as strings, the matching local return id, an integer flag for the integration save, and the
 * times the return was transferred and answered. Both dates start at DateTime.MinValue until set.
 */
using System;

namespace SoldeVan.BL
{
    public class IadeDurum
    {
        private int _Id;
        private string _IadeId;
        private string _Platform;
        private int _TicimxIadeId;
        private int _EntegrasyonKaydedildi;
        private DateTime _AktarilmaTarih;
        private DateTime _CevaplanmaTarih;

        public IadeDurum() { }

        public int Id { get => _Id; set => _Id = value; }
        public string IadeId { get => _IadeId; set => _IadeId = value; }
        public string Platform { get => _Platform; set => _Platform = value; }
        /// <summary>
        /// TicimxIadeId and MelnotoIadeId below both read and write _TicimxIadeId, so setting
        /// either one changes what both return.
        /// </summary>
        public int TicimxIadeId { get => _TicimxIadeId; set => _TicimxIadeId = value; }
        /// <summary>
        /// The same store return id under the name the database code uses.
        /// </summary>
        public int MelnotoIadeId { get => _TicimxIadeId; set => _TicimxIadeId = value; }
        /// <summary>
        /// This flag is an int, not a bool, so values other than 0 and 1 are stored as given.
        /// </summary>
        public int EntegrasyonKaydedildi { get => _EntegrasyonKaydedildi; set => _EntegrasyonKaydedildi = value; }
        public DateTime AktarilmaTarih { get => _AktarilmaTarih; set => _AktarilmaTarih = value; }
        public DateTime CevaplanmaTarih { get => _CevaplanmaTarih; set => _CevaplanmaTarih = value; }
    }
}
