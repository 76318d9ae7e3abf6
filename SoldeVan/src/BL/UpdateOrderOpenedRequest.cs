/*
 * Groups a nullable parcel quantity, a deci value and a list of Lineitemrequest entries into one
 * request object, with each property simply reading or writing its backing field.
 */
namespace SoldeVan.BL
{
    using System;
    using System.Collections.Generic;

    public class UpdateOrderOpenedRequest
    {
        /// <summary>
        /// Nullable, so an unset parcel quantity stays null instead of reading as 0 the way an
        /// unset deci does.
        /// </summary>
        private Nullable<double> _parcelQuantity;
        private double _deci;
        /// <summary>
        /// The constructor leaves this null, so a list must be assigned before adding items or
        /// iterating.
        /// </summary>
        private List<Lineitemrequest> _lineItemRequests;

        public UpdateOrderOpenedRequest()
        {
        }

        public Nullable<double> parcelQuantity
        {
            get
            {
                return this._parcelQuantity;
            }
            set
            {
                this._parcelQuantity = value;
            }
        }

        public double deci
        {
            get
            {
                return this._deci;
            }
            set
            {
                this._deci = value;
            }
        }

        public List<Lineitemrequest> lineItemRequests
        {
            get
            {
                return this._lineItemRequests;
            }
            set
            {
                this._lineItemRequests = value;
            }
        }
    }
}
