using System.Collections.Generic;

namespace SoldeVan.SeriNo
{
    internal partial class TyFinansOdeme
    {
        public partial class TYFinanceModel
        {
            // The backing fields of the statement page's paging properties and its entries.
            private int pageField;
            private int sizeField;
            private int totalPagesField;
            private int totalElementsField;
            private List<TYFinanceModelItem> contentField;
        }
    }
}
