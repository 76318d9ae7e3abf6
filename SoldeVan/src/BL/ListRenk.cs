/*
 * Plain data holders whose properties only read and write private backing fields, with no checks
 * or conversion. They pair a color with a seller SKU, an n11 order number with an integer status,
 * and a stock code with a count.
 */
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System.Data.SQLite;


namespace SoldeVan.BL
{
    /// <summary>
    /// Pairs a color value with the seller SKU it belongs to.
    /// </summary>
    public class ListRenk
    {
        private string _Renk;

        public string Renk
        {
            get { return _Renk; }
            set { _Renk = value; }
        }

        private string _SellerSku;

        public string SellerSku
        {
            get { return _SellerSku; }
            set { _SellerSku = value; }
        }
    }

    public partial class N11OrderStatusResponse
    {
        private string _orderNo;

        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        private int _status;

        /// <summary>
        /// Holds the status as an int, where the order detail status elsewhere is compared as text.
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    /// <summary>
    /// Pairs a stock code with an Adet count; nothing here stops negative or zero counts.
    /// </summary>
    public class CoklananStokKodu
    {
        private int _Adet;

        public int Adet
        {
            get { return _Adet; }
            set { _Adet = value; }
        }
        private string _StokKod;

        public string StokKod
        {
            get { return _StokKod; }
            set { _StokKod = value; }
        }
    }
}
