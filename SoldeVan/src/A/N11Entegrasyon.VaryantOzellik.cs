namespace A
{
    internal partial class N11Entegrasyon
    {
        /// <summary>
        /// One variant attribute of a product sent to N11, kept with the seller stock code of the
        /// variant it belongs to.
        /// </summary>
        private class VaryantOzellik
        {
            public string name { get; set; }
            public string value { get; set; }
            public string SellerSku { get; set; }
        }
    }
}
