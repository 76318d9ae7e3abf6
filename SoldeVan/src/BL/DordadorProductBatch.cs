/*
 * Holds the status of one product import batch: a creation time, import and shop ids, a status
 * string, four flags saying which report or file exists, and four line counters from a transform
 * step. Each public property wraps a private auto-property and passes values straight through with
 * no validation. An unassigned instance therefore reads as default(DateTime), false, zero and a
 * null status. No member computes anything, so any totals or agreement between counters are left
 * to the code that fills or reads the object.
 */
using System;

namespace SoldeVan.BL
{
    public class DordadorProductBatch
    {
        /// <summary>
        /// The DateTime is stored exactly as assigned, so its Kind and any time-zone meaning come
        /// entirely from the code that sets it.
        /// </summary>
        private DateTime _date_created { get; set; }
        /// <summary>
        /// Four independent flags, each only recording whether the matching report or file exists;
        /// nothing links them to import_status or to the line counters.
        /// </summary>
        private bool _has_error_report { get; set; }
        private bool _has_new_product_report { get; set; }
        private bool _has_transformation_error_report { get; set; }
        private bool _has_transformed_file { get; set; }
        /// <summary>
        /// import_id and shop_id are plain ints, so an unassigned batch reports 0 for both, which
        /// cannot be told apart from a real id of 0.
        /// </summary>
        private int _import_id { get; set; }
        private string _import_status { get; set; }
        private int _shop_id { get; set; }
        /// <summary>
        /// The four counters are separate ints; nothing requires transform_lines_read to equal the
        /// sum of the success, error and warning counts, or keeps any of them non-negative.
        /// </summary>
        private int _transform_lines_in_error { get; set; }
        private int _transform_lines_in_success { get; set; }
        private int _transform_lines_read { get; set; }
        private int _transform_lines_with_warning { get; set; }



        public DateTime date_created
        {
            get
            {
                return _date_created;
            }

            set
            {
                this._date_created = value;
            }
        }

        public bool has_error_report
        {
            get
            {
                return _has_error_report;
            }

            set
            {
                this._has_error_report = value;
            }
        }

        public bool has_new_product_report
        {
            get
            {
                return _has_new_product_report;
            }

            set
            {
                this._has_new_product_report = value;
            }
        }

        public bool has_transformation_error_report
        {
            get
            {
                return _has_transformation_error_report;
            }

            set
            {
                this._has_transformation_error_report = value;
            }
        }

        public bool has_transformed_file
        {
            get
            {
                return _has_transformed_file;
            }

            set
            {
                this._has_transformed_file = value;
            }
        }

        public int import_id
        {
            get
            {
                return _import_id;
            }

            set
            {
                this._import_id = value;
            }
        }

        /// <summary>
        /// import_status is free text rather than an enum, so comparisons against it depend on
        /// exact string values and case, and it is null until assigned.
        /// </summary>
        public string import_status
        {
            get
            {
                return _import_status;
            }

            set
            {
                this._import_status = value;
            }
        }

        public int shop_id
        {
            get
            {
                return _shop_id;
            }

            set
            {
                this._shop_id = value;
            }
        }

        public int transform_lines_in_error
        {
            get
            {
                return _transform_lines_in_error;
            }

            set
            {
                this._transform_lines_in_error = value;
            }
        }

        public int transform_lines_in_success
        {
            get
            {
                return _transform_lines_in_success;
            }

            set
            {
                this._transform_lines_in_success = value;
            }
        }

        public int transform_lines_read
        {
            get
            {
                return _transform_lines_read;
            }

            set
            {
                this._transform_lines_read = value;
            }
        }

        public int transform_lines_with_warning
        {
            get
            {
                return _transform_lines_with_warning;
            }

            set
            {
                this._transform_lines_with_warning = value;
            }
        }
    }
}
