/*
 * Holds one page of records as plain data. The outer TYFinanceModel carries paging counters and a
 * content list, and each TYFinanceModelItem carries one record's amounts, commission figures,
 * identifiers and store details. Every property is a direct get/set over a private field, with no
 * validation, conversion or cross-field check, so a value comes back exactly as it was assigned.
 * No property computes its value from another, and the properties can be set in any order. Nesting
 * TYFinanceModel inside TyFinansOdeme does not make it inherit anything from BLUrunAktarim.
 */
using System.Collections.Generic;
using SoldeVan.BL;

namespace SoldeVan.SeriNo
{
    internal partial class TyFinansOdeme : BLUrunAktarim
    {
        public partial class TYFinanceModel
        {
            /// <summary>
            /// Stored as given, so a negative or zero page number is accepted.
            /// </summary>
            public int page
            {
                get
                {
                    return this.pageField;
                }
                set
                {
                    this.pageField = value;
                }
            }

            /// <summary>
            /// Nothing here ties size to the number of entries actually in content.
            /// </summary>
            public int size
            {
                get
                {
                    return this.sizeField;
                }
                set
                {
                    this.sizeField = value;
                }
            }

            /// <summary>
            /// Nothing keeps totalPages consistent with the other counters: with size 50 and
            /// totalElements 120, totalPages is 3 only if a caller sets it to 3.
            /// </summary>
            public int totalPages
            {
                get
                {
                    return this.totalPagesField;
                }
                set
                {
                    this.totalPagesField = value;
                }
            }

            /// <summary>
            /// An int, so a total above int.MaxValue cannot be held here.
            /// </summary>
            public int totalElements
            {
                get
                {
                    return this.totalElementsField;
                }
                set
                {
                    this.totalElementsField = value;
                }
            }

            /// <summary>
            /// The list reference itself is stored and returned, so a caller that adds to or
            /// removes from the returned list changes what this model holds. It may be null if
            /// nothing has been assigned to it.
            /// </summary>
            public List<TYFinanceModelItem> content
            {
                get
                {
                    return this.contentField;
                }
                set
                {
                    this.contentField = value;
                }
            }

            /// <summary>
            /// The fields below have no initializers, so a new item starts with null strings,
            /// objects and receiptId, and zero numbers.
            /// </summary>
            public class TYFinanceModelItem
            {
                /// <summary>
                /// Kept as a string, so no numeric format or uniqueness is checked.
                /// </summary>
                private string idField;

                /// <summary>
                /// Typed as object, so a reader must cast or inspect it before treating it as a
                /// date; assigning any type compiles.
                /// </summary>
                private object transactionDateField;

                private string barcodeField;

                private string transactionTypeField;

                /// <summary>
                /// Nullable, so a missing receipt is told apart from a receipt id of 0.
                /// </summary>
                private int? receiptIdField;

                private string descriptionField;

                /// <summary>
                /// debt and credit are doubles, so sums of them can pick up binary rounding, for
                /// example 0.1 + 0.2 gives 0.30000000000000004.
                /// </summary>
                private double debtField;

                private double creditField;

                /// <summary>
                /// An int with a default of 0, so an unset period cannot be told apart from a
                /// period of 0.
                /// </summary>
                private int paymentPeriodField;

                /// <summary>
                /// No rule links commissionAmount to commissionRate: setting a rate of 10 leaves
                /// the amount unchanged unless it is set separately.
                /// </summary>
                private double commissionRateField;

                private double commissionAmountField;

                private string commissionInvoiceSerialNumberField;

                private double sellerRevenueField;

                private string orderNumberField;

                /// <summary>
                /// These object-typed members hold whatever was assigned, whether a string, a
                /// number or null, and give no type safety.
                /// </summary>
                private object paymentOrderIdField;

                private object paymentDateField;

                /// <summary>
                /// Unlike the store fields below, this is a non-nullable int, so it defaults to 0
                /// when no value is assigned.
                /// </summary>
                private int sellerIdField;

                /// <summary>
                /// storeId, storeName and storeAddress are all typed as object, so code that reads
                /// them must check their type before using them as text or numbers.
                /// </summary>
                private object storeIdField;

