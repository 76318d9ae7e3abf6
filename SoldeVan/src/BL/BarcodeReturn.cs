/*
 * Holds the four text parts of a barcode result (format, data, description and code) as plain
 * read-write string properties over private fields.
 */
namespace SoldeVan.BL
{
    /// <summary>
    /// Each property reads and writes its backing field directly with no checks, so any of the four
    /// can be null, empty or overwritten at any time.
    /// </summary>
    public class BarcodeReturn
    {
        private string _format;
        private string _data;
        private string _description;
        private string _code;

        public string format
        {
            get
            {
                return this._format;
            }
            set
            {
                this._format = value;
            }
        }

        public string data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        public string code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
    }
}
