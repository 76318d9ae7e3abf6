/*
 * Holds an order payload with an integer process value and a cancellation reason as a mutable
 * carrier with no logic; each property reads and writes its own field, so nothing checks or links
 * the three values.
 */
namespace SoldeVan.BL
{
    public partial class Fruugo
    {
    internal class FruugoOrderProcess
    {
        private global::SoldeVan.BL.Fruugo.OrderRespons.Payload _order;

        private int _orderProccess;

        private string _cancellationReason;

        public FruugoOrderProcess()
        {
        }

        public global::SoldeVan.BL.Fruugo.OrderRespons.Payload order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }

        /// <summary>
        /// Any integer is stored as given, starting at zero.
        /// </summary>
        public int orderProccess
        {
            get
            {
                return this._orderProccess;
            }
            set
            {
                this._orderProccess = value;
            }
        }

        /// <summary>
        /// Stays null until set.
        /// </summary>
        public string cancellationReason
        {
            get
            {
                return this._cancellationReason;
            }
            set
            {
                this._cancellationReason = value;
            }
        }
    }
}
}
