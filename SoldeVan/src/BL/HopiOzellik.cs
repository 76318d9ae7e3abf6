/*
 * Plain data holders for a product attribute and its selectable values. HopiOzellik carries an
 * attribute's name, code, type and several flags. HopiOzellikDetay pairs a code with a list of
 * HopiOzellikDetayOptions, and each option has an integer id, a value and a preview string. Every
 * property only stores and returns its private field, with no checks, so null or empty strings
 * pass through unchanged.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HopiOzellik
    {
        private string _name;
        private string _code;
        private bool _required;
        private bool _unique;
        private string _type;
        /// <summary>
        /// Here options is only a flag; the list of option values itself lives on HopiOzellikDetay.
        /// </summary>
        private bool _options;
        private bool _editable;
        public HopiOzellik()
        {
        }

        public string name { get => _name; set => _name = value; }
        public string code { get => _code; set => _code = value; }
        public bool required { get => _required; set => _required = value; }
        public bool unique { get => _unique; set => _unique = value; }
        public string type { get => _type; set => _type = value; }
        public bool options { get => _options; set => _options = value; }
        public bool editable { get => _editable; set => _editable = value; }
    }

    public class HopiOzellikDetay
    {
        private string _code;
        /// <summary>
        /// Starts null, because the empty constructor creates no list, so it must be assigned
        /// before adding options.
        /// </summary>
        private List<HopiOzellikDetayOptions> _options;
        public HopiOzellikDetay()
        {
        }

        public string code { get => _code; set => _code = value; }
        public List<HopiOzellikDetayOptions> options { get => _options; set => _options = value; }
    }

    public class HopiOzellikDetayOptions
    {
        private int _id;
        private string _value;
        private string _preview;
        public HopiOzellikDetayOptions()
        {
        }

        public int id { get => _id; set => _id = value; }
        public string value { get => _value; set => _value = value; }
        public string preview { get => _preview; set => _preview = value; }
    }
}
