/*
 * Per-line state of a Çiçeksepeti sale: money amounts as double, receiver and sender details as
 * strings, and a few values typed object that hold whatever the property is given, null included.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    internal partial class BLCiceksepetiAktarim
    {
        public partial class Satis
        {
            // Backing fields of the properties in BLCiceksepetiAktarim.cs.
            private List<object> _orderItemTextListModel;
            /// <summary>
            /// Amounts are binary floating point, so sums such as 0.1 + 0.2 are not exactly 0.3;
            /// compare or display them rounded.
            /// </summary>
            private double _discount;
            private double _totalPrice;
            private double _cargoPrice;
            private double _invoicePrice;
            private double _itemPrice;
            private double _tax;
            private string _receiverName;
            private string _receiverPhone;
            private string _receiverAddress;
            private string _deliveryType;
            /// <summary>
            /// Typed object, unlike the requested delivery date, which is kept as a string.
            /// </summary>
            private object _deliveryDate;
            private string _requestedDeliveryDate;
            private string _cargoCompany;
            private string _receiverCity;
            private string _receiverRegion;
            private string _receiverDistrict;
            private string _senderName;
            private string _senderAddress;
            private string _senderTaxNumber;
            private string _senderTaxOfficeName;
            private string _senderCity;
            private string _senderRegion;
            private string _senderDistrict;
            /// <summary>
            /// Cargo number and tracking link are object, so they may hold null or any value type.
            /// </summary>
            private object _cargoNumber;
            private object _shipmentTrackingUrl;
            /// <summary>
            /// Numeric product id, alongside the product and line codes kept as text.
            /// </summary>
            private int _productId;
            private string _productCode;
            private string _code;
            private string _name;
            /// <summary>
            /// Whole-number quantity; its unit is kept separately as text.
            /// </summary>
            private int _quantity;
            private string _quantityUnit;
            private string _invoiceEmail;
            /// <summary>
            /// Defaults to false until set.
            /// </summary>
            private bool _isOrderStatusActive;
            private string _partialNumber;
            private string _senderCompanyName;
            private double _allowanceRate;
            private double _credit;
            private object _deliveryOptionName;
            private string _deliveryTime;
            private object _cancellationResult;
            private double _branchDiscountPart;
            private double _csDiscountPart;
        }
    }
}
