/*
 * Models a transaction listing. An outer envelope with an error code and a message wraps a data
 * object, which holds a list of items and a count. Each item describes one transaction record with
 * its identifiers, method, status, error details and timestamps.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class TransactionsResponse
    {
        public TransactionsResponseData data { get; set; }
        public int error_code { get; set; }
        public string message { get; set; }
    }

    public class TransactionsResponseData
    {
        public List<TransactionsResponseDatum> data { get; set; }
        public int count { get; set; }
    }

    public class TransactionsResponseDatum
    {
        public string id { get; set; }
        public int company_id { get; set; }
        public string file_name { get; set; }
        public string method { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Here the item-level error code is a string, while the envelope's error_code is an int.
        /// </summary>
        public string error_code { get; set; }
        public string error_msg { get; set; }
        public int transaction_count { get; set; }
        /// <summary>
        /// Fields typed as object take whatever value is assigned, with no fixed type.
        /// </summary>
        public object hash { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }
        public object deleted_at { get; set; }
        public object user_id { get; set; }
        public string user_type { get; set; }
    }
}