                private object storeNameField;

                private object storeAddressField;

                /// <summary>
                /// Returns the stored string unchanged. No trimming is applied, and null stays
                /// null.
                /// </summary>
                public string id
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }

                public object transactionDate
                {
                    get
                    {
                        return this.transactionDateField;
                    }
                    set
                    {
                        this.transactionDateField = value;
                    }
                }

                public string barcode
                {
                    get
                    {
                        return this.barcodeField;
                    }
                    set
                    {
                        this.barcodeField = value;
                    }
                }

                public string transactionType
                {
                    get
                    {
                        return this.transactionTypeField;
                    }
                    set
                    {
                        this.transactionTypeField = value;
                    }
                }

                /// <summary>
                /// Callers should test HasValue before reading Value, because reading Value on a
                /// null receiptId throws InvalidOperationException.
                /// </summary>
                public int? receiptId
                {
                    get
                    {
                        return this.receiptIdField;
                    }
                    set
                    {
                        this.receiptIdField = value;
                    }
                }

                public string description
                {
                    get
                    {
                        return this.descriptionField;
                    }
                    set
                    {
                        this.descriptionField = value;
                    }
                }

                /// <summary>
                /// Keeps the sign as assigned, so a negative debt is stored without being flipped
                /// into credit.
                /// </summary>
                public double debt
                {
                    get
                    {
                        return this.debtField;
                    }
                    set
                    {
                        this.debtField = value;
                    }
                }

                public double credit
                {
                    get
                    {
                        return this.creditField;
                    }
                    set
                    {
                        this.creditField = value;
                    }
                }

                public int paymentPeriod
                {
                    get
                    {
                        return this.paymentPeriodField;
                    }
                    set
                    {
                        this.paymentPeriodField = value;
                    }
                }

                /// <summary>
                /// Stored without range checks, so nothing here decides whether a rate is a
                /// fraction such as 0.1 or a percentage such as 10.
                /// </summary>
                public double commissionRate
                {
                    get
                    {
                        return this.commissionRateField;
                    }
                    set
                    {
                        this.commissionRateField = value;
                    }
                }

                public double commissionAmount
                {
                    get
                    {
                        return this.commissionAmountField;
                    }
                    set
                    {
                        this.commissionAmountField = value;
                    }
                }

                public string commissionInvoiceSerialNumber
                {
                    get
                    {
                        return this.commissionInvoiceSerialNumberField;
                    }
                    set
                    {
                        this.commissionInvoiceSerialNumberField = value;
                    }
                }

                public double sellerRevenue
                {
                    get
                    {
                        return this.sellerRevenueField;
                    }
                    set
                    {
                        this.sellerRevenueField = value;
                    }
                }

                public string orderNumber
                {
                    get
                    {
                        return this.orderNumberField;
                    }
                    set
                    {
                        this.orderNumberField = value;
                    }
                }

                public object paymentOrderId
                {
                    get
                    {
                        return this.paymentOrderIdField;
                    }
                    set
                    {
                        this.paymentOrderIdField = value;
                    }
                }

                /// <summary>
                /// Typed as object like transactionDate, so it may hold text, a date or null, and
                /// needs a cast before any date arithmetic.
                /// </summary>
                public object paymentDate
                {
                    get
                    {
                        return this.paymentDateField;
                    }
                    set
                    {
                        this.paymentDateField = value;
                    }
                }

                public int sellerId
                {
                    get
                    {
                        return this.sellerIdField;
                    }
                    set
                    {
                        this.sellerIdField = value;
                    }
                }

                public object storeId
                {
                    get
                    {
                        return this.storeIdField;
                    }
                    set
                    {
                        this.storeIdField = value;
                    }
                }

                public object storeName
                {
                    get
                    {
                        return this.storeNameField;
                    }
                    set
                    {
                        this.storeNameField = value;
                    }
                }

                /// <summary>
                /// Returned exactly as assigned, so a string here has no parsing or splitting
                /// applied.
                /// </summary>
                public object storeAddress
                {
                    get
                    {
                        return this.storeAddressField;
                    }
                    set
                    {
                        this.storeAddressField = value;
                    }
                }
            }
        }
    }
}
