/*
 * Carries one line item's id and quantity as plain strings, with no parsing or checks, so any text
 * or null passes through unchanged.
 */
namespace SoldeVan.BL
{
    public class Lineitemrequest
    {
        private string _id;
        /// <summary>
        /// Quantity is held as text, so callers must parse it themselves.
        /// </summary>
        private string _quantity;

        public Lineitemrequest()
        {
        }

        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                this._quantity = value;
            }
        }
    }
}
