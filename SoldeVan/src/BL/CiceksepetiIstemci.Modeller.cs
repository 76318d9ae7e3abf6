/*
 * Defines plain data-holder classes, nested inside the client class, for order item groups, order
 * item status change requests and their shipment results, product submission items and batch
 * submission results. Each class is a set of private fields behind get/set properties with an
 * empty constructor, so nothing here validates or computes anything; every value is whatever a
 * caller or a deserializer assigns. The shapes nest. A status update response holds results, and
 * each result holds shipments, while a status request holds status pairs. Lists start null,
 * numbers at zero and booleans at false until something sets them.
 */
using System.Collections.Generic;
using SoldeVan.BL;

namespace A
{
    internal partial class CiceksepetiIstemci : BLUrunAktarim
    {
        /// <summary>
        /// Wraps a single list of OrderItemGroup. It is declared public but nested in an internal
        /// class, so code outside the assembly still cannot reach it.
        /// </summary>
        public class OrderItemsGroupModel
        {
            /// <summary>
            /// Stays null until the property setter runs, because the constructor does not create
            /// the list. Assign a new list before adding to it, or null-check it before reading.
            /// </summary>
            private List<OrderItemGroup> _orderItemsGroup;

            public OrderItemsGroupModel()
            {
            }

            public List<OrderItemGroup> orderItemsGroup
            {
                get
                {
                    return _orderItemsGroup;
                }
                set
                {
                    _orderItemsGroup = value;
                }
            }
        }

        /// <summary>
        /// Request shape that carries the order item status changes, with one OrderItemStatus entry
        /// per item inside orderItems.
        /// </summary>
        public class OrderItemStatusRequest
        {
            private List<OrderItemStatus> _orderItems;

            public OrderItemStatusRequest()
            {
            }

            /// <summary>
            /// The setter stores the caller's list reference itself rather than a copy, so later
            /// changes the caller makes to that list are seen through this object.
            /// </summary>
            public List<OrderItemStatus> orderItems
            {
                get
                {
                    return _orderItems;
                }
                set
                {
                    _orderItems = value;
                }
            }
        }

        /// <summary>
        /// Pairs an order item identifier with a status identifier. Both are ints that default to
        /// 0, so an entry created without setting them still carries two zeros rather than being
        /// empty.
        /// </summary>
        public class OrderItemStatus
        {
            private int _orderItemId;

            private int _orderItemStatusId;

            public OrderItemStatus()
            {
            }

            public int orderItemId
            {
                get
                {
                    return _orderItemId;
                }
                set
                {
                    _orderItemId = value;
                }
            }

            public int orderItemStatusId
            {
                get
                {
                    return _orderItemStatusId;
                }
                set
                {
                    _orderItemStatusId = value;
                }
            }
        }

        /// <summary>
        /// Describes one order item in a status update result: its identifier plus two strings,
        /// partialNumber and cargoCompany, that stay null unless assigned.
        /// </summary>
        public class OrderItemShipment
        {
            private int _orderItemId;

            private string _partialNumber;

            private string _cargoCompany;

            public OrderItemShipment()
            {
            }

            public int orderItemId
            {
                get
                {
                    return _orderItemId;
                }
                set
                {
                    _orderItemId = value;
                }
            }

            public string partialNumber
            {
                get
                {
                    return _partialNumber;
                }
                set
                {
                    _partialNumber = value;
                }
            }

            public string cargoCompany
            {
                get
                {
                    return _cargoCompany;
                }
                set
                {
                    _cargoCompany = value;
                }
            }
        }

        /// <summary>
        /// One entry of a status update outcome. isSuccess and message report how it went, and
        /// orderItems lists the shipment entries it covers.
        /// </summary>
        public class StatusUpdateResult
        {
            private List<OrderItemShipment> _orderItems;

            /// <summary>
            /// Defaults to false, so a result object that was never filled in reads as
            /// unsuccessful.
            /// </summary>
            private bool _isSuccess;

            private string _message;

            public StatusUpdateResult()
            {
            }

            public List<OrderItemShipment> orderItems
            {
                get
                {
                    return _orderItems;
                }
                set
                {
                    _orderItems = value;
                }
            }

            public bool isSuccess
            {
                get
                {
                    return _isSuccess;
                }
                set
                {
                    _isSuccess = value;
                }
            }

