using System.Collections.Generic;

namespace SoldeVan.SeriNo
{
    internal partial class TyFinansOdeme
    {
        public partial class TYFinanceModel
        {
            // The backing fields of the statement page's paging properties and its entries.
            private int ca0d843cc2ae2a7f2476a85c0a7146f71;
            private int c9a4237ee7699fb0ca0f4ac2086c1da4f;
            private int c8176839763fa2ffa65594c9b49396904;
            private int c087c694dd178665d7d59b151dad1b4a8;
            private List<TYFinanceModelItem> ceac1bce5c3af2204b36dce3d488797f7;
        }
    }
}
