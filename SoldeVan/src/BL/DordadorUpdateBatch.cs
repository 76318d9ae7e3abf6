/*
 * Holds the outcome of one update import: a creation time, an import id, mode, type and status
 * strings, an error-report flag, four line counters and three offer counters for deletions,
 * insertions and updates. Every property simply stores and returns a private auto-property, so
 * nothing is computed or checked. An unassigned instance reads as default(DateTime), false, zeros
 * and nulls.
 */
using System;

namespace SoldeVan.BL
{
    public class DordadorUpdateBatch
    {
        private DateTime _date_created { get; set; }
        /// <summary>
        /// Only a single report flag exists here, unlike the four flags in DordadorProductBatch, so
        /// a transformation-error report has no separate marker.
        /// </summary>
        private bool _has_error_report { get; set; }
        /// <summary>
        /// import_id defaults to 0 when unset, so a zero cannot show whether the id was missing or
        /// really 0.
        /// </summary>
        private int _import_id { get; set; }
        /// <summary>
        /// Line counters, pending included, are plain ints set independently; nothing here keeps
        /// lines_read equal to error plus pending plus success, so a batch may report 10 read with
        /// 0 in every state.
        /// </summary>
        private int _lines_in_error { get; set; }
        private int _lines_in_pending { get; set; }
        private int _lines_in_success { get; set; }
        private int _lines_read { get; set; }
        /// <summary>
        /// mode, status and type are free-text strings, so callers must compare exact values, and
        /// each is null until assigned.
        /// </summary>
        private string _mode { get; set; }
        /// <summary>
        /// Offer counters are kept apart from the line counters; nothing relates the number of
        /// lines read to the number of offers deleted, inserted or updated.
        /// </summary>
        private int _offer_deleted { get; set; }
        private int _offer_inserted { get; set; }
        private int _offer_updated { get; set; }
        private string _status { get; set; }
        private string _type { get; set; }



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

        public int lines_in_error
        {
            get
            {
                return _lines_in_error;
            }

            set
            {
                this._lines_in_error = value;
            }
        }

        public int lines_in_pending
        {
            get
            {
                return _lines_in_pending;
            }

            set
            {
                this._lines_in_pending = value;
            }
        }

        public int lines_in_success
        {
            get
            {
                return _lines_in_success;
            }

            set
            {
                this._lines_in_success = value;
            }
        }

        public int lines_read
        {
            get
            {
                return _lines_read;
            }

            set
            {
                this._lines_read = value;
            }
        }

        public string mode
        {
            get
            {
                return _mode;
            }

            set
            {
                this._mode = value;
            }
        }

        public int offer_deleted
        {
            get
            {
                return _offer_deleted;
            }

            set
            {
                this._offer_deleted = value;
            }
        }

        public int offer_inserted
        {
            get
            {
                return _offer_inserted;
            }

            set
            {
                this._offer_inserted = value;
            }
        }

        public int offer_updated
        {
            get
            {
                return _offer_updated;
            }

            set
            {
                this._offer_updated = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                this._status = value;
            }
        }

        public string type
        {
            get
            {
                return _type;
            }

            set
            {
                this._type = value;
            }
        }
    }
}
