/*
 * Two plain data holders whose properties only read and write private backing fields, with no
 * validation and no shared state.
 */
namespace SoldeVan.BL
{
    public class EslestirmeAlanlari
    {
        public EslestirmeAlanlari() { }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Value is stored in fieldValue and, like every string field here, stays null until set.
        /// </summary>
        private string fieldValue;
        public string Value
        {
            get { return fieldValue; }
            set { fieldValue = value; }
        }
        private string category;
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        /// <summary>
        /// CategoryNo is kept as a string, so no numeric parsing or range check happens.
        /// </summary>
        private string categoryNo;
        public string CategoryNo
        {
            get { return categoryNo; }
            set { categoryNo = value; }
        }
        private string degerID;
        public string DegerID
        {
            get { return degerID; }
            set { degerID = value; }
        }
    }
    public class UrunAdiEslestir
    {
        public UrunAdiEslestir() { }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// This Value is an int, so an unassigned instance reads 0 rather than null.
        /// </summary>
        private int fieldValue;
        public int Value
        {
            get { return fieldValue; }
            set { fieldValue = value; }
        }
    }
}
