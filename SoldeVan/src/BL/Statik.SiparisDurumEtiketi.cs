/*
 * Translates a raw order status from a given source, identified by subeId, into a shared English
 * display label for use inside the Statik class. A single private method walks one long if/else-if
 * chain. Each branch tests one exact pair of trimmed subeId and trimmed status and assigns the
 * matching label. The method holds no state, so calls can come in any order. Statuses it does not
 * recognise pass through unchanged, so for non-null input a string is always returned.
 */
using System;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Returns the display label for durum under subeId, or durum itself when no branch
        /// matches. Both arguments must be non-null because Trim is called on each before every
        /// comparison. Matching uses the == operator on strings, which is ordinal and
        /// case-sensitive. So "PENDING" under "63" becomes "Pending", while "pending" under "63"
        /// matches nothing and comes back as "pending".
        /// </summary>
        private static string getDurum(string durum, string subeId)
        {
            // Seeded with the untrimmed input so the fallback keeps the caller's exact text. For
            // subeId "5" and durum " shipped ", no branch matches and " shipped " is returned with
            // its spaces. A matching status, by contrast, is replaced by a literal label that
            // carries none of the input's padding.
            string dur = durum;

            // Each branch compares trimmed copies, so " 5" with "pending " still lands here and
            // yields "New Order". Every branch tests a distinct subeId/status pair, so at most one
            // branch can match, and reordering the branches changes no result. A new mapping needs
            // its own else-if with a pair that is not already listed.
            if (subeId.Trim() == "5" && durum.Trim() == "pending")
            {
                dur = "New Order";
            }
            else if (subeId.Trim() == "5" && durum.Trim() == "approved")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "pending")
            {
                // The same raw status gives different labels for different subeIds. "pending"
                // yields "New Order" under "5" but "New Orders" under "38", so code that groups by
                // label cannot assume one label per raw status.
                dur = "New Orders";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "ApproveOrder")
            {
                dur = "Approved";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "UserCancelOrder")
            {
                dur = "User Cancel";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "NOtExpectedPickup")
            {
                dur = "Ready for Pickup";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "SuccessPickup")
            {
                dur = "Completed Pickup";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "FailPickup")
            {
                dur = "Uncompleted Pickup";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "ExpectedShipment")
            {
                dur = "Error";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "PreparingSuccessShipment")
            {
                dur = "Out for delivery";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "FailPreparingShipment")
            {
                dur = "Undelivered";
            }
            else if (subeId.Trim() == "38" && durum.Trim() == "sleeping")
            {
                dur = "Hibernation";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Created")
            {
                // Statuses for "39" are matched with their exact spacing and casing, for example
                // "Readyto Ship" and "On Its Way". A source sending "Ready to Ship" or "On its
                // way" would fall through every branch and be returned raw.
                dur = "New Order";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Readyto Ship")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Being Prepared")
            {
                dur = "Preparing";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "On Its Way")
            {
                dur = "Out for delivery";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Delivered")
            {
                dur = "Delivered";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Cancelled")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Undelivered")
            {
                dur = "Undelivered";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Returning")
            {
                // "Returning" and "Returned" both collapse to "Return", so the label alone cannot
                // tell an in-progress return from a finished one for this subeId.
                dur = "Return";
            }
            else if (subeId.Trim() == "39" && durum.Trim() == "Returned")
            {
                dur = "Return";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "New Order")
            {
                // subeId is compared as text, so these branches match only the exact string
                // "33.00" after trimming. "33" or "33.0" reach none of them, and their statuses
                // come back unchanged.
                dur = "New Order";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "New Orders")
            {
                // Passing a label back through the method can change it. "New Order" under "33.00"
                // maps to itself, but "New Orders", which is the output for "38" with "pending",
                // becomes "Processing" here.
                dur = "Processing";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Approved")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Being Prepared")
            {
                dur = "Preparing";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Shipped")
            {
                dur = "Shipped";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "On its Way")
            {
                dur = "Out for delivery";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Delivered")
            {
                dur = "Delivered";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Cancelled")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Undelivered")
            {
                dur = "Undelivered";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Refused")
            {
                dur = "Return";
            }
            else if (subeId.Trim() == "33.00" && durum.Trim() == "Returned")
            {
                dur = "Returned";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Yeni")
            {
                // Statuses for "37" are Turkish texts matched character for character, including
                // the dotted capital İ in "İptal" and "İade". A status written with a plain I, or
                // with "İstegi" spelled differently, will not match. Several of these share a
                // label: "Onaylanmış", "Hazırlanıyor" and "Hazırlandı" all become "Processing", so
                // a label cannot be mapped back to a single source status.
                dur = "New Order";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Onaylanmış")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Hazırlanıyor")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Hazırlandı")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Görüşülemedi")
            {
                dur = "Not hook up";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "İptal İstegi")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "İptal Edildi")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "Kargolandı")
            {
                dur = "Shipped";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "İade İstegi")
            {
                dur = "Return";
            }
            else if (subeId.Trim() == "37" && durum.Trim() == "İade Edildi")
            {
                dur = "Return";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "WAITING_FOR_PAYMENT")
            {
                // The "75" branches cover the largest set of codes, and each is matched exactly as
                // written. Trailing digits, as in "UNDELIVERED12", are part of the match, so
                // "UNDELIVERED" without them is returned raw. Mixed-case codes such as "Drop_Off"
                // must arrive in that same casing.
                dur = "Waiting for payment";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "WAITING_APPROVE")
            {
                dur = "Waiting for Approve";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "PROCESSING")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DELIVERPROCESS")
            {
                dur = "Deliver Process";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "INTRANSIT")
            {
                dur = "In Transit";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DELIVERED")
            {
                dur = "Delivered";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "NOT_DELIVERED")
            {
                dur = "Undelivered";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "CANCEL")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "CLAIM")
            {
                dur = "claim";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DISPATCHLIMITEDTIMEOUT")
            {
                dur = "Dispatch Limited Timeout";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "EXPRESS_SENT_TO_WAREHOUSE")
            {
                dur = "Express delivered to the warehouse";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "RECEIVED_AT_THE_EXPRESS_HOUSE")
            {
                dur = "It reached the express warehouse";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DELIVEREDTOEXPRESSPROVIDED")
            {
                dur = "Delivered to the provided express";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "RECEIVED_BY_THE_EXPRESS_COMPANY")
            {
                dur = "Received by express company";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DELIVEREDTOSELLER")
            {
                dur = "Delivered to seller";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "EXPRESS_REFUSED_THE_PACKAGE")
            {
                dur = " Express refused the package";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "EXPRESS_SENT_PACKAGE_TO_THE_SENDER")
            {
                dur = "Express forwarded package to sender";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "IN_THE_SENDER_CARGO_WAREHOUSE")
            {
                dur = "In the sender's cargo warehouse";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "PACKAGING_CANCELLED12")
            {
                dur = "Packaging cancelled";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "Packaging_interrupted_please_contact_support")
            {
                dur = "Packaging interrupted. please contact support";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "THE_PACKAGE_HAS_BEEN_REFUSED")
            {
                dur = "Express has refused your shipment, please contact support";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "EXPRESS_DELIVERED_THE_PACKAGE_TO_THE_SELLER")
            {
                dur = "Express has registered your shipment as delivered to the seller";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "TEMPORARILY_IN_TRANSIT")
            {
                dur = "Your shipment is temporarily in transit, please be patient";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "Waiting_for_courier_contact_during_compensate")
            {
                dur = "Waiting for courier contact during compensate";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "PURGE123e")
            {
                dur = "Purge";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "UNDELIVERED12")
            {
                dur = "Undelivered";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "REPACKAGE2")
            {
                dur = "Repackage";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "Drop_Off")
            {
                dur = "Drop off point to branch";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "COMING_TO_YOU")
            {
                // This label is "Out for Delivery" with a capital D, while "38", "39" and "33.00"
                // produce "Out for delivery". Any case-sensitive comparison of results treats the
                // two as different labels.
                dur = "Out for Delivery";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "DIRECT_DROP_OFF")
            {
                dur = "Direct Drop Off";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "SEND_TO_TRANSPORT_CENTER")
            {
                dur = "Send to Transport Center";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "IN_TRANSPORT_CENTER")
            {
                dur = "In Transport Center";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "WAITING_BUYER_ACCEPT_ASYNC_SHIP_ADDRESS")
            {
                dur = "Waiting Buyer Accept Async Ship Address";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "WAITING_SELLER_DROP_OFF")
            {
                dur = "Waiting Seller Drop Off";
            }
            else if (subeId.Trim() == "75" && durum.Trim() == "WAITING_SELLER_SEND_GOODS")
            {
                dur = "Waiting Seller Send Goods";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Unpaid")
            {
                // "Pending" under "45" becomes "Waiting for Approve". Under "63", "PENDING" stays
                // "Pending" and "NEW" becomes "Waiting for Approve", so the same word does not
                // mark the same stage across sources.
                dur = "Waiting for payment";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Processing")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Pending")
            {
                dur = "Waiting for Approve";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Cancelled")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Shipped")
            {
                dur = "Shipped";
            }
            else if (subeId.Trim() == "45" && durum.Trim() == "Completed")
            {
                dur = "Completed";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "UNPAID")
            {
                // "UNPAID" here and "WAITING_FOR_PAYMENT" under "75" both give "Waiting for
                // payment", as does "Unpaid" under "45". Each source's payment status therefore
                // ends in one shared label.
                dur = "Waiting for payment";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "AWAITING_SHIPMENT")
            {
                dur = "Processing";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "ON_HOLD")
            {
                dur = "";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "AWAITING_COLLECTION")
            {
                dur = "Awaiting collection";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "PARTIALLY_SHIPPING")
            {
                dur = "Partially shipped";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "IN_TRANSIT")
            {
                dur = "In transit";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "DELIVERED")
            {
                dur = "Delivered";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "COMPLETED")
            {
                dur = "Completed";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "FAILED")
            {
                dur = "Failed";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "CANCELLED")
            {
                dur = "Cancel";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "PENDING")
            {
                dur = "Pending";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "NEW")
            {
                dur = "Waiting for Approve";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "SUSPENDED")
            {
                dur = "Suspended";
            }
            else if (subeId.Trim() == "63" && durum.Trim() == "BLOCKED")
            {
                dur = "Blocked";
            }

            // Reached for both matched and unmatched input. An unmatched subeId such as "40"
            // returns durum untouched. Several labels, such as "Delivered", equal their raw
            // status, so the result alone does not show whether a mapping was applied.
            return dur;
        }
    }
}