            /// <summary>
            /// Null unless set, so code showing it should allow for a missing message even when
            /// isSuccess is false.
            /// </summary>
            public string message
            {
                get
                {
                    return _message;
                }
                set
                {
                    _message = value;
                }
            }
        }

        /// <summary>
        /// Outer wrapper whose only member is the list of StatusUpdateResult entries. To reach a
        /// shipment, a caller walks statusUpdateResponse, then each result's orderItems, and must
        /// null-check each list along the way.
        /// </summary>
        public class StatusUpdateResponse
        {
            private List<StatusUpdateResult> _statusUpdateResponse;

            public StatusUpdateResponse()
            {
            }

            public List<StatusUpdateResult> statusUpdateResponse
            {
                get
                {
                    return _statusUpdateResponse;
                }
                set
                {
                    _statusUpdateResponse = value;
                }
            }
        }

        /// <summary>
        /// Describes one product for submission. Most members are strings, ints or a bool, images
        /// and attributes are lists, and two members are typed object.
        /// </summary>
        public class ProductRequestItem
        {
            /// <summary>
            /// Typed object rather than string, so it accepts a value of any type, including null.
            /// Code that reads it must cast it or test its runtime type first.
            /// </summary>
            private object _siteCode;

            private string _productName;

            private string _mainProductCode;

            private string _stockCode;

            /// <summary>
            /// Defaults to false, so a product built without setting this property is marked
            /// inactive.
            /// </summary>
            private bool _isActive;

            private string _description;

            /// <summary>
            /// Also typed object, so it needs the same casting or type checks on read as siteCode.
            /// </summary>
            private object _supplierDescription;

            private string _mediaLink;

            /// <summary>
            /// This int and deliveryType both default to 0 when the caller leaves them unset, and
            /// nothing here limits them to a particular range.
            /// </summary>
            private int _deliveryMessageType;

            private int _deliveryType;

            private string _barcode;

            /// <summary>
            /// Image entries are plain strings. Like every list in these classes, it starts null
            /// and must be assigned before items are added.
            /// </summary>
            private List<string> _images;

            private List<ProductRequestAttribute> _attributes;

            public ProductRequestItem()
            {
            }

            public object siteCode
            {
                get
                {
                    return _siteCode;
                }
                set
                {
                    _siteCode = value;
                }
            }

            public string productName
            {
                get
                {
                    return _productName;
                }
                set
                {
                    _productName = value;
                }
            }

            public string mainProductCode
            {
                get
                {
                    return _mainProductCode;
                }
                set
                {
                    _mainProductCode = value;
                }
            }

            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            public bool isActive
            {
                get
                {
                    return _isActive;
                }
                set
                {
                    _isActive = value;
                }
            }

            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }

            public object supplierDescription
            {
                get
                {
                    return _supplierDescription;
                }
                set
                {
                    _supplierDescription = value;
                }
            }

            public string mediaLink
            {
                get
                {
                    return _mediaLink;
                }
                set
                {
                    _mediaLink = value;
                }
            }

            public int deliveryMessageType
            {
                get
                {
                    return _deliveryMessageType;
                }
                set
                {
                    _deliveryMessageType = value;
                }
            }

            public int deliveryType
            {
                get
                {
                    return _deliveryType;
                }
                set
                {
                    _deliveryType = value;
                }
            }

            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }

            public List<string> images
            {
                get
                {
                    return _images;
                }
                set
                {
                    _images = value;
                }
            }

            public List<ProductRequestAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
        }

        /// <summary>
        /// Outcome of a batch submission: an identifier, a count and a list of per-item results.
        /// </summary>
        public class BatchRequestResult
        {
            private string _batchId;

            /// <summary>
            /// Stored on its own instead of being derived from items, so nothing in this class
            /// keeps it equal to items.Count. For example, it can read 5 while items is still null
            /// or holds 3 entries.
            /// </summary>
            private int _itemCount;

            private List<BatchRequestResultItem> _items;

            public BatchRequestResult()
            {
            }

            public string batchId
            {
                get
                {
                    return _batchId;
                }
                set
                {
                    _batchId = value;
                }
            }

            public int itemCount
            {
                get
                {
                    return _itemCount;
                }
                set
                {
                    _itemCount = value;
                }
            }

            public List<BatchRequestResultItem> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }
    }
}
